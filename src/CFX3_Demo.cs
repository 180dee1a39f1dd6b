/*
 * Runs a particle demo over the prefabs loaded from Resources/Prefabs, spawning the selected one
 * at this object's position. Awake loads the prefabs and the saved spawn settings. Update moves
 * the spawn point each frame, either at random or stepping along a diagonal. OnGUI draws previous,
 * reset and next buttons and the prefab name. Changing the prefab stops coroutines, destroys the
 * instances tracked in onScreenParticles and spawns the new one with an auto-stop component
 * attached.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class CFX3_Demo : MonoBehaviour
{
	public bool orderedSpawns = false; //you can set it in editor corner 	
	public float step = 0.25f; //test in editor corner or manually set it
	public float range = 3.5f; //test in editor corner or manually set it

	public Renderer groundRenderer;
	public Collider groundCollider;

	private GameObject[] ParticleExamples;

	private int exampleIndex = 0;
	private float order = 0;

	void Awake()
	{
		QualitySettings.vSyncCount = 0; // disable vsync
		ParticleExamples = Resources.LoadAll<GameObject>("Prefabs/");
	    onScreenParticles = new List<GameObject>();

	    Application.targetFrameRate = -1; //we set it explicitly if we need it
	    // A saved 0 turns random spawn positions off; with no saved value they default to on.
	    randomSpawns = PlayerPrefs.GetInt("CFX3_Demo_RandomSpawns", 1) != 0;
	    randomSpawnsDelay = PlayerPrefs.HasKey("CFX_Demo_RandomSpawnsDelay") ? PlayerPrefs.GetString("CFX_Demo_RandomSpawnsDelay") : "E";
	}

    private string randomSpawnsDelay = "E";
    private bool randomSpawns = true;
    private bool slowMo = false;

    void Update()
    {
	    HandleHotkeys();
	    HandleMouses();

        if (randomSpawns)
        {
            // Random points fall in a box from -5 to 5 on X and Z, and from 2.5 to 7.5 on Y.
            if (!orderedSpawns)
                transform.position = new Vector3(Random.Range(-5f, 5f), Random.Range(2.5f, 7.5f), Random.Range(-5f, 5f)); //play with ranges if you like
            else
            {
                // With range 3.5 and step 0.25 the floor is -4.5. Order drops by 0.25 per frame
                // until it reaches -4.5. On the next frame it resets to 3.5 without moving, then
                // walks the diagonal again from (3.25, 0, 3.25).
                if (order > -range - 4*step)
                {
                     order -= step;
                    if (orderedSpawns) transform.position = new Vector3(order, 0f, order);
                }
                else order = range;
            }
        }

	} //end of Update



	void OnGUI()
	{ 
	    // With no prefabs loaded nothing is drawn, which also keeps the name label from indexing
	    // an empty array.
	    if (ParticleExamples.Length == 0)
	        return;

		// Every size scales by Screen.width / 1280, the vertical offset included. At 1280 wide the
		// bar is 700 by 100 pixels, centred and 50 pixels up from the bottom; at 640 wide every
		// value halves.
		GUILayout.BeginArea(new Rect(Screen.width / 2.0f - 350 * Screen.width / 1280.0f, Screen.height - 50 * Screen.width / 1280.0f, 700.0f * Screen.width / 1280.0f, 100.0f * Screen.width / 1280.0f));
		GUILayout.BeginHorizontal();

		int currentSize = (int)(28.0f * Screen.width / 1280.0f);
		GUIStyle ButtonStyle = new GUIStyle(GUI.skin.button);
		ButtonStyle.fixedWidth = 100.0f * Screen.width / 1280.0f;
		ButtonStyle.fixedHeight = 40.0f * Screen.width / 1280.0f;
		ButtonStyle.fontSize = currentSize;

		GUIStyle ButtonStyle1 = new GUIStyle(GUI.skin.button);
		ButtonStyle1.fixedWidth = 40.0f * Screen.width / 1280.0f;
		ButtonStyle1.fixedHeight = 40.0f * Screen.width / 1280.0f;
		ButtonStyle1.fontSize = currentSize + 2;

	    if (GUILayout.Button("<", ButtonStyle1)) prevParticle();
		if (GUILayout.Button("RESET", ButtonStyle)) destroyParticles();
        if (GUILayout.Button(">", ButtonStyle1)) nextParticle();

		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		GUILayout.BeginArea(new Rect(50 * Screen.width / 1280.0f, Screen.height - 100 * Screen.width / 1280.0f, 1000.0f * Screen.width / 1280.0f, 100.0f * Screen.width / 1280.0f));
		// This writes the shared skin's label style, so later labels drawn with the same skin also
		// get this size.
		GUI.skin.label.fontSize = (int)(32.0f * Screen.width / 1280.0f);
		GUILayout.Label(ParticleExamples[exampleIndex].name);
		GUILayout.EndArea();
	}

    void prevParticle()
	{
		// The index wraps, so stepping back from 0 goes to the last prefab.
		if (exampleIndex > 0) exampleIndex--; else exampleIndex = ParticleExamples.Length - 1;
		StopAllCoroutines();
		destroyParticles();
		StartCoroutine(SampleParticleSystem());
	}

    void nextParticle()
	{
		// Stepping past the last prefab wraps the index to 0.
		if (exampleIndex < ParticleExamples.Length - 1) exampleIndex++; else exampleIndex = 0;
		StopAllCoroutines();
		destroyParticles();
		StartCoroutine(SampleParticleSystem());
	}

    /// <summary>
    /// StartCoroutine runs this up to the yield at once, so the instance exists and is tracked
    /// before the caller returns.
    /// </summary>
    IEnumerator<object> SampleParticleSystem()
    {
        var obj = (GameObject) Instantiate(ParticleExamples[exampleIndex], transform.position, transform.rotation);
        obj.AddComponent<CFX3_AutoStopLoopedEffect>();
        onScreenParticles.Add(obj);
        yield return 0;
    }

    private List<GameObject> onScreenParticles;
    private void destroyParticles()
    {
        // DestroyImmediate removes each object at once; clearing the list afterward keeps no
        // references to destroyed objects.
        foreach (var o in onScreenParticles)
            DestroyImmediate(o);
        onScreenParticles.Clear();
    }
}
