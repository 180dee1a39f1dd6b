/*
 * Font component, run in edit mode too, that keeps a serialized material, UV rectangle, sBMFont
 * reference and spacing values, along with enums for symbol style and alignment. Print takes text,
 * color, encoding, symbol style, alignment, line width and font scale, and has the vertex, UV and
 * color BetterLists to write into.
 */
using UnityEngine;
using System.Text;

[ExecuteInEditMode]
public class sGUIFont : MonoBehaviour
{
    [HideInInspector]
    [SerializeField]
    Material mMat;
    public sGUILabel mLabel = null;
    /// <summary>
    /// Defaults to origin (0,0) and size 1x1 in UV space, which covers the whole texture.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    Rect mUVRect = new Rect(0.0f, 0.0f, 1.0f, 1.0f);
    [HideInInspector]
    [SerializeField]
    public sBMFont mFont;

    [HideInInspector]
    [SerializeField]
    int mSpacingX = 0;

    public int mSpacingY = 0;
    private string mksPathFont;
    private Texture mTextureHD;

    public void Awake()
    {
    }
    public Material material
    {
        set
        {
        }
    }
    public Rect uvRect
    {
        set
        {
        }
    }
    public int horizontalSpacing
    {
        set
        {
        }
    }
    public int verticalSpacing
    {
        set
        {
        }
    }
    public void MarkAsDirty()
    {
    }
    public enum SymbolStyle
    {
        None,
        Uncolored,
        Colored,
    }
    public enum Alignment
    {
        Left,
        Center,
        Right,
    }
    static void EndLine(ref StringBuilder s)
    {
    }
    public void Print(string text, Color color, BetterList<Vector3> verts, BetterList<Vector2> uvs,
        BetterList<Color> cols, bool encoding, SymbolStyle symbolStyle, Alignment alignment, int lineWidth, Vector2 scaleFont)
    {
    }
}
