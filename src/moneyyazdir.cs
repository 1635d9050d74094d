/*
 * Every frame, writes the saved money and drift score into two Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class moneyyazdir : MonoBehaviour
{
	public Text Text;
	public Text Text2;
	
	void Start()
	{
		
	}

	void Update()
	{
	        Text.text = "Money = " + PlayerPrefs.GetInt("money").ToString();
	        // Integer division drops the remainder, so a stored 1234 shows as 123.
	        Text2.text = "Drift Score = " + (PlayerPrefs.GetInt("driftpuanhepsi")/10).ToString();
	}
}
