/*
 * Car shop purchases paid with saved money. Update copies the money key into para every frame.
 * Each satinN checks para against that car's price, then either saves the reduced balance and sets
 * the flag arabaN to 1, or shows parayok for one second. Because these methods return IEnumerator,
 * their body runs only when the enumerator is iterated, as StartCoroutine does.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class sat : MonoBehaviour
{
	/// <summary>
	/// Copy of the saved money, refreshed only in Update, so a purchase is checked against the
	/// balance read at the last frame.
	/// </summary>
	public int para;
	/// <summary>
	/// Balance left after the latest purchase, which is also written back to the money key.
	/// </summary>
	public int kalan;
	public GameObject parayok;
	
	void Start()
	{
		
	}

	void Update()
	{
              para = PlayerPrefs.GetInt("money");
	}
	
	public IEnumerator satin1()
	{
		// Example: with para at 20000 the 19000 check passes and 1000 is saved as money, while
		// with 18999 it fails and nothing is saved. Prices by method are 19000, 13000, 3000, 6000,
		// 9000, 16000, 20000, 12000, 12000 and 10000.
		if(para>=19000)
		{
		     kalan = para - 19000;
		     PlayerPrefs.SetInt("money",kalan);
		     // Nothing here reads araba1 first, so buying the same car again charges the price
		     // again and rewrites the same flag.
		     PlayerPrefs.SetInt("araba1",1);
		     
		}
		else
		{
		        parayok.SetActive(true);
		        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the notice stays
		        // up until time resumes.
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
		public IEnumerator satin2()
	{
		if(para>=13000)
		{
		     kalan = para - 13000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba2",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
			public IEnumerator satin3()
	{
		if(para>=3000)
		{
		     kalan = para - 3000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba3",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
			public IEnumerator satin4()
	{
		if(para>=6000)
		{
		     kalan = para - 6000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba4",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
			public IEnumerator satin5()
	{
		if(para>=9000)
		{
		     kalan = para - 9000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba5",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
			public IEnumerator satin6()
	{
		if(para>=16000)
		{
		     kalan = para - 16000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba6",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
			public IEnumerator satin7()
	{
		if(para>=20000)
		{
		     kalan = para - 20000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba7",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
			public IEnumerator satin8()
	{
		if(para>=12000)
		{
		     kalan = para - 12000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba8",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
			public IEnumerator satin9()
	{
		if(para>=12000)
		{
		     kalan = para - 12000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba9",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
	
			public IEnumerator satin10()
	{
		if(para>=10000)
		{
		     kalan = para - 10000;
		     PlayerPrefs.SetInt("money",kalan);
		          PlayerPrefs.SetInt("araba10",1);
		}
		else
		{
		        parayok.SetActive(true);
		        yield return new WaitForSeconds(1);
		        parayok.SetActive(false);
		}
	}
}
