/*
 * Holds the shared state of a component built from a mesh and a material: scale-by-percent values,
 * original screen size, resize mode, proportion and collider flags, a cached rotation and aspect
 * ratio, and references to a root, camera, texture, material and mesh. Subclasses change its
 * behaviour by overriding the protected virtual hooks for resizing, proportions, triangles, mesh
 * and material updates. Awake and Update are virtual as well, so Unity's calls reach an override.
 * BaseTexture reads and writes the serialized mo_BaseTexture directly.
 */
using UnityEngine;

public class sBaseComponents : MonoBehaviour 
{
    #region NESTES
    /// <summary>
    /// Type of m_eResizeIfNewRatioIs, which defaults to NEVER; the values are declared in order, so
    /// their underlying ints run from 0 to 3.
    /// </summary>
    public enum eResizeIfRatio
    {
        NEVER,
        SMALLER,
        BIGGER,
        ALWAYS
    }

    public enum eTypeResolution
    {
        NOTYPE,
        IPHONE4OR4S,
        IPHONE3GS,
        IPHONE5,
        IPAD1OR2ORMINI,
        IPAD3OR4
    }

	/// <summary>
	/// Wraps one eTypeResolution whose starting value is NOTYPE.
	/// </summary>
	public class NativeResolution{
		private eTypeResolution m_eTypeRes= eTypeResolution.NOTYPE;
        public eTypeResolution eTypeRes{
            set {}
		}

        public NativeResolution()
        {

        }
    }
    #endregion
    
    #region CONSTANTS
    /// <summary>
    /// The first two paths are relative to a Resources folder; the last two name the same folders
    /// as project paths under Assets/Resources.
    /// </summary>
    private const string m_kResourcesMesh = "sGUI/Meshes/";
    private const string m_kResourcesMaterial = "sGUI/Materials/";
    private const string m_kAssetResourcesMaterial = "Assets/Resources/sGUI/Materials/";
    private const string m_kAssetResourcesMesh = "Assets/Resources/sGUI/Meshes/";
    #endregion

    #region PUBLIC VARIABLES
    /// <summary>
    /// A const is static and fixed at compile time, so Unity never serializes it whatever
    /// attributes it carries.
    /// </summary>
    [HideInInspector]
    public const string m_ksGUICameraTag = "GUICamera";

    //ONLY FOR INSPECTOR
    [HideInInspector]
    public bool m_bScaleByPercent = false;
    /// <summary>
    /// Both percentages start at 100, with m_bScaleByPercent false.
    /// </summary>
    [HideInInspector]
    public float m_fScalePercentX = 100.0f;
    [HideInInspector]
    public float m_fScalePercentY = 100.0f;
    [HideInInspector]
    public float m_fOriginalScreenWidth = 0;
    [HideInInspector]
    public float m_fOriginalScreenHeight = 0;
    [HideInInspector]
    public bool m_bForceInspectorUpdate = false;
    
    [HideInInspector]
    public Quaternion cachedRotation;
    /// <summary>
    /// Public with no HideInInspector, so this field and cachedAspectRatio are visible and editable
    /// in the Inspector.
    /// </summary>
    public float m_fDistanceFromBorder;


    //NOT ONLY FOR INSPECTOR
    [HideInInspector]
    public bool m_bForceUpdate = false;
    public float cachedAspectRatio;

    //PARA HACER PÚBLICA LA VARIABLE m_bAdaptBoxCollider, PERO OCULTARLA DEL INSPECTOR
    [HideInInspector]
    public bool m_bAdaptBoxCollider = false;

    [HideInInspector]
    public bool m_bDiffInitialized = false;
    #endregion

