/*
 * After a four-second wait in scaled time, Start loads the BLM2 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding1 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(4);
		Application.LoadLevel("BLM2");
	}

	void Update()
	{
		
	}
}
