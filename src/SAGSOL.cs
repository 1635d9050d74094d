/*
 * Switches between three display states by toggling seven inspector-assigned GameObjects, with
 * each public method leaving exactly one of map1, map2 and map3 active alongside its matching sag
 * or sol object.
 */
using System;
using UnityEngine;

[Serializable]
public class SAGSOL : MonoBehaviour
{
	public GameObject sag1;

	public GameObject sag2;

	public GameObject sol1;

	public GameObject sol2;

	public GameObject map1;

	public GameObject map2;

	public GameObject map3;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Shows map2 with sag2 and sol1; sola2 sets this identical state. An unassigned field throws
	/// and leaves the later objects untoggled.
	/// </summary>
	public virtual void saga1()
	{
		this.sag1.SetActive(false);
		this.sag2.SetActive(true);
		this.sol1.SetActive(true);
		this.sol2.SetActive(false);
		this.map1.SetActive(false);
		this.map2.SetActive(true);
		this.map3.SetActive(false);
	}

	/// <summary>
	/// Shows map3 with only sol2, leaving both sag objects hidden.
	/// </summary>
	public virtual void saga2()
	{
		this.sag1.SetActive(false);
		this.sag2.SetActive(false);
		this.sol1.SetActive(false);
		this.sol2.SetActive(true);
		this.map1.SetActive(false);
		this.map2.SetActive(false);
		this.map3.SetActive(true);
	}

	/// <summary>
	/// Shows map1 with only sag1 active.
	/// </summary>
	public virtual void sola1()
	{
		this.sag1.SetActive(true);
		this.sag2.SetActive(false);
		this.sol1.SetActive(false);
		this.sol2.SetActive(false);
		this.map1.SetActive(true);
		this.map2.SetActive(false);
		this.map3.SetActive(false);
	}

	public virtual void sola2()
	{
		this.sag1.SetActive(false);
		this.sag2.SetActive(true);
		this.sol1.SetActive(true);
		this.sol2.SetActive(false);
		this.map1.SetActive(false);
		this.map2.SetActive(true);
		this.map3.SetActive(false);
	}
}
