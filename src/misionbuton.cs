/*
 * Scene-change button handlers for the BLM levels. anamenu and bolumlere load fixed scenes, each
 * ileriN loads the level after N, and each aynilevelN reloads level N.
 */
using UnityEngine;

[System.Serializable]
public class misionbuton : MonoBehaviour
{

	void Start()
	{
		
	}

	void Update()
	{
		
	}
	
		
	public void anamenu()
	{
	        Application.LoadLevel("ANAMENU");
	}
	
		
	public void bolumlere()
	{
	        Application.LoadLevel("mission");
	}
	

		
	/// <summary>
	/// Each ileriN loads BLM(N+1), so ileri1 goes to BLM2 and ileri9, the last one, goes to BLM10.
	/// </summary>
	public void ileri1()
	{
	        Application.LoadLevel("BLM2");
	}
	
	public void ileri2()
	{
	        Application.LoadLevel("BLM3");
	}
	
	public void ileri3()
	{
	        Application.LoadLevel("BLM4");
	}
	
	public void ileri4()
	{
	        Application.LoadLevel("BLM5");
	}
	
	public void ileri5()
	{
	        Application.LoadLevel("BLM6");
	}
	
	public void ileri6()
	{
	        Application.LoadLevel("BLM7");
	}
	
	public void ileri7()
	{
	        Application.LoadLevel("BLM8");
	}
	
	public void ileri8()
	{
	        Application.LoadLevel("BLM9");
	}
	
	public void ileri9()
	{
	        Application.LoadLevel("BLM10");
	}
	
	
	
	/// <summary>
	/// Each aynilevelN loads BLMN by name, which replays level N from its start.
	/// Application.LoadLevel finds the scene by name in the build's scene list.
	/// </summary>
	public void aynilevel1()
	{
	        Application.LoadLevel("BLM1");
	}
	
	public void aynilevel2()
	{
	        Application.LoadLevel("BLM2");
	}
	
	public void aynilevel3()
	{
	        Application.LoadLevel("BLM3");
	}
	
	public void aynilevel4()
	{
	        Application.LoadLevel("BLM4");
	}
	
	public void aynilevel5()
	{
	        Application.LoadLevel("BLM5");
	}
	
	public void aynilevel6()
	{
	        Application.LoadLevel("BLM6");
	}
	
	public void aynilevel7()
	{
	        Application.LoadLevel("BLM7");
	}
	
	public void aynilevel8()
	{
	        Application.LoadLevel("BLM8");
	}
	
	public void aynilevel9()
	{
	        Application.LoadLevel("BLM9");
	}
	
		public void aynilevel10()
	{
	        Application.LoadLevel("BLM10");
	}
}
