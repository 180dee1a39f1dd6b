using UnityEngine;

/// <summary>
/// Image component; its texture is sBaseComponents' base texture.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public partial class sGUIImage : sBaseComponents 
{
  
}
