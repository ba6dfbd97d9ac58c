#:project ../src/Utils.csproj
// Plays the engine: each argument is a frame of button 0, down:X,Y or up:X,Y, or - for none.
using UnityEngine;
using Utils;

Physics.colliders.Add (new Collider { name = "play", min = new Vector3 (0, 0, 10), max = new Vector3 (100, 50, 10) });
foreach (string frame in args) {
	string[] parts = frame.Split (':');
	Input.buttonDown = parts[0] == "down";
	Input.buttonUp = parts[0] == "up";
	if (parts.Length > 1) {
		string[] xy = parts[1].Split (',');
		Input.mousePosition = new Vector3 (float.Parse (xy[0]), float.Parse (xy[1]), 0);
	}
	Console.WriteLine (frame + ": tapped '" + TouchListener.Listen () + "', swipe " + TouchListener.detectSwipe ());
}
