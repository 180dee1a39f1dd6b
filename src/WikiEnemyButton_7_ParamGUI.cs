/*
 * Component whose public OnMouseDown_GUI returns immediately, changing no state.
 */
using UnityEngine;

public class WikiEnemyButton_7_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
}
