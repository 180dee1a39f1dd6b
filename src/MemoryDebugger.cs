using UnityEngine;

/// <summary>
/// Memory debugger.
/// This class is currently not used.
/// </summary>
public class MemoryDebugger : MonoBehaviour {

    private bool m_bPrintingObjects = false;

    private void Start()
    {
    }

	// Update is called once per frame
	void Update () {

        // Runs every 2500th frame, which is about every 42 seconds at 60 fps.
        if (Time.frameCount % 2500 == 0)
        {
            PrintLoadedObject();
        }
	}

    private void PrintLoadedObject()
    {
        // A print still running is not started again.
        if (m_bPrintingObjects)
            return;
        m_bPrintingObjects = true;

        Object[] aoObjects = Resources.FindObjectsOfTypeAll(typeof(Object));
        Debug.Log("Loaded objects: " + aoObjects.Length);
        foreach (Object oObject in aoObjects)
            Debug.Log(oObject.name + " (" + oObject.GetType().Name + ")");

        m_bPrintingObjects = false;
    }
}
