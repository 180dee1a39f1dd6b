using System.Text;

public static class StringLinesBreaker
{
    /// <summary>
    /// Breaks the label's text into lines of at most its line width, at the separator. A word longer
    /// than a line is cut, with a hyphen at the end of each cut piece.
    /// </summary>
    public static void MakeLineBreaksWithHiphens(sGUIMultipleLineLabel oLabel, char cSeparator)
    {
        int iWidth = oLabel.m_iLineWidth;
        StringBuilder oText = new StringBuilder();
        int iLineLength = 0;
        foreach (string sWord in oLabel.Text.Split(cSeparator))
        {
            string sRest = sWord;
            if (iLineLength > 0 && iLineLength + 1 + sRest.Length <= iWidth)
            {
                oText.Append(cSeparator);
                iLineLength++;
            }
            else if (iLineLength > 0)
            {
                oText.Append('\n');
                iLineLength = 0;
            }
            while (sRest.Length > iWidth)
            {
                oText.Append(sRest.Substring(0, iWidth - 1)).Append("-\n");
                sRest = sRest.Substring(iWidth - 1);
            }
            oText.Append(sRest);
            iLineLength += sRest.Length;
        }
        oLabel.Text = oText.ToString();
    }
}