    #region PRIVATE VARIABLES
    /// <summary>
    /// Private but marked SerializeField, so the value persists in scenes and prefabs while staying
    /// hidden from the Inspector; m_oGUICamera, m_oMaterial and m_oMesh work the same way.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    private sGUIRoot m_sRoot;
	/// <summary>
	/// SerializeField on a public field adds nothing, since Unity serializes public fields already;
	/// this one shows in the Inspector.
	/// </summary>
	[SerializeField]
    public string ms_TextureName;
	/// <summary>
	/// Backing field for the BaseTexture property; it is serialized and shown in the Inspector
	/// although private.
	/// </summary>
	[SerializeField]
    private Texture mo_BaseTexture;
	/// <summary>
	/// Protected without SerializeField, so Unity does not serialize it.
	/// </summary>
	[HideInInspector]
    protected Texture mo_InitTexture;
    [HideInInspector]
    [SerializeField]
    private GameObject m_oGUICamera;
    /// <summary>
    /// NativeResolution has no Serializable attribute, so Unity does not serialize this field; it
    /// holds only what code assigns at runtime.
    /// </summary>
    [HideInInspector]
    public NativeResolution m_oNativeRes;
    [HideInInspector]
    [SerializeField]
    private Material m_oMaterial;
    [SerializeField]
    [HideInInspector]
    private Mesh m_oMesh;
    
    [HideInInspector]
    protected bool mb_UpdateMaterialInBaseTexture = false;
	
	[HideInInspector]
    public int[] m_aTriangles;
    /// <summary>
    /// Shown in the Inspector, with NEVER as the default.
    /// </summary>
    public eResizeIfRatio m_eResizeIfNewRatioIs = eResizeIfRatio.NEVER;
    
    [HideInInspector]
    public bool m_bKeepProportions;
    [HideInInspector]
    public bool m_bResized;
    [HideInInspector]
    public bool m_bScaleYPosition = false;
    #endregion

    #region VIRTUAL methods
    
    /// <summary>
    /// The virtual hooks in this region have empty bodies here, so a subclass that does not
    /// override one gets no behaviour from it.
    /// </summary>
    protected virtual void ViewportToLocalAdaptedToScreenSize()
    {
		
    }
	
    protected virtual void KeepProportions() 
    {
    }
	
    protected virtual void CalculateTriangles()
    {
    }

    protected virtual void UpdateMesh()
    {
    }

	protected virtual void UpdateMeshForDraw(Vector3[] aVerts)
    {
	}

	/// <summary>
	/// Public virtual, so Unity's Awake call runs a subclass's override.
	/// </summary>
	public virtual void Awake()
    {
	}
	/// <summary>
	/// Private, so subclasses can neither override nor call it.
	/// </summary>
	private void OnDestroy()
    {
	}

    protected virtual void Resize() 
    {
    }

    /// <summary>
    /// Unity calls Update every frame while the component is enabled, and being virtual it runs a
    /// subclass's override.
    /// </summary>
    protected virtual void Update()
    {
    }

    public virtual void UpdateForOndemandCopy()
    {
    }

	protected virtual void UpdateMaterial() 
    {
    }

    #endregion

    #region SCRIPTS for UPDATING the MESH
    // world are camera coordinates
    private void LocalToWorld(Vector3[] av3Local)
    {
		
    }
    
    private void UpdateVertices()
    {   
    }

    private void UpdateVertices(Vector3[] av3ForDraw)
    {
    }

    private void UpdateViewportVertices(Vector3[] v3WorldVertices)
    {
    }
    #endregion

    #region SCRIPTS for MATERIALS
    protected virtual void ForceComponentVarsUpdate() {}
    private void CheckMaterial()
    {
    }

    protected virtual void LoadMaterial()
    {
    }

    private void CreateMaterial()
    {
    }

    public void CreateNewMaterial()
    {
    }
	#endregion
	
    #region SCRIPTS for MESHES
    protected void CheckMesh()
    { 
    }
    
    private void LoadMesh()
    { 
    }
    
    private void CreateMesh()
    { 
    }
    
    public void CreateNewMesh()
    {
    }
    #endregion

    #region Editor SCRIPTS
    protected virtual void ForceComponentVarsInspectorUpdate() {}
    protected void UpdatePivot(Vector3 v3NewPivot)
    {
    }

    protected void UpdatePivot(Vector3 v3NewPivot, Vector3[] vVertices)
    {
    }

    protected void ScaleByPercent()
    {
    }
    
    #endregion

    #region PUBLIC

    /// <summary>
    /// Passes straight through to mo_BaseTexture with no checks, so assigning null stores null.
    /// </summary>
    public Texture BaseTexture { get { return mo_BaseTexture; } set { mo_BaseTexture = value; } }

    public Material material
    {
        set {}
    }

    public Mesh mesh
    {
        set {}
    }
    #endregion
}
