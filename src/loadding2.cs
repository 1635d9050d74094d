/*
 * After a three-second wait in scaled time, Start loads the BLM3 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding2 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM3");
	}

	void Update()
	{
		
	}
}
