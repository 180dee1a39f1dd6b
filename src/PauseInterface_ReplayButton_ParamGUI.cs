/*
 * Component whose public OnMouseUp_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class PauseInterface_ReplayButton_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
