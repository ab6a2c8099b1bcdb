using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FadeControl : MonoBehaviour {

	public Texture Black;			// The black texture.
	private bool isFadingIn;	// Is the scene fading in?
	
	public Texture White;			// The white texture.
	private bool isFlashing;	// Is the scene flashing?

	/// <summary>
	/// The fade-in's own opacity; starts at 1 so the first frame is fully black before
	/// Opening lowers it.
	/// </summary>
	private float fadingOpacity = 1.0f;
	private float opacity = 1.0f;
	private float fadingSpeed = 2f;
	private float flashSpeed = 10f;

	void Start () {
		StartCoroutine(Opening());
	}
	
	void Update () {
	}

	void OnGUI () {
		
		if (isFadingIn) {
			GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, fadingOpacity);
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Black);
		}

		if (isFlashing) {
			GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, opacity);
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), White);
		}

	}

	IEnumerator Opening() {
		
		isFadingIn = true;
		while (fadingOpacity > 0) {
			// At speed 2 the fade lasts about half a second; opacity may end slightly below zero.
			fadingOpacity -= fadingSpeed * Time.deltaTime;
			yield return null;
		}
		isFadingIn = false;
	}


	public void Flash() {
		if (isFlashing) return;
		StartCoroutine(Flashing());
	}

	IEnumerator Flashing() {
		
		isFlashing = true;
		// Resets only the flash's opacity, so a flash during the fade-in leaves the black
		// overlay's alpha.
		opacity = 0f;
		// At speed 10 each half takes about 0.1 seconds.
		while (opacity < 1) {
			opacity += flashSpeed * Time.deltaTime;
			yield return null;
		}
		while (opacity > 0) {
			opacity -= flashSpeed * Time.deltaTime;
			yield return null;
		}
		isFlashing = false;
	}

}
