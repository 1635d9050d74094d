/*
 * Every frame, shows the static turluk.kazanilanpara, the reward from the last finished race, as "
 * + N MONEY ".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class parayazdir : MonoBehaviour
{
	public Text Text;
	
	public int kazani;
	void Start()
	{
		
	}

	void Update()
	{
	        kazani = turluk.kazanilanpara;
		Text.text = " + " + kazani.ToString() + " MONEY ";
	}
}
