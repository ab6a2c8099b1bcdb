// Stands in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Texture {
		public string name;
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) { }
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class GUI {
		public static Color color;

		// The renderer.
		public static void DrawTexture (Rect position, Texture image) {
			Console.WriteLine (image.name + " " + color.a.ToString ("0.00"));
		}
	}

	public class MonoBehaviour {
		List<IEnumerator> routines = new ();
		bool started;

		// Runs to the first yield; kept while it has more.
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) routines.Add (routine);
		}

		// One frame: Start, or each kept routine once; then OnGUI.
		public void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			if (started) routines.RemoveAll (routine => !routine.MoveNext ());
			else Send ("Start");
			started = true;
			Send ("OnGUI");
		}

		void Send (string message) {
			GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}
}
