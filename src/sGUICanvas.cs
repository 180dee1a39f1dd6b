/*
 * Canvas component, run in edit mode, adding no members to sBaseComponents.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
public class sGUICanvas : sBaseComponents 
{
   
}
