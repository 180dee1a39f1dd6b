// Stand-in for the Adjust attribution SDK: TrackEvent keeps and logs each event it is given; nothing
// is sent anywhere. Not Adjust's code.
using System.Collections.Generic;
using UnityEngine;

public class Adjust : MonoBehaviour
{
	/// <summary>The events tracked in this run, oldest first.</summary>
	public static readonly List<KeyValuePair<string, Dictionary<string, string>>> s_aoTrackedEvents = new List<KeyValuePair<string, Dictionary<string, string>>>();

	public static void TrackEvent(string eventToken, Dictionary<string, string> parameters = null)
	{
		s_aoTrackedEvents.Add(new KeyValuePair<string, Dictionary<string, string>>(eventToken, parameters));
		Debug.Log("Adjust: tracked event " + eventToken);
	}
}
