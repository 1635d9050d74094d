/*
 * After a three-second wait in scaled time, Start loads the BLM1 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM1");
	}

	void Update()
	{
		
	}
}
