/*
 * After a four-second wait in scaled time, Start loads the BLM6 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding5 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(4);
		Application.LoadLevel("BLM6");
	}

	void Update()
	{
		
	}
}
