// Replacement for iTween (Pixelplacement's tweening library for Unity), which no registry serves: written from
// its callers, MoveSample and RotateSample. It tweens the transform for real, frame by frame, on each Update.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	private bool rotate;
	private Vector3 start, by;
	private float time;
	private string easeType;
	private bool pingPong;
	private bool reverse;
	private bool done;
	// Seconds into the current leg; below 0 while the delay runs.
	private float runningTime;

	// Makes the Hashtable of arguments from name, value, name, value...
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hashTable = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hashTable[args[i]] = args[i + 1];
		return hashTable;
	}

	// Moves the object by "x", "y" and "z" units.
	public static void MoveBy(GameObject target, Hashtable args)
	{
		target.AddComponent<iTween>().Launch(false, target.transform.position, args);
	}

	// Rotates the object by "x", "y" and "z" turns (360 degrees each).
	public static void RotateBy(GameObject target, Hashtable args)
	{
		target.AddComponent<iTween>().Launch(true, target.transform.eulerAngles, args);
	}

	private void Launch(bool rotate, Vector3 start, Hashtable args)
	{
		this.rotate = rotate;
		this.start = start;
		by = new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0)) * (rotate ? 360 : 1);
		time = Number(args, "time", 1);
		runningTime = -Number(args, "delay", 0);
		easeType = (string)args["easeType"];
		// Only pingPong loops here; iTween's plain loop type is ignored and the tween ends.
		pingPong = (string)args["loopType"] == "pingPong";
	}

	private static float Number(Hashtable args, string name, float otherwise)
	{
		return args.ContainsKey(name) ? Convert.ToSingle(args[name]) : otherwise;
	}

	private void Update()
	{
		if (done)
			return;
		runningTime += Time.deltaTime;
		if (runningTime < 0)
			return;
		float percentage = Math.Min(runningTime / time, 1);
		Vector3 value = start + by * Ease(reverse ? 1 - percentage : percentage);
		if (rotate)
			transform.eulerAngles = value;
		else
			transform.position = value;
		if (percentage < 1)
			return;
		if (pingPong)
		{
			reverse = !reverse;
			runningTime -= time;
		}
		else
			done = true;
	}

	// The eased share of the way, 0 at the start and 1 at the end.
	private float Ease(float t)
	{
		const float back = 1.70158f * 1.525f;
		switch (easeType)
		{
			case "easeInOutBack":
				return t < .5f
					? (float)(Math.Pow(2 * t, 2) * ((back + 1) * 2 * t - back) / 2)
					: (float)((Math.Pow(2 * t - 2, 2) * ((back + 1) * (2 * t - 2) + back) + 2) / 2);
			case "easeInOutExpo":
				if (t == 0 || t == 1)
					return t;
				return t < .5f
					? (float)(Math.Pow(2, 20 * t - 10) / 2)
					: (float)((2 - Math.Pow(2, -20 * t + 10)) / 2);
			// Any other name, or none, is linear here, unlike iTween, whose default is
			// easeOutExpo.
			default:
				return t;
		}
	}
}
