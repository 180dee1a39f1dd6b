/*
 * Unity component with one public mouse-up handler whose body is empty.
 */
using UnityEngine;

public class LevelButton_2_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
