/*
 * Every frame, reads the drift scores from PlayerPrefs, shows them, and republishes them as static
 * fields. turluk reads driftpuantopla from here to work out its race reward.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class puanlarigoster : MonoBehaviour
{
	public static int driftpuan;
	public static int driftpuantopla;
	
	public int drif;
	
	public Text Text2;
	public Text Text3;
	
	void Start()
	{
		
	}

	void Update()
	{
	        drif = PlayerPrefs.GetInt("driftpuan");
           		driftpuan = PlayerPrefs.GetInt("driftpuan");
               		// The key read here is driftpuantoplas, which is not the same as the field
               		// name.
               		driftpuantopla = PlayerPrefs.GetInt("driftpuantoplas");
               		Text2.text = "Drift Score : " + driftpuantopla.ToString();
               		Text3.text = "Drift + " + driftpuan.ToString();
		
	}
}
