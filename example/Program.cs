// Plays the Unity engine's part: builds the lock scene, then runs one frame for each input line.
using System;
using System.Globalization;
using UnityEngine;

// Reads lines of two tool angles in degrees plus an optional click, runs one LockScene frame per
// valid line and prints the tools' readings and the lock objects' states. LockScene puts two tool
// components and a lock on fresh GameObjects and sets the unlock ranges. Per frame it turns the
// angles into rotations and sets the mouse button before updating. Setting the invariant culture
// first makes parsing and printing use a dot.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
LockScene scene = new LockScene();
XLock xlock = scene.xlock;
for (string line; (line = Console.ReadLine()) != null;) {
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	// Two or three words are accepted, and a third word must be "click"; anything else prints the
	// usage and runs no frame.
	if (words.Length is < 2 or > 3 || (words.Length == 3 && words[2] != "click")
		|| !float.TryParse(words[0], out float xAngle) || !float.TryParse(words[1], out float yAngle)) {
		Console.WriteLine("usage: <X tool angle> <Y tool angle> [click]");
		continue;
	}
	scene.Frame(xAngle, yAngle, words.Length == 3);
	Console.WriteLine($"objrotx {scene.toolX.objrotx:0.##} objroty {scene.toolY.objroty:0.##} Xlight {xlock.Xlight.activeSelf} Ylight {xlock.Ylight.activeSelf} "
		+ $"marker {xlock.XISUNLOCKEDOBJECT.activeSelf} effect {xlock.XUnlockEffect.activeSelf} win {xlock.XYouWin.activeSelf}");
}

public class LockScene {
	public XLockPickToolXAxis toolX = new GameObject().AddComponent<XLockPickToolXAxis>();
	public XLockPickToolYAxis toolY = new GameObject().AddComponent<XLockPickToolYAxis>();
	public XLock xlock = new GameObject().AddComponent<XLock>();

	public LockScene () {
		toolX.XunlockMin = 20;
		toolX.XunlockMax = 30;
		toolY.YunlockMin = -10;
		toolY.YunlockMax = 10;
		xlock.XLockPickToolX = toolX.gameObject;
		xlock.XLockPickToolY = toolY.gameObject;
		xlock.Xlight = new GameObject();
		xlock.Ylight = new GameObject();
		xlock.XISUNLOCKEDOBJECT = new GameObject();
		xlock.XYouWin = new GameObject();
		// Only the win and effect objects start hidden; every new GameObject starts active.
		xlock.XYouWin.SetActive(false);
		xlock.XUnlockEffect = new GameObject();
		xlock.XUnlockEffect.SetActive(false);
	}

	// Angles in degrees; the tools update before the lock, so it reads this frame's flags.
	public void Frame (float xAngle, float yAngle, bool click) {
		// This is half the angle in radians, as a rotation quaternion needs: 30 degrees gives
		// 0.2618, so x = sin = 0.2588 and w = cos = 0.9659.
		float x = xAngle * MathF.PI / 360, y = yAngle * MathF.PI / 360;
		toolX.transform.rotation = new Quaternion { x = MathF.Sin(x), w = MathF.Cos(x) };
		toolY.transform.rotation = new Quaternion { y = MathF.Sin(y), w = MathF.Cos(y) };
		// Button 0 counts as pressed only in a click frame; null makes GetMouseButtonDown false.
		Input.buttonDown = click ? 0 : null;
		toolX.Update();
		toolY.Update();
		xlock.Update();
	}
}
