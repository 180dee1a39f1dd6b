public partial class sGUILabel
{
    float m_fFontSize;

    public float FontSize
    {
        get { return m_fFontSize; }
        // The setter calls SetFontSize rather than writing m_fFontSize directly.
        set { SetFontSize(value); }
    }
}
