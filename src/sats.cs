/*
 * Shop variant that swaps buttons after a purchase. Update copies the saved money into para every
 * frame. Each satinN checks para against its price, then saves the new balance, sets arabaN to 1,
 * hides that car's buy button and shows its play button. A balance that is too low leaves
 * everything unchanged and shows no message.
 */
using UnityEngine;

[System.Serializable]
public class sats : MonoBehaviour
{
	/// <summary>
	/// Refreshed only in Update, so each purchase is checked against the balance read at the last
	/// frame.
	/// </summary>
	public int para;
	public int kalan;
	
	/// <summary>
	/// Buy buttons and play buttons pair by number. satinN hides satinalbuttonN, which is
	/// satinalbutton for car 1, and shows playtusuN.
	/// </summary>
	public GameObject satinalbutton;
	public GameObject satinalbutton2;
	public GameObject satinalbutton3;
	public GameObject satinalbutton4;
	public GameObject satinalbutton5;
	public GameObject satinalbutton6;
	public GameObject satinalbutton7;
	public GameObject satinalbutton8;
	public GameObject satinalbutton9;
	public GameObject satinalbutton10;
	public GameObject playtusu1;
	public GameObject playtusu2;
	public GameObject playtusu3;
	public GameObject playtusu4;
	public GameObject playtusu5;
	public GameObject playtusu6;
	public GameObject playtusu7;
	public GameObject playtusu8;
	public GameObject playtusu9;
	public GameObject playtusu10;
	
	void Start()
	{
		
	}

	void Update()
	{
              para = PlayerPrefs.GetInt("money");
	}
	
	public void satin1()
	{
		// Prices match those in sat. For example, a para of 13000 fails here because 13000 is less
		// than 19000, but it passes satin2 at exactly 13000 and leaves 0.
		if(para>=19000)
		{
		     kalan = para - 19000;
		     PlayerPrefs.SetInt("money",kalan);
		     // Only the saved flag persists. The button swap below changes this scene's objects
		     // alone, and nothing here reads the araba flags at Start to restore it.
		     PlayerPrefs.SetInt("araba1",1);
		     satinalbutton.SetActive(false);
		     playtusu1.SetActive(true);
		}
		
	}
	
		public void satin2()
	{
		if(para>=13000)
		{
		     kalan = para - 13000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba2",1);
		          satinalbutton2.SetActive(false);
		     playtusu2.SetActive(true);
		}
	}
			public void satin3()
	{
		// This is the cheapest car, at 3000. The >= test lets an exact balance buy it, which
		// leaves money at 0, and a purchase never makes money negative.
		if(para>=3000)
		{
		     kalan = para - 3000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba3",1);
		          satinalbutton3.SetActive(false);
		     playtusu3.SetActive(true);
		}
	}
	
			public void satin4()
	{
		if(para>=6000)
		{
		     kalan = para - 6000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba4",1);
		          satinalbutton4.SetActive(false);
		     playtusu4.SetActive(true);
		}
	}
			public void satin5()
	{
		if(para>=9000)
		{
		     kalan = para - 9000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba5",1);
		          satinalbutton5.SetActive(false);
		     playtusu5.SetActive(true);
		}
	}
	
			public void satin6()
	{
		if(para>=16000)
		{
		     kalan = para - 16000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba6",1);
		          satinalbutton6.SetActive(false);
		     playtusu6.SetActive(true);
		}
	}
			public void satin7()
	{
		if(para>=20000)
		{
		     kalan = para - 20000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba7",1);
		          satinalbutton7.SetActive(false);
		     playtusu7.SetActive(true);
		}
	}
	
			public void satin8()
	{
		if(para>=12000)
		{
		     kalan = para - 12000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba8",1);
		          satinalbutton8.SetActive(false);
		     playtusu8.SetActive(true);
		}
	}
	
			public void satin9()
	{
		if(para>=12000)
		{
		     kalan = para - 12000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba9",1);
		          satinalbutton9.SetActive(false);
		     playtusu9.SetActive(true);
		}
	}
	
			public void satin10()
	{
		if(para>=10000)
		{
		     kalan = para - 10000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba10",1);
		          satinalbutton10.SetActive(false);
		     playtusu10.SetActive(true);
		}
	}
	
		public void anamenu()
	{
	        Application.LoadLevel("ANAMENU");
	}
}
