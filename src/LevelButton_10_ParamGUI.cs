/*
 * Unity behaviour with an empty OnMouseUp_GUI; calls return without side effects.
 */
using UnityEngine;

public class LevelButton_10_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
