/*
 * Each public method loads one scene by name: map1 loads "mapsecmeloading4", map2 "ARABA4-1" and
 * map3 "ARABA4-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme3 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("mapsecmeloading4");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA4-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA4-2");
	}
}
