/*
 * Judges the drift total once, when the first collider enters the trigger. Below 450, the failed
 * screen appears and araba and mobil are hidden; at 450 or more, blm3 is set, 500 is added to
 * money and goodjob appears.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bitis3 : MonoBehaviour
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
public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
if(girdi) yield break;
// girdi is never cleared, so this component judges at most one entry in its lifetime.
girdi=true;
if(driftpuantopla<450)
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
// Only reached when the score was at the target on entry; the failure path ends above.
if(driftpuantopla>=450)
{
PlayerPrefs.SetInt("blm3", 1);
well.SetActive(true);
yield return new WaitForSeconds(2);
well.SetActive(false);
puff.SetActive(false);
yield return new WaitForSeconds(1);
// money is read and added in one step; a missing key counts as 0, so the first prize stores 500.
para=500+PlayerPrefs.GetInt("money");
PlayerPrefs.SetInt("money",para);
mobil.SetActive(false);
goodjob.SetActive(true);
araba.SetActive(false);
}
}
}
