// Plays Unity's part for the scripts of src/: builds the scene that they expect and runs it.
// dotnet run --project example -- LANGUAGE MESSAGE...   (for instance: english open,p01 close,p01)
using System;
using System.Linq;
using HutongGames.PlayMaker;
using UnityEngine;

if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- LANGUAGE MESSAGE...");
	return 2;
}
FsmVariables.GlobalVariables.GetFsmString("mlanguage").Value = args[0];
Application.quitting += () => Environment.Exit(0);

GameObject header = new GameObject("Quest_Header_Text");
header.AddComponent<UILabel>();
GameObject text = new GameObject("Quest_Text");
text.AddComponent<UILabel>();
GameObject languageButton = new GameObject("Language_Button_Label");
languageButton.AddComponent<UILabel>();
GameObject scrollBar = new GameObject("Quest_Scroll_Bar");
scrollBar.AddComponent<UIScrollBar>();
GameObject window = new GameObject("Quest_Window");
Animation animation = window.AddComponent<Animation>();
window.AddComponent<QuestWindowC>();
GameObject narration = new GameObject("Narration");
narration.AddComponent<AudioSource>();
GameObject rotateCube = new GameObject("Rotate_Cube");
rotateCube.AddComponent<RotateSample>();
GameObject moveCube = new GameObject("Move_Cube");
moveCube.AddComponent<MoveSample>();
GameObject sampleInfo = new GameObject("Sample_Info");
sampleInfo.AddComponent<SampleInfo>();
GameObject quitButton = new GameObject("Quit_Button");
quitButton.AddComponent<QuitGame>();
GameObject[] scene = { header, text, languageButton, scrollBar, window, narration, rotateCube, moveCube, sampleInfo, quitButton };

foreach (GameObject gameObject in scene)
	gameObject.SendMessage("Start");

foreach (string message in args.Skip(1))
{
	window.SendMessage("QuestWindowCtrl", message);
	foreach (GameObject label in new[] { header, text, languageButton })
		Console.WriteLine(label.name + ": " + label.GetComponent<UILabel>().text);
	Console.WriteLine(scrollBar.name + ": " + scrollBar.GetComponent<UIScrollBar>().scrollValue);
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
sampleInfo.SendMessage("OnGUI");

quitButton.SendMessage("OnButtonUp");
return 1;
