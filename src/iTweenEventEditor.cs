//// iTween GUI v.1.2.3
/// 
using UnityEngine;
using System.Collections.Generic;
using System;

//Define a class as a container for our mapping dictionaries
//Dictionaries to contain different sets of parameters for different type tweens
public class EventParamMappings
{
	//Top level dictionary maps tweenTypes to their arguments
	public static Dictionary<iTweenEvent.TweenType, Dictionary <string, System.Type>> mappings = new Dictionary<iTweenEvent.TweenType, Dictionary <string, System.Type>>
	{
		//Each tween type has a Dictionary of allowed/require parameters and their types
		{
			iTweenEvent.TweenType.AudioFrom,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"from", typeof(float)}, // will be 0
                {"volume", typeof(float)}, //will be 1
                {"time", typeof(float)},
                {"pitch", typeof(float)}, // Will be 1
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			//Extends AudioFrom with to value
			iTweenEvent.TweenType.AudioTo,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"to", typeof(float)}, // will be 0
                {"volume", typeof(float)},
                {"time", typeof(float)},
                {"pitch", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ColorFrom,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"from", typeof(Color)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ColorTo,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"to", typeof(Color)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.FadeFrom,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"from", typeof(float)}, // will be 0
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.FadeTo,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"to", typeof(float)}, // will be 0
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.LookFrom,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"from", typeof(Vector3OrTransform)},
				//Optionally more GameObject can rotate 
				//relative to a point or target's position
                {"axis", typeof(Vector3OrTransform)}, // will be Vector3.zero
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.LookTo,
			new Dictionary <string, Type>{
                {"delay", typeof(float)},
                {"to", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.MoveAdd,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.MoveBy,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.MoveFrom,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"path", typeof(Vector3OrTransformArray)},
                {"orienttopath", typeof(bool)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)},
                {"lookTime", typeof(float)},
                {"lookahead", typeof(float)}
            }
		},
		{
			iTweenEvent.TweenType.MoveTo,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"path", typeof(Vector3OrTransformArray)},
                {"orienttopath", typeof(bool)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
				{"oncomplete", typeof(string)},
				{"oncompleteparams", typeof(string)},
				{"onstart", typeof(string)},
				{"onstartparams", typeof(string)},
				{"onstarttarget", typeof(string)},
				{"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
				{"easetype", typeof(iTween.EaseType)},
				{"oncompletetarget", typeof(string)},
                {"lookTime", typeof(float)},
                {"lookahead", typeof(float)}
            }
		},
		{
			iTweenEvent.TweenType.MoveUpdate,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"position", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.PunchPosition,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.RotateAdd,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.RotateBy,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.RotateFrom,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"path", typeof(Vector3OrTransformArray)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.RotateTo,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"path", typeof(Vector3OrTransformArray)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.RotateUpdate,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ScaleAdd,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ScaleBy,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ScaleFrom,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"scale", typeof(Vector3OrTransform)}, //will be 1, 1, 1
                {"path", typeof(Vector3OrTransformArray)},
                {"from", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ScaleTo,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"scale", typeof(Vector3OrTransform)}, //will be 1, 1, 1
                {"path", typeof(Vector3OrTransformArray)},
                {"to", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
		{
			iTweenEvent.TweenType.ScaleUpdate,
			new Dictionary <string, Type> {
                {"delay", typeof(float)},
                {"scale", typeof(Vector3OrTransform)}, //will be 1, 1, 1
                {"amount", typeof(Vector3OrTransform)},
                {"time", typeof(float)},
                {"looptype", typeof(iTween.LoopType)},
                {"oncomplete", typeof(string)},
                {"oncompleteparams", typeof(string)},
                {"onstart", typeof(string)},
                {"onstartparams", typeof(string)},
                {"onstarttarget", typeof(string)},
                {"onupdate", typeof(string)},
                {"onupdateparams", typeof(string)},
                {"easetype", typeof(iTween.EaseType)},
                {"oncompletetarget", typeof(string)}
            }
		},
	};
}

