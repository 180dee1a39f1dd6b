/*
 * MonoBehaviour exposing an empty public OnMouseDown_GUI; invoking it has no effect.
 */
using UnityEngine;

public class Advice_Tower_UpgradeButton_1_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
