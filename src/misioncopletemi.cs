/*
 * Drives a level-select screen. Every frame it reads the saved flags blm2 to blm10 and turns on
 * the matching mission object when a flag is 1. Its mision1 to mision10 handlers load the loading
 * scenes numbered 1 to 10.
 */
using UnityEngine;

[System.Serializable]
public class misioncopletemi : MonoBehaviour
{
    /// <summary>
    /// Objects for missions 2 to 10 only. Mission 1 has no field and no flag check here.
    /// </summary>
    public GameObject mission2;
    public GameObject mission3;
    public GameObject mission4;
    public GameObject mission5;
    public GameObject mission6;
    public GameObject mission7;
    public GameObject mission8;
    public GameObject mission9;
    public GameObject mission10;

	void Start()
	{
		
	}

	void Update()
	{
	        // PlayerPrefs.GetInt returns 0 for a key that was never set, so the object of an
	        // unsaved level keeps the state the scene gave it. These checks only ever enable
	        // objects, so clearing a flag later does not hide an object that is already shown.
	        if(PlayerPrefs.GetInt("blm2")== 1)
	        {
	                mission2.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm3")== 1)
	        {
	                mission3.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm4")== 1)
	        {
	                mission4.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm5")== 1)
	        {
	                mission5.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm6")== 1)
	        {
	                mission6.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm7")== 1)
	        {
	                mission7.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm8")== 1)
	        {
	                mission8.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm9")== 1)
	        {
	                mission9.SetActive(true);
	        }
	        if(PlayerPrefs.GetInt("blm10")== 1)
	        {
	                mission10.SetActive(true);
	        }
	}
	
	/// <summary>
	/// Each misionN loads the scene named loadingN.
	/// </summary>
	public void mision1()
	{
	        Application.LoadLevel("loading1");
	}
	
	public void mision2()
	{
	        Application.LoadLevel("loading2");
	}
	
	public void mision3()
	{
	        Application.LoadLevel("loading3");
	}
	
	public void mision4()
	{
	        Application.LoadLevel("loading4");
	}
	
	public void mision5()
	{
	        Application.LoadLevel("loading5");
	}
	
	public void mision6()
	{
	        Application.LoadLevel("loading6");
	}
	
	public void mision7()
	{
	        Application.LoadLevel("loading7");
	}
	
	public void mision8()
	{
	        Application.LoadLevel("loading8");
	}
	
	public void mision9()
	{
	        Application.LoadLevel("loading9");
	}
	
	public void mision10()
	{
	        Application.LoadLevel("loading10");
	}
}
