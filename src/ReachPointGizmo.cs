/*
 * In the editor, draws a red line to the parent's position and a small sphere at this point.
 */
using UnityEngine;

public class ReachPointGizmo : MonoBehaviour {
    
    private void OnDrawGizmos ()
    {		
        Gizmos.color = Color.red;
        Gizmos.DrawLine(transform.position, transform.parent.position);

        float fRadius = 0.1f;
        // Offsetting the centre by the radius along local up makes this 0.1-radius sphere rest on
        // the point.
        Gizmos.DrawWireSphere(transform.position + (transform.up * fRadius), fRadius);
        Gizmos.DrawWireSphere(transform.position, 0.05f);
	}
}
