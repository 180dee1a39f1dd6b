/*
 * Unity component with one public mouse-up handler whose body is empty.
 */
using UnityEngine;

public class PauseInterface_WikiButton_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
