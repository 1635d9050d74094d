/*
 * Draws one unlabeled button, placed and sized as fractions of the screen with the assigned skin;
 * pressing it sets Time.timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class DEVAMSS : MonoBehaviour
{
	public Texture btnTexture;

	public GUISkin skiss;

	public AudioClip impact;

	public virtual void OnGUI()
	{
		GUI.skin = this.skiss;
		if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height * 0.56f, Screen.width * 0.07f, Screen.height * 0.07f), string.Empty))
		{
			Time.timeScale = 1f;
		}
	}
}
