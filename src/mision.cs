/*
 * When the scene starts, dk is shown for two seconds, then hidden while mobil is shown in its
 * place.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mision : MonoBehaviour
{
    public GameObject mobil;
    public GameObject dk;
   
	IEnumerator Start()
	{
	        dk.SetActive(true);
	        mobil.SetActive(false);
	        yield return new WaitForSeconds(2);
	        dk.SetActive(false);
	        mobil.SetActive(true);
	}

	void Update()
	{
		
	}
}
