/*
 * Button component built on sBaseComponents, run in edit mode too. It keeps a three-value button
 * state and the ray-control flags, plus one matching block of serialized settings for each of six
 * mouse events: down, up, enter, over, exit and drag. Each block holds two int indices, two bools,
 * behaviour, function and param name strings (current and "Prec" variants), a call string, and a
 * GameObject, texture, animation clip and audio clip. All the event fields are hidden from the
 * default Inspector, but the public ones are still saved with the scene.
 */
using UnityEngine;
using System;

/// <summary>
/// ExecuteInEditMode makes Unity run Awake, Update and the other callbacks while editing, not only
/// in play mode, so their effects reach the scene being edited.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class sGUIButton : sBaseComponents 
{
   
    /// <summary>
    /// Private and not marked SerializeField, so Unity does not save it, and it starts null each
    /// time the component loads.
    /// </summary>
    [HideInInspector]
    TimerUtils m_oTimerUtils;
    /// <summary>
    /// Public, so its value is serialized. It defaults to ACTIVE, the enum member with value 0.
    /// </summary>
    [HideInInspector]
    public buttonState m_buttonState;
    /// <summary>
    /// Private and unserialized, so it starts null each time the component loads.
    /// </summary>
    [HideInInspector]
    string m_strButtonState;
    [HideInInspector]
    public bool m_bRayControl;
    [HideInInspector]
    public bool m_bFirstTimeRayControl;
    /// <summary>
    /// Members take the values ACTIVE 0, MOUSEOVER 1 and MOUSEDOWN 2 from their order. Unity stores
    /// enum fields as ints, so reordering the members would change the meaning of saved
    /// m_buttonState values.
    /// </summary>
    public enum buttonState
    {
        ACTIVE,
        MOUSEOVER,
        MOUSEDOWN
    }

    [HideInInspector]
    public bool m_bHideActionsOnInspector;
    [HideInInspector]
    public bool m_bDeleteActions;

    /// <summary>
    /// Start of the mouse-down block. The same fifteen fields repeat for each event, told apart
    /// only by suffix, so adding a field to one block means adding it to all six. The int indices
    /// start at 0 and the bools start false.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseDown;
    [HideInInspector]
    public int m_iFunction_OnMouseDown;
    [HideInInspector]
    public bool m_bWriteOnMouseDownScripts;
    [HideInInspector]
    public bool m_bOnMouseDown;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseDown;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseDown;
    [HideInInspector]
    public string m_strFunctionName_OnMouseDown;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseDown;
    [HideInInspector]
    public string m_strPrecParam_OnMouseDown;
    [HideInInspector]
    public string m_strCallGUI_OnMouseDown;
    [HideInInspector]
    public GameObject m_oMouseDown;
    [HideInInspector]
    public string m_strMouseDown;
    [HideInInspector]
    public Texture m_texMouseDown;
    [HideInInspector]
    public AnimationClip m_animMouseDown;
    [HideInInspector]
    public AudioClip m_audioMouseDown;

    /// <summary>
    /// Mouse-up block, with the same field layout as the mouse-down block.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseUp;
    [HideInInspector]
    public int m_iFunction_OnMouseUp;
    [HideInInspector]
    public bool m_bWriteOnMouseUpScripts;
    [HideInInspector]
    public bool m_bOnMouseUp;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseUp;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseUp;
    [HideInInspector]
    public string m_strFunctionName_OnMouseUp;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseUp;
    [HideInInspector]
    public string m_strPrecParam_OnMouseUp;
    [HideInInspector]
    public string m_strCallGUI_OnMouseUp;
    [HideInInspector]
    public GameObject m_oMouseUp;
    [HideInInspector]
    public string m_strMouseUp;
    [HideInInspector]
    public Texture m_texMouseUp;
    [HideInInspector]
    public AnimationClip m_animMouseUp;
    [HideInInspector]
    public AudioClip m_audioMouseUp;

    /// <summary>
    /// Mouse-enter block, with the same field layout as the mouse-down block.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseEnter;
    [HideInInspector]
    public int m_iFunction_OnMouseEnter;
    [HideInInspector]
    public bool m_bWriteOnMouseEnterScripts;
    [HideInInspector]
    public bool m_bOnMouseEnter;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseEnter;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseEnter;
    [HideInInspector]
    public string m_strFunctionName_OnMouseEnter;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseEnter;
    [HideInInspector]
    public string m_strPrecParam_OnMouseEnter;
    [HideInInspector]
    public string m_strCallGUI_OnMouseEnter;
    [HideInInspector]
    public GameObject m_oMouseEnter;
    [HideInInspector]
    public string m_strMouseEnter;
    [HideInInspector]
    public Texture m_texMouseEnter;
    [HideInInspector]
    public AnimationClip m_animMouseEnter;
    [HideInInspector]
    public AudioClip m_audioMouseEnter;

    /// <summary>
    /// Mouse-over block, with the same field layout as the mouse-down block.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseOver;
    [HideInInspector]
    public int m_iFunction_OnMouseOver;
    [HideInInspector]
    public bool m_bWriteOnMouseOverScripts;
    [HideInInspector]
    public bool m_bOnMouseOver;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseOver;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseOver;
    [HideInInspector]
    public string m_strFunctionName_OnMouseOver;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseOver;
    [HideInInspector]
    public string m_strPrecParam_OnMouseOver;
    [HideInInspector]
    public string m_strCallGUI_OnMouseOver;
    [HideInInspector]
    public GameObject m_oMouseOver;
    [HideInInspector]
    public string m_strMouseOver;
    [HideInInspector]
    public Texture m_texMouseOver;
    [HideInInspector]
    public AnimationClip m_animMouseOver;
    [HideInInspector]
    public AudioClip m_audioMouseOver;

    /// <summary>
    /// Mouse-exit block, with the same field layout as the mouse-down block.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseExit;
    [HideInInspector]
    public int m_iFunction_OnMouseExit;
    [HideInInspector]
    public bool m_bWriteOnMouseExitScripts;
    [HideInInspector]
    public bool m_bOnMouseExit;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseExit;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseExit;
    [HideInInspector]
    public string m_strFunctionName_OnMouseExit;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseExit;
    [HideInInspector]
    public string m_strPrecParam_OnMouseExit;
    [HideInInspector]
    public string m_strCallGUI_OnMouseExit;
    [HideInInspector]
    public GameObject m_oMouseExit;
    [HideInInspector]
    public string m_strMouseExit;
    [HideInInspector]
    public Texture m_texMouseExit;
    [HideInInspector]
    public AnimationClip m_animMouseExit;
    [HideInInspector]
    public AudioClip m_audioMouseExit;

    /// <summary>
    /// Mouse-drag block, with the same field layout as the mouse-down block.
    /// </summary>
    [HideInInspector]
    public int m_iBehaviour_OnMouseDrag;
    [HideInInspector]
    public int m_iFunction_OnMouseDrag;
    [HideInInspector]
    public bool m_bWriteOnMouseDragScripts;
    [HideInInspector]
    public bool m_bOnMouseDrag;
    [HideInInspector]
    public string m_strBehaviourName_OnMouseDrag;
    [HideInInspector]
    public string m_strPrecBehaviourName_OnMouseDrag;
    [HideInInspector]
    public string m_strFunctionName_OnMouseDrag;
    [HideInInspector]
    public string m_strPrecFunctionName_OnMouseDrag;
    [HideInInspector]
    public string m_strPrecParam_OnMouseDrag;
    [HideInInspector]
    public string m_strCallGUI_OnMouseDrag;
    [HideInInspector]
    public GameObject m_oMouseDrag;
    [HideInInspector]
    public string m_strMouseDrag;
    [HideInInspector]
    public Texture m_texMouseDrag;
    [HideInInspector]
    public AnimationClip m_animMouseDrag;
    [HideInInspector]
    public AudioClip m_audioMouseDrag;


    /// <summary>
    /// Overrides the base Awake, so Unity calls this one in its place.
    /// </summary>
    public override void Awake()
    {
    }
    public void ActivateRayControl()
    {
        
    }
    /// <summary>
    /// Protected override of the base Update. Because of ExecuteInEditMode it also runs in the
    /// editor.
    /// </summary>
    protected override void Update()
    {
    }
    public void ResetButtonControl()
    {
        
    }
    void ChangeWithAction()
    {
    }
    void ControlAction()
    {
    }
    void UpdateOnMouseDown()
    {
        
    }
    void onMouseDown()
    {
    } 
    void UpdateOnMouseUp()
    {
    }
    void onMouseUp()
    {
       
    }
    void UpdateOnMouseEnter()
    {
        
    }
    void onMouseEnter()
    {
    }
    void UpdateOnMouseOver()
    {
        
    }
    void onMouseOver()
    {
    }
    void UpdateOnMouseExit()
    {
       
    }
    void onMouseExit()
    {
       
    }
    void UpdateOnMouseDrag()
    {
        
    }
    void onMouseDrag()
    {
    }

    public void DestroyMe()
    {
        
    }
}
