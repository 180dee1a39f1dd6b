using UnityEngine;

/// <summary>
/// Start and OnGUI are both empty, so this component does nothing.
/// </summary>
public class Demo : MonoBehaviour {

    // Use this for initialization
	void Start () {
	}
	
	/// <summary>
	/// Drawing GUI
	/// </summary>
	void OnGUI () {
	}
}
