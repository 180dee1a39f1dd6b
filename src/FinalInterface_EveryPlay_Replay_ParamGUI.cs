/*
 * Unity component with one public mouse-up handler whose body is empty.
 */
using UnityEngine;

public class FinalInterface_EveryPlay_Replay_ParamGUI : MonoBehaviour
{
	public void OnMouseUp_GUI()
	{
	}
}