//This class contains a selected index and optional
//An option value for an enum for an event's target
//For instance LookTo's value can be a transform or 
//a Vector3.  In our Event if the value is a transform
//and it gets deleted, it's attribute will be set equal to the static
//Vector3 that holder our attribute's Vector.  So Vector3OrTransform can
//Contain them both.  It is basically like iTween.CRSpline's instantiation
//of it's Vector3[] but with different purpose and only for this class.
public class Vector3OrTransform
{
    /// <summary>
    /// A selected value equal to this picks entry 0 of choices, "Vector3". This type is the
    /// declared type of the "from", "to", "axis", "amount", "position" and "scale" keys in the
    /// mappings above, across the Look, Move, Punch, Rotate and Scale tween types. Because the
    /// field is static readonly rather than const, it is read at run time and cannot be used as a
    /// switch case label or an attribute argument; compare selected against it with if or ==.
    /// </summary>
    public readonly static int vector3Selected = 0;
    /// <summary>
    /// Pairs with entry 1 of choices, "Transform". The class offers transform as its one Transform
    /// slot for this option, so code that finds selected equal to this value reads that field,
    /// which is null until something assigns it.
    /// </summary>
    public readonly static int transformSelected = 1;

    /// <summary>
    /// The order of these labels must match the index constants above: vector3Selected is 0 and
    /// transformSelected is 1. If the entries were swapped or a new one put in front, a stored
    /// selected value would show and mean the wrong option. The array is shared by every instance,
    /// because it is static.
    /// </summary>
    public static readonly string[] choices = new string[2]{
		"Vector3",
		"Transform"
	};

    /// <summary>
    /// Index into choices for the option this instance uses. An int field starts at 0, so a new
    /// instance starts on vector3Selected ("Vector3") until it is set to transformSelected (1).
    /// </summary>
    public int selected;
    /// <summary>
    /// Transform slot for the "Transform" choice. It is null by default, like any reference field.
    /// </summary>
    public Transform transform;
}

//Same as above class except stores an array for use in iTweenPath
//It could also handle a specific Vector3 Array or a Vector3 for
//Relative space.  It's a case by case basis
public class Vector3OrTransformArray
{
    /// <summary>
    /// A selected value of 0 picks entry 0 of choices, which is labelled "Path", not "Vector3". The
    /// mappings above use this type only for the "path" key of MoveFrom, MoveTo, RotateFrom,
    /// RotateTo, ScaleFrom and ScaleTo. Like the constants in Vector3OrTransform, it is static
    /// readonly, not const, so it cannot serve as a case label.
    /// </summary>
    public readonly static int vector3Selected = 0;
    /// <summary>
    /// Pairs with entry 1 of choices, "Transform[]", which is the option that transformArray
    /// belongs to by name.
    /// </summary>
    public readonly static int transformSelected = 1;
    /// <summary>
    /// Pairs with entry 2 of choices, "iTweenPath". If a new option is added, it needs both a new
    /// constant and a label at the same index.
    /// </summary>
    public readonly static int iTweenPathSelected = 2;

    /// <summary>
    /// Three labels, in the order of the three index constants: 0 "Path", 1 "Transform[]", 2
    /// "iTweenPath". Adding, removing or reordering an entry shifts what every stored selected
    /// value points to.
    /// </summary>
    public static readonly string[] choices = new string[3]{
		"Path",
		"Transform[]",
		"iTweenPath"
	};

    /// <summary>
    /// Index into choices. An int starts at 0, so a new instance starts on "Path"
    /// (vector3Selected).
    /// </summary>
    public int selected;
    /// <summary>
    /// Array slot for the "Transform[]" choice (index 1). It is null until assigned, so code that
    /// reads it after checking selected must allow for a null array as well as for null elements.
    /// </summary>
    public Transform[] transformArray;
    /// <summary>
    /// String slot paired by name with the "iTweenPath" choice (index 2). It is null by default,
    /// like any string field.
    /// </summary>
    public string pathName;
}
