/*
 * Each public method loads one scene by name: map1 loads "mapsecmeloading3", map2 "ARABA3-1" and
 * map3 "ARABA3-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme2 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("mapsecmeloading3");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA3-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA3-2");
	}
}
