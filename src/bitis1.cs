/*
 * Ends a drift stage when any collider enters this trigger. A drift total below 250 shows the
 * failed screen; 250 or more sets PlayerPrefs blm1 to 1, adds 500 to the stored money and shows
 * goodjob. Update copies both scores from puanlarigoster's static fields each frame, and
 * OnTriggerEnter runs as a coroutine so it can pause between screens.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bitis1 : MonoBehaviour
{
public int driftpuan;
public int driftpuantopla;
public GameObject well;
public GameObject puff;
public GameObject goodjob;
public GameObject failed;
public GameObject mobil;
public GameObject araba;
public int para;
public bool girdi;
public virtual void  Start (){

}
public virtual void  Update (){
driftpuan=puanlarigoster.driftpuan;
driftpuantopla=puanlarigoster.driftpuantopla;
}
/// <summary>
/// Only the first collider that enters is scored; later entries end at once, so the prize is added
/// once.
/// </summary>
public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
if(girdi) yield break;
girdi=true;
if(driftpuantopla<250)
{
puff.SetActive(true);
yield return new WaitForSeconds(2);
well.SetActive(false);
puff.SetActive(false);
failed.SetActive(true);
araba.SetActive(false);
mobil.SetActive(false);
yield return new WaitForSeconds(1);
yield break;
}
if(driftpuantopla>=250)
{
PlayerPrefs.SetInt("blm1", 1);
well.SetActive(true);
yield return new WaitForSeconds(2);
well.SetActive(false);
puff.SetActive(false);
yield return new WaitForSeconds(1);
para=500+PlayerPrefs.GetInt("money");
PlayerPrefs.SetInt("money",para);
mobil.SetActive(false);
goodjob.SetActive(true);
araba.SetActive(false);
}
}
}
