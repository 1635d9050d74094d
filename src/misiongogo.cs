/*
 * Swaps between two panels, the mission list misionlar and mision, showing one and hiding the
 * other. anamenu loads the ANAMENU scene.
 */
using UnityEngine;

[System.Serializable]
public class misiongogo : MonoBehaviour
{
        public GameObject misionlar;
        public GameObject mision;
	void Start()
	{
		
	}

	void Update()
	{
		
	}
	
		
	public void misionpanelac()
	{
	        misionlar.SetActive(true);
	        mision.SetActive(false);
	}
	
	public void misionpanelkapa()
	{
	        misionlar.SetActive(false);
	        mision.SetActive(true);
	}
	
	public void anamenu()
	{
	        Application.LoadLevel("ANAMENU");
	}
}
