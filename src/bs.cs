/*
 * Button handlers that load the "loading" or "loadingplay" scene by name.
 */
using UnityEngine;

[System.Serializable]
public class bs : MonoBehaviour
{

	void Start()
	{
		
	}

	void Update()
	{
		
	}
		
	public void playmission()
	{
		Application.LoadLevel("loading");
	}
	
	public void play()
	{
		Application.LoadLevel("loadingplay");
	}
}
