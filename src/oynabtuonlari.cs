/*
 * Menu buttons play1 to play10 load scenes by name, but not in numeric order. play1 loads
 * "MAPSECME 1", play2 loads "MAPSECME", play3 loads "MAPSECME 9", and play4 to play10 load
 * "MAPSECME 2" to "MAPSECME 8".
 */
using UnityEngine;

[System.Serializable]
public class oynabtuonlari : MonoBehaviour
{

	void Start()
	{
		
	}

	void Update()
	{
		
	}
	
		
	public void play1()
	{
	        Application.LoadLevel("MAPSECME 1");
	}
	
	public void play2()
	{
	        Application.LoadLevel("MAPSECME");
	}
	
	public void play3()
	{
	        Application.LoadLevel("MAPSECME 9");
	}
	
	public void play4()
	{
	        Application.LoadLevel("MAPSECME 2");
	}
	
	public void play5()
	{
	        Application.LoadLevel("MAPSECME 3");
	}
	
	public void play6()
	{
	        Application.LoadLevel("MAPSECME 4");
	}
	
	public void play7()
	{
	        Application.LoadLevel("MAPSECME 5");
	}
	
	public void play8()
	{
	        Application.LoadLevel("MAPSECME 6");
	}
	
	public void play9()
	{
	        Application.LoadLevel("MAPSECME 7");
	}
	
	public void play10()
	{
	        Application.LoadLevel("MAPSECME 8");
	}
}
