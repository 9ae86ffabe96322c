/*
 * Each Update moves alpha by deltaTime/duration toward the target set by PlayForward (1) or
 * PlayBack (0), clamped to 0..1; with 0.1 and 0.5, each step is 0.2.
 */
using UnityEngine;

public class AlphaTween : MonoBehaviour {
	public float alpha = 1;
	public float duration = 0.5f;
	float to = 1;

	void Update () {
		alpha = System.Math.Clamp(alpha + System.Math.Sign(to - alpha) * Time.deltaTime / duration, 0f, 1f);
	}

	public void PlayForward () {
		to = 1;
	}

	public void PlayBack () {
		to = 0;
	}
}
