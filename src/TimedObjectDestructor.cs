/*
 * Destroys its GameObject timeOut seconds after Awake, one second by default, and can detach the
 * children first so they outlive it.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
	public float timeOut;

	public bool detachChildren;

	public TimedObjectDestructor()
	{
		this.timeOut = 1f;
	}

	public virtual void Awake()
	{
		this.Invoke("DestroyNow", this.timeOut);
	}

	public virtual void DestroyNow()
	{
		if (this.detachChildren)
		{
			this.transform.DetachChildren();
		}
		UnityEngine.Object.DestroyObject(this.gameObject);
	}
}
