/*
 * After a four-second wait in scaled time, Start loads the BLM10 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding9 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(4);
		Application.LoadLevel("BLM10");
	}

	void Update()
	{
		
	}
}
