/*
 * Pause and restart controls. They stop gameplay by setting Time.timeScale to 0 and resume it with
 * 1, and they show confirmation panels for restart and main menu.
 */
using UnityEngine;

[System.Serializable]
public class kameramenu : MonoBehaviour
{
	public GameObject anamenu;
	public GameObject tekrarmenu;
	
	void Start()
	{
		
	}

	void Update()
	{
		
	}
	
	public void durdur()
	{
	        Time.timeScale = 0;
	}
	public void devam()
	{
	        Time.timeScale = 1;
	}
	/// <summary>
	/// Time.timeScale is global and survives a scene load, so tekrar and menu set it back to 1
	/// before loading a scene.
	/// </summary>
	public void tekrar()
	{
	        Time.timeScale = 1;
	        Application.LoadLevel(Application.loadedLevel);
	}
	public void menu()
	{
	        Time.timeScale = 1;
                 Application.LoadLevel("ANAMENU");
        }
	
	public void tekraroldu()
	{
	        tekrarmenu.SetActive(true);
	        Time.timeScale = 0;
	}
	public void tekrarno()
	{
	        tekrarmenu.SetActive(false);
	        Time.timeScale = 1;
	}
	
	
	public void anaolduoldu()
	{
	        anamenu.SetActive(true);
	        Time.timeScale = 0;
	}
	public void anano()
	{
	        anamenu.SetActive(false);
	        Time.timeScale = 1;
	}
}
