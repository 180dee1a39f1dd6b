/*
 * Component with an empty OnDrawGizmosSelected hook and no state.
 */
using UnityEngine;

public class Gizmo : MonoBehaviour {

	public void OnDrawGizmosSelected ()
    {		
	}
}
