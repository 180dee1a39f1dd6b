/*
 * MonoBehaviour holding a single public mouse-down handler and no fields or state.
 */
using UnityEngine;

public class WikiEnemyButton_16_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
