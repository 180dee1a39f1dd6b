/*
 * Component whose only member, a public mouse-down handler, does nothing when called.
 */
using UnityEngine;

public class WikiEnemyButton_4_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
