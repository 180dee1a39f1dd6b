/*
 * Unity behaviour with an empty OnMouseDown_GUI; calls return without side effects.
 */
using UnityEngine;

public class Advice_Tower_UpgradeButton_3_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
