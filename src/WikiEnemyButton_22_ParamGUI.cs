/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class WikiEnemyButton_22_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
