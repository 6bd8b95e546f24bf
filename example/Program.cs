// Plays Unity's part for the scripts of src/: builds the scene that they expect and runs it.
// dotnet run --project example -- LANGUAGE MESSAGE...   (for instance: english open,p01 close,p01)
using System;
using System.Linq;
using HutongGames.PlayMaker;
using UnityEngine;

// Drives the scripts headless from the command line. The first argument sets PlayMaker's global
// language, then a ten-object scene gets Start. Each further argument goes to the quest window as
// a QuestWindowCtrl message, and the labels, scroll value and playing animation are printed after
// it. Narration, 150 Update frames, two GUI passes and the quit button follow.
if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- LANGUAGE MESSAGE...");
	// Exit code 2 marks a missing language argument.
	return 2;
}
FsmVariables.GlobalVariables.GetFsmString("mlanguage").Value = args[0];
// If the quit button raises Application.quitting, the process ends here with code 0, so reaching
// the final return 1 means it was not raised.
Application.quitting += () => Environment.Exit(0);

GameObject header = Make<UILabel>("Quest_Header_Text");
GameObject text = Make<UILabel>("Quest_Text");
GameObject languageButton = Make<UILabel>("Language_Button_Label");
GameObject scrollBar = Make<UIScrollBar>("Quest_Scroll_Bar");
GameObject window = Make<QuestWindowC>("Quest_Window");
Animation animation = window.AddComponent<Animation>();
GameObject narration = Make<AudioSource>("Narration");
GameObject rotateCube = Make<RotateSample>("Rotate_Cube");
GameObject moveCube = Make<MoveSample>("Move_Cube");
GameObject sampleInfo = Make<SampleInfo>("Sample_Info");
GameObject quitButton = Make<QuitGame>("Quit_Button");
GameObject[] scene = { header, text, languageButton, scrollBar, window, narration, rotateCube, moveCube, sampleInfo, quitButton };

foreach (GameObject gameObject in scene)
	gameObject.SendMessage("Start");

foreach (string message in args.Skip(1))
{
	window.SendMessage("QuestWindowCtrl", message);
	foreach (GameObject label in new[] { header, text, languageButton })
		Console.WriteLine(label.name + ": " + label.GetComponent<UILabel>().text);
	Console.WriteLine(scrollBar.name + ": " + scrollBar.GetComponent<UIScrollBar>().scrollValue);
	// Prints the first of the two clips that is playing, or nothing after the colon if neither is.
	Console.WriteLine("animation: " + new[] { "RPAOpen", "RPAClose" }.FirstOrDefault(animation.IsPlaying));
}

window.SendMessage("PlayClip", narration);
Console.WriteLine("narration playing: " + narration.audio.isPlaying);
window.SendMessage("StopClip", narration);
Console.WriteLine("narration playing: " + narration.audio.isPlaying);

Time.deltaTime = .02f;
for (int frame = 1; frame <= 150; frame++)
{
	foreach (GameObject gameObject in scene)
		gameObject.SendMessage("Update");
	if (frame % 5 == 0)
		Console.WriteLine("t={0:0.00}s move x={1:0.000} rotate x={2:0.00}", frame * Time.deltaTime, moveCube.transform.position.x, rotateCube.transform.eulerAngles.x);
}

sampleInfo.SendMessage("OnGUI");
GUILayout.pressedButton = "http://itween.pixelplacement.com";
// GUILayout.Button returns true once for the matching caption and then clears it, so only this
// second pass sees the press.
sampleInfo.SendMessage("OnGUI");

quitButton.SendMessage("OnButtonUp");
return 1;

static GameObject Make<T>(string name) where T : Component, new()
{
	// The constructor registers the name for GameObject.Find and adds the Transform before any
	// other component.
	GameObject gameObject = new GameObject(name);
	gameObject.AddComponent<T>();
	return gameObject;
}
