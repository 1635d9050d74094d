/*
 * Cycles five images by counting Update calls rather than time, so the speed follows the frame
 * rate. sayac2 counts frames and sayac holds which image comes next. A switch needs both values to
 * match, so the images always advance in order from 1 to 5.
 */
using UnityEngine;
[System.Serializable]
public class gife : MonoBehaviour
{
public GameObject resim1;
public GameObject resim2;
public GameObject resim3;
public GameObject resim4;
public GameObject resim5;
public int sayac;
public int sayac2;
public virtual void  Start (){
sayac=1;
sayac2=1;
}
public virtual void  Update (){
sayac2=sayac2+1;
if(sayac2==10&&sayac==1)
{
sayac=2;
resim1.SetActive(true);
resim2.SetActive(false);
resim3.SetActive(false);
resim4.SetActive(false);
resim5.SetActive(false);
}
if(sayac2==40&&sayac==2)
{
sayac=3;
resim1.SetActive(false);
resim2.SetActive(true);
resim3.SetActive(false);
resim4.SetActive(false);
resim5.SetActive(false);
}
if(sayac2==60&&sayac==3)
{
sayac=4;
resim1.SetActive(false);
resim2.SetActive(false);
resim3.SetActive(true);
resim4.SetActive(false);
resim5.SetActive(false);
}
if(sayac2==80&&sayac==4)
{
sayac=5;
resim1.SetActive(false);
resim2.SetActive(false);
resim3.SetActive(false);
resim4.SetActive(true);
resim5.SetActive(false);
}
// Resetting sayac2 to 0 starts the next lap: resim5 stays for 10 frames, resim1 for 30, and resim2
// to resim4 for 20 each.
if(sayac2==100&&sayac==5)
{
sayac=1;
sayac2=0;
resim1.SetActive(false);
resim2.SetActive(false);
resim3.SetActive(false);
resim4.SetActive(false);
resim5.SetActive(true);
}
}
}
