// The start: plays the host's part (Unity's player) for mission 1's scene on the stand-in engine. It
// builds what the scene holds, drives the car's wheel with the sideways slips given as arguments, one
// a physics frame of 0.02 s, then drives the car into the finish and runs 4 seconds more.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		Application.LoadLevel("BLM1");
		GameObject car = new GameObject("araba");
		car.AddComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 10f);
		Collider carCollider = car.AddComponent<Collider>();
		GameObject wheelObject = new GameObject("wheel");
		wheelObject.transform.parent = car.transform;
		WheelCollider wheel = wheelObject.AddComponent<WheelCollider>();
		wheelObject.AddComponent<c>().vehicle = car;
		GameObject skidmarksManager = new GameObject("SkidmarksManager");
		MeshFilter marks = skidmarksManager.AddComponent<MeshFilter>();
		skidmarksManager.AddComponent<Skidmarks>();
		puanlarigoster hud = new GameObject("hud").AddComponent<puanlarigoster>();
		hud.Text2 = NewText("Text2");
		hud.Text3 = NewText("Text3");
		moneyyazdir money = new GameObject("money").AddComponent<moneyyazdir>();
		money.Text = NewText("Text");
		money.Text2 = NewText("Text2");
		bitis1 finish = new GameObject("finish").AddComponent<bitis1>();
		finish.well = Hidden("well");
		finish.puff = Hidden("puff");
		finish.goodjob = Hidden("goodjob");
		finish.failed = Hidden("failed");
		finish.mobil = new GameObject("mobil");
		finish.araba = car;

		Vector3 up = new Vector3(0f, 1f, 0f);
		Vector3 position = Vector3.zero;
		foreach (string slip in args)
		{
			position = position + car.rigidbody.velocity * 0.02f;
			wheel.groundHit = new WheelHit { point = position, normal = up, sidewaysSlip = float.Parse(slip, CultureInfo.InvariantCulture) };
			PlayerLoop.Frame(0.02f);
		}
		// The car drives straight on into the finish.
		wheel.groundHit = new WheelHit { point = position, normal = up, sidewaysSlip = 0f };
		finish.gameObject.SendMessage("OnTriggerEnter", carCollider);
		for (int i = 0; i < 200; i++)
		{
			PlayerLoop.Frame(0.02f);
		}

		Console.WriteLine(hud.Text2.text);
		Console.WriteLine(hud.Text3.text);
		Console.WriteLine(money.Text.text);
		Console.WriteLine(money.Text2.text);
		Console.WriteLine("Skid mark quads: " + marks.mesh.triangles.Length / 6);
		Console.WriteLine("Shown: " + (finish.goodjob.activeSelf ? "goodjob" : "") + (finish.failed.activeSelf ? "failed" : ""));
		Console.WriteLine("Saved money: " + PlayerPrefs.GetInt("money") + ", blm1: " + PlayerPrefs.GetInt("blm1"));
	}

	private static Text NewText(string name)
	{
		return new GameObject(name).AddComponent<Text>();
	}

	private static GameObject Hidden(string name)
	{
		GameObject hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}
}
