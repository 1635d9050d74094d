/*
 * Car colour picker. Each renkN button sets the color of one shared Material and saves that
 * choice's number, 1 to 12, under the bodycolorsec key.
 */
using UnityEngine;

[System.Serializable]
public class renklendirme : MonoBehaviour
{
	/// <summary>
	/// Every renderer that shares this Material takes on the new color at once.
	/// </summary>
	public Material arabarengi;

	void Start()
	{

	}

	void Update()
	{

	}

	public void renk1()
	{
	        // Color channels run from 0 to 1, not 0 to 255, and an alpha of 1 keeps the paint
	        // opaque.
	        arabarengi.color = new Color(1,0,0,1);
	        
	        // PlayerPrefs keeps this number across sessions. Each method writes a different value,
	        // so the stored number identifies which renk method ran last.
	        PlayerPrefs.SetInt("bodycolorsec",1);
	}
	
	public void renk2()
	{
	        
	        arabarengi.color = new Color(0.03529412f,0.003921569f,0.2f,1);
	        PlayerPrefs.SetInt("bodycolorsec",2);
	}
	
		
	public void renk3()
	{
	        arabarengi.color = new Color(0,0.3372549f,0.05882353f,1);
	        PlayerPrefs.SetInt("bodycolorsec",3);
	}
	
		
	public void renk4()
	{
	        arabarengi.color = new Color(0.654902f,0.25882354f,0.6117647f,1);
	        PlayerPrefs.SetInt("bodycolorsec",4);
	}
	
		
	public void renk5()
	{
	        arabarengi.color = new Color(0,0.06666667f,1,1);
	        PlayerPrefs.SetInt("bodycolorsec",5);
	}
	
		
	public void renk6()
	{
	        arabarengi.color = new Color(0.3254902f,0.5058824f,0.31764707f,1);
	        PlayerPrefs.SetInt("bodycolorsec",6);
	}
	
		
	public void renk7()
	{
	        arabarengi.color = new Color(0.6627451f,0.6627451f,0.6627451f,1);
	        PlayerPrefs.SetInt("bodycolorsec",7);
	}
	
		
	public void renk8()
	{
	        arabarengi.color = new Color(0.07450981f,0.07450981f,0.07450981f,1);
	        PlayerPrefs.SetInt("bodycolorsec",8);
	}
	
		
	public void renk9()
	{
	        arabarengi.color = new Color(0.99607843f,0.2784314f,0.043137256f,1);
	        PlayerPrefs.SetInt("bodycolorsec",9);
	}
	
		
	public void renk10()
	{
	        arabarengi.color = new Color(0.043137256f,0.99607843f,0.8509804f,1);
	        PlayerPrefs.SetInt("bodycolorsec",10);
	}
	
	public void renk11()
	{
	        arabarengi.color = new Color(0.27450982f,0.28627452f,0.3764706f,1);
	        PlayerPrefs.SetInt("bodycolorsec",11);
	}
	
		
	public void renk12()
	{
	        arabarengi.color = new Color(1,0.9882353f,0,1);
	        PlayerPrefs.SetInt("bodycolorsec",12);
	}
}
