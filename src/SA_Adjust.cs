/*
 * Extends Adjust with an event that is tracked only while the stored FIRST_TIME preference is
 * still "1".
 */
using UnityEngine;
using System.Collections.Generic;

public class SA_Adjust : Adjust {

	private static string s_sFirstTime;
	private static int s_iFirstTimeExecution = 0;

	public static void TrackFirstTimeEvent(string eventToken, Dictionary<string,string> parameters = null  ) {

		if(s_iFirstTimeExecution == 0) {
			// A missing key defaults to "1", so a fresh install counts as a first time.
			s_sFirstTime = PlayerPrefs.GetString("FIRST_TIME","1");
			s_iFirstTimeExecution = 1;
		}


		if(s_sFirstTime == "1") {
			TrackEvent(eventToken, parameters);
			PlayerPrefs.SetString("FIRST_TIME","0");
		}
	}
}
