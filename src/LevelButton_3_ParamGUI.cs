/*
 * MonoBehaviour exposing an empty public OnMouseUp_GUI; invoking it has no effect.
 */
using UnityEngine;

public class LevelButton_3_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
