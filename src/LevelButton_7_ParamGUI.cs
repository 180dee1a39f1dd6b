/*
 * Component whose public OnMouseUp_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class LevelButton_7_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
