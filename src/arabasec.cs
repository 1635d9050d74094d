/*
 * Switches a selection screen among five views, each made of one active camera (kamera1 to
 * kamera5), one renkpanel, and some of the sagok/solok, satinalbutton and oyanbuton objects. The
 * eight public view methods take no input and keep no state: each writes the active flag of all 28
 * referenced objects, so the view reached does not depend on the one shown before. Views two to
 * five read a PlayerPrefs flag (araba2 to araba5) to choose between showing that view's oyanbuton
 * and leaving its satinalbutton visible.
 */
using UnityEngine;
[System.Serializable]
public class arabasec : MonoBehaviour
{
/// <summary>
/// View n leaves on the sagok numbered n-1 and the solok numbered n, where an unnumbered name
/// counts as 1. So view 2 shows sagok and solok2, view 1 shows only solok, and view 5 shows only
/// sagok4.
/// </summary>
public GameObject sagok;
public GameObject solok;
public GameObject sagok2;
public GameObject solok2;
public GameObject sagok3;
public GameObject solok3;
public GameObject sagok4;
public GameObject solok4;
/// <summary>
/// Each view method leaves exactly one camera active: kamera1 through sagokabas, kamera5 through
/// solokabas4, and kamera2 to kamera4 through two methods each.
/// </summary>
public GameObject kamera1;
public GameObject kamera2;
public GameObject kamera3;
public GameObject kamera4;
public GameObject kamera5;
/// <summary>
/// Panel numbers don't follow view numbers at the low end: view 1 shows renkpanel3 and view 3 shows
/// renkpanel1, while views 2, 4 and 5 show the panel with their own number.
/// </summary>
public GameObject renkpanel1;
public GameObject renkpanel2;
public GameObject renkpanel3;
public GameObject renkpanel4;
public GameObject renkpanel5;
/// <summary>
/// A view's satinalbutton stays visible only when that view's araba flag is not 1; view 1 never
/// shows any of them.
/// </summary>
public GameObject satinalbutton1;
public GameObject satinalbutton2;
public GameObject satinalbutton3;
public GameObject satinalbutton4;
public GameObject satinalbutton5;
/// <summary>
/// At most one oyanbuton is active at a time, and only for view 1 or for a view whose araba flag
/// equals 1.
/// </summary>
public GameObject oyanbuton1;
public GameObject oyanbuton2;
public GameObject oyanbuton3;
public GameObject oyanbuton4;
public GameObject oyanbuton5;
/// <summary>
/// Only oyanbuton1 is set here; the camera and every other object keep their scene state until a
/// view method is called.
/// </summary>
public virtual void  Start (){
oyanbuton1.SetActive(true);
}
public virtual void  Update (){

}
/// <summary>
/// Produces view 1 without reading PlayerPrefs, so oyanbuton1 is always shown and no satinalbutton
/// is. An unassigned field throws at its call and leaves the objects after it unchanged.
/// </summary>
public virtual void  sagokabas (){
kamera1.SetActive(true);
kamera2.SetActive(false);
kamera3.SetActive(false);
kamera4.SetActive(false);
kamera5.SetActive(false);
sagok.SetActive(false);
solok.SetActive(true);
solok2.SetActive(false);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(false);
renkpanel1.SetActive(false);
renkpanel2.SetActive(false);
renkpanel3.SetActive(true);
renkpanel4.SetActive(false);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
oyanbuton1.SetActive(true);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}
/// <summary>
/// Produces view 2, the same result as solokabas. satinalbutton2 is turned on here and turned off
/// again in the owned branch, so the PlayerPrefs check has to stay after the general block for the
/// branch to win.
/// </summary>
public virtual void  sagokabas2 (){


kamera1.SetActive(false);
kamera2.SetActive(true);
kamera3.SetActive(false);
kamera4.SetActive(false);
kamera5.SetActive(false);
sagok.SetActive(true);
solok.SetActive(false);
solok2.SetActive(true);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(false);
renkpanel1.SetActive(false);
renkpanel2.SetActive(true);
renkpanel3.SetActive(false);
renkpanel4.SetActive(false);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(true);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
oyanbuton1.SetActive(false);
// GetInt returns 0 for a missing key, so a player with no araba2 entry falls to the else branch.
// There all oyanbuton objects are hidden and satinalbutton2 is left on. Any stored value other
// than 1, such as 2, is handled the same way.
if(PlayerPrefs.GetInt("araba2")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(true);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);

}
else
{
// This branch touches only oyanbuton objects; the satinalbutton chosen above stays as set.
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}

}
/// <summary>
/// Produces view 3, the same result as solokabas2, with kamera3 and renkpanel1. The satinalbutton
/// shown here is satinalbutton1, not satinalbutton3, and the owned branch hides it again.
/// </summary>
public virtual void  sagokabas3 (){
kamera1.SetActive(false);
kamera2.SetActive(false);
kamera3.SetActive(true);
kamera4.SetActive(false);
kamera5.SetActive(false);
sagok.SetActive(false);
solok.SetActive(false);
solok2.SetActive(false);
sagok2.SetActive(true);
solok3.SetActive(true);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(false);
renkpanel1.SetActive(true);
renkpanel2.SetActive(false);
renkpanel3.SetActive(false);
renkpanel4.SetActive(false);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(true);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
// With araba3 equal to 1, oyanbuton3 is on and no satinalbutton is; otherwise satinalbutton1 stays
// visible and no oyanbuton is.
if(PlayerPrefs.GetInt("araba3")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(true);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);

}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}

}
/// <summary>
/// Produces view 4, the same result as solokabas3, using kamera4, renkpanel4, satinalbutton4 and
/// the araba4 flag.
/// </summary>
public virtual void  sagokabas4 (){
kamera1.SetActive(false);
kamera2.SetActive(false);
kamera3.SetActive(false);
kamera4.SetActive(true);
kamera5.SetActive(false);
sagok.SetActive(false);
solok.SetActive(false);
solok2.SetActive(false);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(true);
solok4.SetActive(true);
sagok4.SetActive(false);
renkpanel1.SetActive(false);
renkpanel2.SetActive(false);
renkpanel3.SetActive(false);
renkpanel4.SetActive(true);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(true);
satinalbutton5.SetActive(false);
if(PlayerPrefs.GetInt("araba4")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(true);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}

}
/// <summary>
/// Duplicates sagokabas2 and also ends in view 2, so any change to that view's layout has to be
/// made in both methods to keep them matching.
/// </summary>
public virtual void  solokabas (){
kamera1.SetActive(false);
kamera2.SetActive(true);
kamera3.SetActive(false);
kamera4.SetActive(false);
kamera5.SetActive(false);
sagok.SetActive(true);
solok.SetActive(false);
solok2.SetActive(true);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(false);
renkpanel1.SetActive(false);
renkpanel2.SetActive(true);
renkpanel3.SetActive(false);
renkpanel4.SetActive(false);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(true);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
oyanbuton1.SetActive(false);
if(PlayerPrefs.GetInt("araba2")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(true);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}
}
/// <summary>
/// Same result as sagokabas3 (view 3); keep the two methods in step when editing either one.
/// </summary>
public virtual void  solokabas2 (){
kamera1.SetActive(false);
kamera2.SetActive(false);
kamera3.SetActive(true);
kamera4.SetActive(false);
kamera5.SetActive(false);
sagok.SetActive(false);
solok.SetActive(false);
solok2.SetActive(false);
sagok2.SetActive(true);
solok3.SetActive(true);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(false);
renkpanel1.SetActive(true);
renkpanel2.SetActive(false);
renkpanel3.SetActive(false);
renkpanel4.SetActive(false);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(true);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
if(PlayerPrefs.GetInt("araba3")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(true);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);

}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}

}
/// <summary>
/// Same result as sagokabas4 (view 4).
/// </summary>
public virtual void  solokabas3 (){
kamera1.SetActive(false);
kamera2.SetActive(false);
kamera3.SetActive(false);
kamera4.SetActive(true);
kamera5.SetActive(false);
sagok.SetActive(false);
solok.SetActive(false);
solok2.SetActive(false);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(true);
solok4.SetActive(true);
sagok4.SetActive(false);
renkpanel1.SetActive(false);
renkpanel2.SetActive(false);
renkpanel3.SetActive(false);
renkpanel4.SetActive(true);
renkpanel5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(true);
satinalbutton5.SetActive(false);
if(PlayerPrefs.GetInt("araba4")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(true);
oyanbuton5.SetActive(false);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);
}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}

}
/// <summary>
/// Produces view 5 and is the only method here that activates kamera5. All four solok objects are
/// off, so sagok4 is the only sagok/solok object left active.
/// </summary>
public virtual void  solokabas4 (){
kamera1.SetActive(false);
kamera2.SetActive(false);
kamera3.SetActive(false);
kamera4.SetActive(false);
kamera5.SetActive(true);
sagok.SetActive(false);
solok.SetActive(false);
solok2.SetActive(false);
sagok2.SetActive(false);
solok3.SetActive(false);
sagok3.SetActive(false);
solok4.SetActive(false);
sagok4.SetActive(true);
renkpanel1.SetActive(false);
renkpanel2.SetActive(false);
renkpanel3.SetActive(false);
renkpanel4.SetActive(false);
renkpanel5.SetActive(true);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(true);
// An araba5 value of 1 swaps satinalbutton5 for oyanbuton5. A stored 0 or a missing key leaves
// satinalbutton5 on and every oyanbuton off.
if(PlayerPrefs.GetInt("araba5")==1)
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(true);
satinalbutton1.SetActive(false);
satinalbutton2.SetActive(false);
satinalbutton3.SetActive(false);
satinalbutton4.SetActive(false);
satinalbutton5.SetActive(false);

}
else
{
oyanbuton1.SetActive(false);
oyanbuton2.SetActive(false);
oyanbuton3.SetActive(false);
oyanbuton4.SetActive(false);
oyanbuton5.SetActive(false);
}
}
}
