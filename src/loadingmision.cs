/*
 * After a three-second wait in scaled time, Start loads the mission scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loadingmision : MonoBehaviour
{
	IEnumerator Start()
	{
	        yield return new WaitForSeconds(3);
		Application.LoadLevel("mission");
	}

	void Update()
	{
		
	}
}
