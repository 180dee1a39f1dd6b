// Stand-in for the iTween tweening library: only the enums the game's scripts name. Not iTween's code.
public class iTween
{
	public enum LoopType { none, loop, pingPong }
	public enum EaseType { linear, easeInQuad, easeOutQuad, easeInOutQuad, spring, punch }
}

/// <summary>Stand-in for iTween's event component: the tween types EventParamMappings maps.</summary>
public class iTweenEvent
{
	public enum TweenType
	{
		AudioFrom, AudioTo, ColorFrom, ColorTo, FadeFrom, FadeTo, LookFrom, LookTo,
		MoveAdd, MoveBy, MoveFrom, MoveTo, MoveUpdate, PunchPosition,
		RotateAdd, RotateBy, RotateFrom, RotateTo, RotateUpdate, ScaleAdd, ScaleBy, ScaleFrom, ScaleTo, ScaleUpdate
	}
}
