/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class Ingame_Upgrade_CloseButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
