/*
 * Draws one unlabeled button at 40% of screen height with the assigned skin; pressing it loads the
 * scene named "menssd".
 */
using System;
using UnityEngine;

[Serializable]
public class MAPSSS : MonoBehaviour
{
	public Texture btnTexture;

	public GUISkin skiss;

	public AudioClip impact;

	public virtual void OnGUI()
	{
		GUI.skin = this.skiss;
		if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height * 0.4f, Screen.width * 0.07f, Screen.height * 0.07f), string.Empty))
		{
			Application.LoadLevel("menssd");
		}
	}
}
