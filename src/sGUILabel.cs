/*
 * Text label built on sBaseComponents. It saves its text and layout settings (font, alignment,
 * line width, encoding, multiline, password, effect, symbols) as hidden serialized fields. Mesh,
 * material and index handles are kept as runtime-only fields. Its fill and buffer methods take the
 * same BetterList vertex, UV and color lists as sGUIFont.Print and sGUIGeometry.WriteToBuffers. A
 * group of private mLast fields sits beside the serialized settings with matching names.
 */
using UnityEngine;
using System;

[System.Serializable]
[ExecuteInEditMode]
public partial class sGUILabel : sBaseComponents
{
    const string m_ksSubStr0 = "[1]";
    const string m_ksSubStr1 = "[2]";
    const string m_ksSubStr2 = "[3]";
    const float m_kFixedAspectRatio = 1.3333334f;
    /// <summary>
    /// Private and unserialized, so it is false again each time the component loads.
    /// </summary>
    [HideInInspector]
    bool m_bInitialUpdateMesh = false;
    /// <summary>
    /// Stored as an int through mEffectStyle, so reordering None 0, Shadow 1 and Outline 2 would
    /// change saved labels.
    /// </summary>
    public enum Effect { None, Shadow, Outline }
    [HideInInspector]
    [SerializeField]
    sGUIFont mFont = null;
    /// <summary>
    /// A new label shows "Label" until its text is set.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    string mText = "Label";
    [HideInInspector]
    [SerializeField]
    int mMaxLineWidth = 0;
    [HideInInspector]
    [SerializeField]
    bool mEncoding = true;
    [HideInInspector]
    [SerializeField]
    bool mMultiline = true;
    [HideInInspector]
    [SerializeField]
    bool mPassword = false;
    [SerializeField]
    [HideInInspector]
    bool mShowLastChar = false;
    [HideInInspector]
    [SerializeField]
    Effect mEffectStyle = Effect.None;
    [HideInInspector]
    [SerializeField]
    sGUIFont.SymbolStyle mSymbols = sGUIFont.SymbolStyle.None;
    [HideInInspector]
    [SerializeField]
    sGUIFont.Alignment m_eAlignment = sGUIFont.Alignment.Left;
    [HideInInspector]
    public int m_iLineSpacing;
    /// <summary>
    /// Unlike m_iLineSpacing, this field has no HideInInspector, so it appears in the Inspector.
    /// </summary>
    public int m_iCachedLineSpacing;
    [SerializeField]
    [HideInInspector]
    float mLineWidth = 0;

    /// <summary>
    /// Private and unserialized, so every load starts with this flag true and mProcessedText null.
    /// </summary>
    [HideInInspector]
    bool mShouldBeProcessed = true;
    [HideInInspector]
    string mProcessedText = null;
    /// <summary>
    /// These cached copies are private and unserialized. Strings start null, bools false, and the
    /// effect None after each load.
    /// </summary>
    sGUIFont mCachedFont = null;
    string mLastText = null;
    int mLastWidth = 0;
    bool mLastEncoding = false;
    bool mLastMulti = false;
    bool mLastPass = false;
    bool mLastShow = false;
    Effect mLastEffect = Effect.None;
    Material mSharedMat = null;
    Mesh mMesh0 = null;
    Mesh mMesh1 = null;
    MeshFilter mFilter;
    MeshRenderer mRen;
    /// <summary>
    /// NonSerialized keeps these materials, the index array and mEven out of saved data, so they
    /// exist only for the current session.
    /// </summary>
    [NonSerialized]
    Material mClippedMat = null;
    [NonSerialized]
    Material mDepthMat = null;
    [NonSerialized]
    int[] mIndices;
    [NonSerialized]
    bool mEven = true;
    /// <summary>
    /// Each label gets its own sGUIGeometry instance from this initializer.
    /// </summary>
    [HideInInspector]
    public sGUIGeometry mGeom = new sGUIGeometry();
    [HideInInspector]
    public Transform mTrans;
    [HideInInspector]
    public Texture mTex;
    [HideInInspector]
    public bool mChanged = true;
    [HideInInspector]
    protected bool mPlayMode = true;
    /// <summary>
    /// Starts as the identity matrix until something assigns it.
    /// </summary>
    Matrix4x4 mWorldToLocal = Matrix4x4.identity;
    [HideInInspector]
    public bool generateNormals = false;

