/*
 * Runs Program.Run with Console output captured and compares the printed text, one texture name
 * and two-decimal alpha per line, against the expected fade.
 */
using System;
using System.IO;
using Xunit;

public class FadeControlTests {
	static string Drawn (int frames, float deltaTime, params int[] flashes) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Run (frames, deltaTime, flashes);
		return output.ToString ();
	}

	[Fact]
	public void FadesInFromBlack () {
		Assert.Equal ("Black 0.75\nBlack 0.50\nBlack 0.25\nBlack 0.00\n", Drawn (5, 0.125f));
	}

	[Fact]
	public void FlashesOnceDuringTheFadeIn () {
		// Flashes on frames 2 and 3 interleave White lines with the continuing Black fade.
		Assert.Equal ("Black 0.88\nBlack 0.75\nBlack 0.63\nWhite 1.25\nBlack 0.50\nWhite 0.63\nBlack 0.38\nWhite 0.00\nBlack 0.25\nBlack 0.13\nBlack 0.00\n", Drawn (9, 0.0625f, 2, 3));
	}
}
