/*
 * After a three-second wait in scaled time, Start loads the BLM7 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding6 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM7");
	}

	void Update()
	{
		
	}
}
