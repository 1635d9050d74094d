/*
 * Tracks drift on one wheel. Each physics step reads its WheelCollider's ground hit; while
 * sideways slip exceeds startSlipValue it adds points, stores them in PlayerPrefs and extends a
 * skidmark through the scene's Skidmarks object. A non-slipping step resets the current run.
 */
using System;
using UnityEngine;

[Serializable]
public class c : MonoBehaviour
{
	public GameObject vehicle;

	public float startSlipValue;

	private Skidmarks skidmarks;

	private int lastSkidmark;

	private WheelCollider wheel_col;

	public int driftpuan;

	public int driftpuantopla;

	public int dirftpuanhepsi;

	public c()
	{
		this.startSlipValue = 5f;
		this.lastSkidmark = -1;
	}

	public virtual void Start()
	{
		this.wheel_col = (WheelCollider)this.GetComponent(typeof(WheelCollider));
		if (UnityEngine.Object.FindObjectOfType(typeof(Skidmarks)))
		{
			this.skidmarks = (Skidmarks)UnityEngine.Object.FindObjectOfType(typeof(Skidmarks));
		}
		else
		{
			Debug.Log("No skidmarks object found. Skidmarks will not be drawn. Drag ''SkidmarksManager'' from Prefabs folder, and drop on to your existing scene...");
		}
	}

	public virtual void Update()
	{
		// The stored total uses integer division, so 57 is saved as 5.
		PlayerPrefs.SetInt("driftpuantoplas", this.driftpuantopla / 10);
	}

	public virtual void FixedUpdate()
	{
		if (this.skidmarks)
		{
			WheelHit wheelHit;
			this.wheel_col.GetGroundHit(out wheelHit);
			float slip = Mathf.Abs(wheelHit.sidewaysSlip);
			if (slip > this.startSlipValue)
			{
				this.driftpuan++;
				PlayerPrefs.SetInt("driftpuan", this.driftpuan);
				// Each slipping step adds the run's current count, so three straight steps add
				// 1+2+3=6.
				this.driftpuantopla = this.driftpuan + this.driftpuantopla;
				this.dirftpuanhepsi = this.driftpuantopla + PlayerPrefs.GetInt("driftpuan");
				PlayerPrefs.SetInt("driftpuanhepsi", this.dirftpuanhepsi);
				// Shifts the mark ahead by two steps' worth of vehicle travel.
				Vector3 skidPoint = wheelHit.point + 2 * (this.vehicle.rigidbody.velocity * Time.deltaTime);
				this.lastSkidmark = this.skidmarks.AddSkidMark(skidPoint, wheelHit.normal, slip / 25f, this.lastSkidmark);
			}
			else
			{
				this.lastSkidmark = -1;
				this.driftpuan = 0;
				PlayerPrefs.SetInt("driftpuan", 0);
			}
		}
	}
}
