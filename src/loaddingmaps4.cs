/*
 * After a three-second wait in scaled time, Start loads the ARABA4-3 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loaddingmaps4 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("ARABA4-3");
	}

	void Update()
	{
		
	}
}
