/*
 * MonoBehaviour exposing an empty public OnMouseDown_GUI; invoking it has no effect.
 */
using UnityEngine;

public class WikiEnemyButton_9_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
