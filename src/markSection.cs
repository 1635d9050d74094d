/*
 * Plain serializable record with no behavior; the constructor sets all five vectors to zero, while
 * intensity and lastIndex keep their default of 0.
 */
using System;
using UnityEngine;

[Serializable]
public class markSection
{
	public Vector3 pos;

	public Vector3 normal;

	public Vector4 tangent;

	public Vector3 posl;

	public Vector3 posr;

	public float intensity;

	public int lastIndex;

	public markSection()
	{
		this.pos = Vector3.zero;
		this.normal = Vector3.zero;
		this.tangent = Vector4.zero;
		this.posl = Vector3.zero;
		this.posr = Vector3.zero;
	}
}
