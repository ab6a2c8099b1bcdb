// Does the engine's part.
using System;
using UnityEngine;

public static class Program {
	static void Main () {
		Run (60, 1 / 60f, 40);
	}

	public static void Run (int frames, float deltaTime, params int[] flashes) {
		var fade = new FadeControl { Black = new Texture { name = "Black" }, White = new Texture { name = "White" } };
		for (int frame = 0; frame < frames; frame++) {
			// A frame number listed in flashes calls Flash just before that frame advances, and a
			// number listed twice still flashes only once on that frame.
			if (Array.IndexOf (flashes, frame) >= 0) fade.Flash ();
			fade.Frame (deltaTime);
		}
	}
}
