/*
 * After a three-second wait in scaled time, Start loads the BLM4 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding3 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM4");
	}

	void Update()
	{
		
	}
}
