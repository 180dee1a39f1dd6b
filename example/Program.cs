/*
 * Runs a scripted session against the scene objects that Scene builds. It steps the frame loop,
 * shows a tower card and confirms it, clicks a language button, then shows a fuel-store advice and
 * cancels it. Along the way it prints the advice events and the labels on screen. Frames must be
 * stepped after each show or press so the clips run to their end and the show and hide events
 * fire.
 */
using System;
using Object = UnityEngine.Object;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: loads the advice pop-up and the localization as a scene would, runs frames,
/// shows an advice, presses its button, switches the language and prints what the screen shows.
/// </summary>
public static class Program
{
	/// <summary>
	/// Each frame advances the engine by 1/30 s, the step that Scene.ClipFrames is counted in.
	/// </summary>
	static void Frames(int iCount)
	{
		for (int i = 0; i < iCount; i++)
			EngineLoop.Frame(1 / 30f);
	}

	static void PrintScreen(AdviceManager oAdvice)
	{
		Console.WriteLine("  language: " + string.Join(" | ", GUI.labels));
		// The base is found by name among all transforms, and First throws if no transform is
		// named AdviceBase.
		Transform oBase = Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>().First(t => t.name == "AdviceBase");
		// Only active children that carry a collider are listed, so objects that hold only a label
		// are skipped.
		for (int i = 0; i < oBase.childCount; i++)
			if (oBase.GetChild(i).gameObject.activeInHierarchy && oBase.GetChild(i).collider != null)
				Console.WriteLine("  active: " + oBase.GetChild(i).name);
		// Labels whose text is still Label are skipped, and later lines are indented past the
		// name. For a label named Title, that is 5 + 4 = 9 spaces.
		foreach (sGUILabel oLabel in oBase.GetComponentsInChildren<sGUILabel>().Where(l => l.Text != "Label"))
			Console.WriteLine("  " + oLabel.name + ": " + oLabel.Text.Replace("\n", "\n" + new string(' ', oLabel.name.Length + 4)));
	}

	public static void Main()
	{
		AdviceManager oAdvice = Scene.BuildAdvice();
		LocalizedTextMesh oMesh = Scene.BuildLocalization("TEST_STRING");
		oAdvice.OnAdviceShow += () => Console.WriteLine("-- advice shown");
		oAdvice.OnAdviceHide += () => Console.WriteLine("-- advice hidden");
		Frames(3);
		TextMesh oText = oMesh.GetComponent<TextMesh>();
		Console.WriteLine("== Text mesh: " + oText.text + ", font " + oText.font.name + "; font objects active: " + string.Join(", ",
			Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>().Where(t => t.name.StartsWith("Font_")).Select(t => t.name)));

		Console.WriteLine("== Tower card, in " + LocalizationManager.instance.CurrentLang.name);
		oAdvice.ShowAdviceTower(WikiSystem.GetTowerFromID(0), () => Console.WriteLine("-- Yes pressed"));
		// ClipFrames is 9 frames: 0.25 s at 30 frames a second is 7.5, which is cut to 7, plus 2.
		Frames(Scene.ClipFrames);
		PrintScreen(oAdvice);
		oAdvice.YesOkConfirm_Pressed();
		Frames(2);

		Console.WriteLine("== Language button 3 clicked");
		GUI.Click("3");
		Frames(1);
		Console.WriteLine("== Fuel store, in " + LocalizationManager.instance.CurrentLang.name);
		// The message is fetched after the language switch, so it comes in the new language.
		oAdvice.ShowAdviceFuelStore(StringTableManager.GetString("COIN_PACKS_ADVICE"), () => { }, () => Console.WriteLine("-- No pressed"));
		Frames(Scene.ClipFrames);
		PrintScreen(oAdvice);
		oAdvice.NoCancel_Pressed();
		Frames(Scene.ClipFrames);
	}
}
