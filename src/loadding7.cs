/*
 * After a three-second wait in scaled time, Start loads the BLM8 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding7 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM8");
	}

	void Update()
	{
		
	}
}
