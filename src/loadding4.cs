/*
 * After a four-second wait in scaled time, Start loads the BLM5 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding4 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(4);
		Application.LoadLevel("BLM5");
	}

	void Update()
	{
		
	}
}