    bool m_bScaleFont;
    int m_iCachedLineWidth;
    float m_fRightBound;
    float m_fLeftBound;

    bool m_bBoundComputed;

    public bool m_bUseLocalization;

    void InactiveState()
    {
    }
    void SetMeshVertices(Vector3[] av3Verts)
    {
    }
    protected override void ForceComponentVarsUpdate()
    {
    }

    public sGUIFont cachedFont
    {
        set
        {
        }
    }
    private bool hasChanged
    {
        set
        {
        }
    }
    public sGUIFont.Alignment alignment
    {
        set
        {
        }
    }
    public sGUIFont font
    {
        set
        {
        }
    }
    /// <summary>
    /// Both accessors go straight to mText, with no other work.
    /// </summary>
    public string Text
    {
        get { return mText; }
        set
        {
            mText = value;
        }
    }
    public bool supportEncoding
    {
        set
        {
        }
    }
    public sGUIFont.SymbolStyle symbolStyle
    {
        set
        {
        }
    }
    public int lineWidth
    {
        set
        {
        }
    }
    public bool multiLine
    {
        set
        {
        }
    }
    public bool password
    {
        set
        {
        }
    }
    public bool showLastPasswordChar
    {
        set
        {
        }
    }
    public Effect effectStyle
    {
        set
        {
        }
    }
    public Color effectColor
    {
        set
        {
        }
    }
    protected void OnStart()
    {
    }
    public void MarkAsChanged()
    {
        
    }
    void ProcessText()
    {
       
    }
    void ApplyShadow(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols, int start, int end, float x, float y)
    {
        
    }
    public void UpdatePivotNewForDraw(Vector3 v3NewPivot)
    {
    }
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color> cols)
    {
        
    }
    public void WriteToBuffers(BetterList<Vector3> v, BetterList<Vector2> u, BetterList<Color> c, BetterList<Vector3> n, BetterList<Vector4> t)
    {
    }
    public void Set(BetterList<Vector3> verts, BetterList<Vector3> norms, BetterList<Vector4> tans, BetterList<Vector2> uvs, BetterList<Color> cols)
    {
    }
    [HideInInspector]
    public Color color
    {
        set
        {
           
        }
    }
    public void UpdateGeometry(ref Matrix4x4 worldToPanel, bool generateNormals)
    {
   
    }
    void Fill(Material mat)
    {
    }
    public void LateUpdate()
    {
    }
    public override void Awake()
    {
    }
    public void OnDestroy()
    {
    }
    public void SetLineSpacing(int iLineSpacing)
    {
        
    }
    public void SetFontSize(float fFontSize)
    {
        m_fFontSize = fFontSize;
    }
    public void SetLineWidth(int iLineWidth)
    {
    }
    public override void UpdateForOndemandCopy()
    {
      
    }

    public void ForceLabelBoundsUpdate()
    {
    }
    private void ComputeLabelBounds()
    {
    }

    protected override void ViewportToLocalAdaptedToScreenSize()
    {
         }

    protected override void Resize()
    {
    }
    protected override void LoadMaterial()
    {
    }

    protected override void CalculateTriangles()
    {
    }

    protected override void Update()
    {
    }

    protected override void UpdateMeshForDraw(Vector3[] aVerts)
    {
   }

    void FixPos(Vector3 v3OldVert0, float distXNew, float distXOld)
    {
    }
    public void UpdateLocalizedText(string sTAG, string sPage)
    {
    }
}
