/*
 * After a three-second wait in scaled time, Start loads the BLM9 scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadding8 : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("BLM9");
	}

	void Update()
	{
		
	}
}
