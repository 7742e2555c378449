// Does the engine's part: each command-line argument is one action on one set of objects.
using System;
using System.Linq;
using UnityEngine;

// Only the first camera starts on, and all four are shared by every argument, so a camera switch
// carries into later arguments.
var cameras = new[] { new Camera { enabled = true }, new Camera(), new Camera(), new Camera() };
foreach (var arg in args) {
	// The requested level is static, so it is cleared for each argument.
	Application.requestedLevel = null;
	Console.Write(arg + ": ");
	// GetField gives null for an unknown name, which the null-conditional check below turns into a
	// skip.
	var flag = typeof(MainMenu).GetField(arg);
	if (arg.StartsWith("enter:"))
	{
		// For example, enter:Player passes the tag Player.
		new LoaderTrigger().OnTriggerEnter(new Collider { tag = arg.Substring(6) });
	}
	else if (arg.StartsWith("load:"))
	{
		new LevelLoadTrigger { levelToLoad = arg.Substring(5) }.OnTriggerEnter(new Collider());
	}
	else if (flag?.FieldType != typeof(bool))
	{
		Console.WriteLine("no MainMenu flag, skipped");
		continue;
	}
	else
	{
		var item = new MainMenu { camera1 = cameras[0], camera2 = cameras[1], camera3 = cameras[2], camera4 = cameras[3] };
		flag.SetValue(item, true);
		item.OnMouseEnter();
		Console.Write($"hovered {item.renderer.material.color}, ");
		item.OnMouseUp();
		item.OnMouseExit();
		// Cameras are numbered from 1, so only the second being on prints 2.
		var on = Enumerable.Range(1, 4).Where(i => cameras[i - 1].enabled);
		Console.Write($"cameras on {string.Join(",", on)}, quality {QualitySettings.currentLevel}, quit {Application.quitRequested}, ");
	}
	Console.WriteLine($"level asked for {Application.requestedLevel ?? "none"}");
}
