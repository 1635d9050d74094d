/*
 * After a three-second wait in scaled time, Start loads the ARABA2-3 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loaddingmaps2 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("ARABA2-3");
	}

	void Update()
	{
		
	}
}
