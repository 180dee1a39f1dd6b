/*
 * MonoBehaviour holding a single public mouse-down handler and no fields or state.
 */
using UnityEngine;

public class WikiEnemyButton_21_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
