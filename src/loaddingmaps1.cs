/*
 * After a three-second wait in scaled time, Start loads the ARABA1-3 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loaddingmaps1 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("ARABA1-3");
	}

	void Update()
	{
		
	}
}
