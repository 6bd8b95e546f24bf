// One test a job of shared/JOBS.md, through the scripts of src/ as the host joins them. The scene, the
// PlayMaker globals and the console are shared, so the tests stay in this one class and run in turn.
using System;
using System.IO;
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the scripts against the engine classes, one fact per behaviour, with helpers that build
/// the quest window's objects, set the global language, step Update frames at 0.02 s and capture
/// console output. GameObject.Find returns the object last made with a name, so each test builds
/// its own objects and replaces those of earlier tests. PlayMaker globals, Time.deltaTime,
/// Application.quitting and GUILayout.pressedButton stay shared between the tests.
/// </summary>
public class JobTests
{
	private static string Output(Action action)
	{
		StringWriter output = new StringWriter();
		TextWriter before = Console.Out;
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			// Restoring in finally keeps later tests writing to the real console even when the
			// action throws.
			Console.SetOut(before);
		}
		return output.ToString();
	}

	private static void Frames(GameObject gameObject, float seconds)
	{
		Time.deltaTime = .02f;
		// The frame count is seconds divided by 0.02, rounded, so 0.1 s is 5 frames and 1 s is 50.
		// Rounding keeps a float quotient just under a whole number from losing a frame.
		for (int frame = 0; frame < Math.Round(seconds / Time.deltaTime); frame++)
			gameObject.SendMessage("Update");
	}

	private static GameObject QuestWindow()
	{
		foreach (string label in new[] { "Quest_Header_Text", "Quest_Text", "Language_Button_Label" })
			new GameObject(label).AddComponent<UILabel>();
		// The scroll bar starts at 0.7 so a test can see the window reset it to 0.
		new GameObject("Quest_Scroll_Bar").AddComponent<UIScrollBar>().scrollValue = .7f;
		GameObject window = new GameObject("Quest_Window");
		window.AddComponent<Animation>();
		window.AddComponent<QuestWindowC>();
		return window;
	}

	// Sets PlayMaker's language, then sends the message to the window as the UI does.
	private static void Show(GameObject window, string language, string message)
	{
		FsmVariables.GlobalVariables.GetFsmString("mlanguage").Value = language;
		window.SendMessage("QuestWindowCtrl", message);
	}

	private static string Text(string name)
	{
		// Find returns null for a name no test has made, and this line then throws
		// NullReferenceException.
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}

	[Fact]
	public void InfoWindowShowsThePieceInTheLanguage()
	{
		GameObject window = QuestWindow();
		Show(window, "english", "open,p03");
		Assert.Contains("Las fauces del matadero", Text("Quest_Header_Text"));
		Assert.StartsWith("The only way to feed the Minotaur", Text("Quest_Text"));
		// With English shown, the button offers the other language.
		Assert.Equal("Spanish", Text("Language_Button_Label"));
		Assert.Equal(0, GameObject.Find("Quest_Scroll_Bar").GetComponent<UIScrollBar>().scrollValue);
		Assert.True(window.GetComponent<Animation>().IsPlaying("RPAOpen"));

		Show(window, "spanish", "close,p10");
		Assert.Contains("Sacrificio ritual del Minotauro", Text("Quest_Header_Text"));
		Assert.Equal(StringTable.spanish_p10, Text("Quest_Text"));
		Assert.Equal("English", Text("Language_Button_Label"));
		Assert.True(window.GetComponent<Animation>().IsPlaying("RPAClose"));
	}

	[Fact]
	public void InfoWindowKeepsWhatItDoesNotKnow()
	{
		GameObject window = QuestWindow();
		Show(window, "english", "open,p99");
		// An unknown piece is expected to leave both labels at the empty text that QuestWindow
		// gave them.
		Assert.Equal("", Text("Quest_Header_Text"));
		Assert.Equal("", Text("Quest_Text"));

		// Any other language shows the Spanish text, but leaves the button's label as it was.
		Show(window, "french", "open,mito");
		Assert.Equal(StringTable.spanish_mito, Text("Quest_Text"));
		Assert.Equal("Spanish", Text("Language_Button_Label"));
	}

	[Fact]
	public void NarrationPlaysAndStops()
	{
		GameObject window = QuestWindow();
		GameObject narration = new GameObject("Narration");
		narration.AddComponent<AudioSource>();
		// The narration object is the message argument, and SendMessage hands it to a method that
		// takes one parameter.
		window.SendMessage("PlayClip", narration);
		Assert.True(narration.audio.isPlaying);
		window.SendMessage("StopClip", narration);
		Assert.False(narration.audio.isPlaying);
	}

	[Fact]
	public void QuitButtonQuits()
	{
		GameObject button = new GameObject("Quit_Button");
		button.AddComponent<QuitGame>();
		bool quit = false;
		Action quitting = () => quit = true;
		Application.quitting += quitting;
		string output = Output(() => button.SendMessage("OnButtonUp"));
		// Removing the handler keeps later raisings of Application.quitting from setting this
		// test's flag.
		Application.quitting -= quitting;
		Assert.Equal("QUIT", output.Trim());
		Assert.True(quit);
	}

	[Fact]
	public void MoveSampleGoesTwoUnitsAndBack()
	{
		GameObject cube = new GameObject("Move_Cube");
		cube.AddComponent<MoveSample>();
		cube.SendMessage("Start");
		// After 5 frames the cube is expected still at x 0, after 50 more at 2, and after another
		// 50 back at 0, each within 0.01.
		Frames(cube, .1f);
		Assert.Equal(0, cube.transform.position.x, .01);
		Frames(cube, 1);
		Assert.Equal(2, cube.transform.position.x, .01);
		Frames(cube, 1);
		Assert.Equal(0, cube.transform.position.x, .01);
	}

	[Fact]
	public void RotateSampleTurnsAQuarter()
	{
		GameObject cube = new GameObject("Rotate_Cube");
		cube.AddComponent<RotateSample>();
		cube.SendMessage("Start");
		// After 20 frames (0.4 s) the angle is still 0. Ten frames later it is below 0, and 40
		// frames after that it ends at 90 degrees, a quarter of a 360-degree turn, within 0.1.
		Frames(cube, .4f);
		Assert.Equal(0, cube.transform.eulerAngles.x, .01);
		// easeInOutBack first swings back.
		Frames(cube, .2f);
		Assert.True(cube.transform.eulerAngles.x < 0);
		Frames(cube, .8f);
		Assert.Equal(90, cube.transform.eulerAngles.x, .1);
	}

	[Fact]
	public void SampleInfoOpensTheLinkWhenPressed()
	{
		GameObject info = new GameObject("Sample_Info");
		info.AddComponent<SampleInfo>();
		// GUILayout.Button prints each caption in brackets, so the bracketed address shows the
		// link was drawn, and with no pressed caption no OpenURL line appears.
		string shown = Output(() => info.SendMessage("OnGUI"));
		Assert.Contains("iTween can spin", shown);
		Assert.Contains("iTween works with C#", shown);
		Assert.Contains("[http://itween.pixelplacement.com]", shown);
		Assert.DoesNotContain("OpenURL", shown);

		// The pass that draws the pressed caption consumes it, so only this next OnGUI pass opens
		// the link.
		GUILayout.pressedButton = "http://itween.pixelplacement.com";
		Assert.Contains("OpenURL: http://itween.pixelplacement.com", Output(() => info.SendMessage("OnGUI")));
	}

	[Fact]
	public void SharedTypesBuildIntoTheLibrary()
	{
		Type[] types = { typeof(StringTable), typeof(iTweenFSMType), typeof(AnimationOrTween.Direction), typeof(AnimationOrTween.DisableCondition), typeof(AnimationOrTween.EnableCondition), typeof(AnimationOrTween.Trigger), typeof(Mixamo.TransitionHandler), typeof(Mixamo.RootMotionExtractionType), typeof(Mixamo.RootMotionRotExtractionType), typeof(Mixamo.MixamoWrapMode), typeof(AnimationInfo), typeof(BlendInfo) };
		// Each listed type must be compiled into the same assembly as QuestWindowC.
		foreach (Type type in types)
			Assert.Equal(typeof(QuestWindowC).Assembly, type.Assembly);
	}
}
