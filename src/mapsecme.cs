/*
 * Each public method loads one scene by name: map1 loads "mapsecmeloading1", map2 "ARABA1-1" and
 * map3 "ARABA1-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("mapsecmeloading1");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA1-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA1-2");
	}
}
