using UnityEngine;

/// <summary>
/// A label whose text is shown on several lines of at most m_iLineWidth characters.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class sGUIMultipleLineLabel : sGUILabel
{
    public int m_iLineWidth = 25;
}
