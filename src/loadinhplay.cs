/*
 * After a three-second wait in scaled time, Start loads the modifi scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadinhplay : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("modifi");
	}

	void Update()
	{
		
	}
}
