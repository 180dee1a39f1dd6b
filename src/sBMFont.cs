/// <summary>
/// Bitmap font data held by a sGUIFont.
/// </summary>
[System.Serializable]
public class sBMFont
{
}
