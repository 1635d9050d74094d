/*
 * Runs one race lap using trigger tags. Touching baslangic, temas1, temas2 and sonmu in order
 * switches on each next checkpoint, and the second pass through sonmu enables son. Touching son
 * awards money based on the drift score and shows the end menu.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class turluk : MonoBehaviour
{
	public GameObject basla;
	public GameObject son;
	public GameObject temas1;
	public GameObject temas2;
	public GameObject sonmu;
	public GameObject sonmenu;
	
	public GameObject araba;
	public GameObject tuslar;
	
	public static int sayi;
	public int driftpuan;
	public int para;
	public static int kazanilanpara;
	
	void Start()
	{
		para = PlayerPrefs.GetInt("money");
		sayi = 0;
		
	}

	void Update()
	{
	        driftpuan = puanlarigoster.driftpuantopla;
	        
	        
	}
	
	IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag=="baslangic")
		{
		        temas1.SetActive(true);
		        son.SetActive(false);
		}
		if(other.gameObject.tag=="temas1")
		{
		        temas2.SetActive(true);
		}
		if(other.gameObject.tag=="temas2")
		{
		        sonmu.SetActive(true);
		}
		if(other.gameObject.tag=="sonmu")
		{
		        // sayi is static and reset in Start. The first pass enables basla and hides temas1
		        // and temas2, and the second pass enables son.
		        sayi = sayi + 1;
		        if(sayi==1)
		        {
		                basla.SetActive(true);
		                temas1.SetActive(false);
		                temas2.SetActive(false);
		        }
		        if(sayi==2)
		        {
		                son.SetActive(true);
		        }
		}
		if(other.gameObject.tag=="son")
		{
		        yield return new WaitForSeconds(1);
		        // Example: a driftpuan of 250 gives 25. Random.Range(5,13) returns 5 to 12 because
		        // the top is excluded, and integer division halves that to 2 to 6, so the reward
		        // is 27 to 31.
		        kazanilanpara = (driftpuan / 10) + Random.Range(5,13) / 2;
          		// para was read once in Start, so the new total is based on the money held when
          		// the scene started.
          		PlayerPrefs.SetInt("money",para + kazanilanpara);
          		tuslar.SetActive(false);
          		araba.SetActive(false);
		        sonmenu.SetActive(true);
		}
	}
}
