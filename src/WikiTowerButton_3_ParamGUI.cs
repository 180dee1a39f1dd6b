/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class WikiTowerButton_3_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
