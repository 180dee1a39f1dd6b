/*
 * Root GUI behaviour, run in edit mode too, that holds a serialized GUI camera reference, the
 * "GUICamera" tag constant and ray-control state. ActivateMouseUp only raises the private
 * wait-for-mouse-up flag.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
public class sGUIRoot : MonoBehaviour
{
    public const string m_ksGUICameraTag = "GUICamera";
    [SerializeField]
    GameObject m_oGUICamera;
    public bool m_bRayControl;
    public GameObject m_oButtonHitByRay;

    void Start()
    {
    }
    private bool m_bWaitMouseUp;
    void Update()
    {
        
    }
	
	void ActivateMouseUp()
	{
		m_bWaitMouseUp = true;	
	}

    public void ResetForMenuChange()
    {
    }
    public void UpdateWhoHasRayControl(GameObject oControl)
    {
    }
    public void DisableInteraction()
    {
    }
    public void EnableInteraction()
    {
    }
    void LaunchRay(Vector3 v3Pos)
    {
    }
    void RayControl()
    {
  
    }
}
