/*
 * Each public method loads one scene by name: map1 loads "ARABA6-3", map2 "ARABA6-1" and map3
 * "ARABA6-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme5 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("ARABA6-3");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA6-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA6-2");
	}
}
