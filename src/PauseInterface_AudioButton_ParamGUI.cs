/*
 * Component whose only member, a public mouse-up handler, does nothing when called.
 */
using UnityEngine;

public class PauseInterface_AudioButton_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
