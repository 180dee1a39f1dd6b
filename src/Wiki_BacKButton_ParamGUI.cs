/*
 * Component with empty OnMouseDown_GUI and OnMouseUp_GUI methods and no fields.
 */
using UnityEngine;

public class Wiki_BacKButton_ParamGUI : MonoBehaviour
{
	public void OnMouseDown_GUI()
	{
	}
		
	public void OnMouseUp_GUI()
	{
	}
}
