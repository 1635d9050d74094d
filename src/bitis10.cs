/*
 * Uses the same finish check as the other bitis scripts, with a target of 800 drift points and a
 * prize of 2000. The first collider to enter the trigger is judged once against the total copied
 * each frame from puanlarigoster.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class bitis10 : MonoBehaviour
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
girdi=true;
if(driftpuantopla<800)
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
if(driftpuantopla>=800)
{
PlayerPrefs.SetInt("blm10", 1);
well.SetActive(true);
yield return new WaitForSeconds(2);
well.SetActive(false);
puff.SetActive(false);
yield return new WaitForSeconds(1);
// For example, a stored money of 300 becomes 2300. The blm10 flag was written three seconds
// earlier, before the waits.
para=2000+PlayerPrefs.GetInt("money");
PlayerPrefs.SetInt("money",para);
mobil.SetActive(false);
goodjob.SetActive(true);
araba.SetActive(false);
}
}
}
