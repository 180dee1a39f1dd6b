using UnityEngine;

/// <summary>
/// Image component with no members of its own; everything comes from sBaseComponents.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class sGUIImage : sBaseComponents 
{
  
}
