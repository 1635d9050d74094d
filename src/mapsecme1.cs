/*
 * Each public method loads one scene by name: map1 loads "mapsecmeloading2", map2 "ARABA2-1" and
 * map3 "ARABA2-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme1 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("mapsecmeloading2");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA2-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA2-2");
	}
}
