/*
 * MonoBehaviour exposing an empty public OnMouseDown_GUI; invoking it has no effect.
 */
using UnityEngine;

public class WikiEnemyButton_3_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
