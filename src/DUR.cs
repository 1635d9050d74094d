/*
 * Draws one unlabeled button at 48% of screen height with the assigned skin; pressing it sets
 * Time.timeScale to 0, halting time-scaled updates.
 */
using System;
using UnityEngine;

[Serializable]
public class DUR : MonoBehaviour
{
	public Texture btnTexture;

	public GUISkin skiss;

	public AudioClip impact;

	public virtual void OnGUI()
	{
		GUI.skin = this.skiss;
		if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height * 0.48f, Screen.width * 0.07f, Screen.height * 0.07f), string.Empty))
		{
			Time.timeScale = 0f;
		}
	}
}
