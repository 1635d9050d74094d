/*
 * Each public method loads one scene by name: map1 loads "mapsecmeloading5", map2 "ARABA10-1" and
 * map3 "ARABA10-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme9 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("mapsecmeloading5");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA10-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA10-2");
	}
}
