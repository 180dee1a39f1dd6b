/*
 * MonoBehaviour exposing an empty public OnMouseDown_GUI; invoking it has no effect.
 */
using UnityEngine;

public class WikiTowerButton_5_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
