/*
 * Each public method loads one scene by name: map1 loads "ARABA5-3", map2 "ARABA5-1" and map3
 * "ARABA5-2"; Start and Update do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class mapsecme4 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void map1()
	{
		Application.LoadLevel("ARABA5-3");
	}

	public virtual void map2()
	{
		Application.LoadLevel("ARABA5-1");
	}

	public virtual void map3()
	{
		Application.LoadLevel("ARABA5-2");
	}
}
