/*
 * Cycles five GameObjects as a frame-counted slideshow that shows one at a time. Update adds one
 * to sayac2 every frame, and sayac holds which image is due next, so each switch fires once and in
 * order. Timing is counted in frames, so the speed follows the frame rate.
 */
using UnityEngine;

[System.Serializable]
public class gife1 : MonoBehaviour
{
        public GameObject resim1;
        public GameObject resim2;
        public GameObject resim3;
        public GameObject resim4;
        public GameObject resim5;
        	
        	/// <summary>
        	/// Number of the next image to show, 1 to 5. Each branch checks it, so a step fires
        	/// only after the step before it.
        	/// </summary>
        	public int sayac;
        	/// <summary>
        	/// Frame count within the cycle. After the reset to 0, resim1 shows for 40 frames (20
        	/// to 60), resim2 to resim4 show for 60 each, and resim5 shows for 20 frames until the
        	/// count reaches 20 again.
        	/// </summary>
        	public int sayac2;
        	
	void Start()
	{
	        sayac = 1;
	        sayac2 = 1;
	}
	
	void Update()
	{
	        sayac2++;
	        if(sayac2 == 20 && sayac == 1)
	        {
	                sayac = 2;
	        	resim1.SetActive(true);
	        	resim2.SetActive(false);
	        	resim3.SetActive(false);
	        	resim4.SetActive(false);
	        	resim5.SetActive(false);
	        }
	        if(sayac2 == 60 && sayac == 2)
	        {
	                sayac = 3;
	        	resim1.SetActive(false);
	        	resim2.SetActive(true);
	        	resim3.SetActive(false);
	        	resim4.SetActive(false);
	        	resim5.SetActive(false);
	        }
	        if(sayac2 == 120 && sayac == 3)
	        {
	                sayac = 4;
	        	resim1.SetActive(false);
	        	resim2.SetActive(false);
	        	resim3.SetActive(true);
	        	resim4.SetActive(false);
	        	resim5.SetActive(false);
	        }
	        if(sayac2 == 180 && sayac == 4)
	        {
	                sayac = 5;
	        	resim1.SetActive(false);
	        	resim2.SetActive(false);
	        	resim3.SetActive(false);
	        	resim4.SetActive(true);
	        	resim5.SetActive(false);
	        }
	        if(sayac2 == 240 && sayac == 5)
	        {
	                sayac = 1;
	                sayac2 = 0;
	        	resim1.SetActive(false);
	        	resim2.SetActive(false);
	        	resim3.SetActive(false);
	        	resim4.SetActive(false);
	        	resim5.SetActive(true);
	        }
	}
}
