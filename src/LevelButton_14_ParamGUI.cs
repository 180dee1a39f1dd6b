/*
 * MonoBehaviour exposing an empty public OnMouseUp_GUI; invoking it has no effect.
 */
using UnityEngine;

public class LevelButton_14_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
