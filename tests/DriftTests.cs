/*
 * Drives a car's wheel contact one 0.02 s physics frame at a time and checks the drift keys in
 * PlayerPrefs, the skid-mark mesh, the HUD and money texts, each level's finish trigger and the
 * free-play lap. Scene supplies Add, Wired, Collider, Shown and Frames. Scripts added this way get
 * their Start only on the next PlayerLoop.Frame, which is why most tests run a frame before
 * sending a trigger or a button message.
 */
using UnityEngine;
using Xunit;

public class DriftTests : Scene
{
	/// <summary>
	/// Set by Car and read by Slip, so Car must be called before Slip.
	/// </summary>
	private WheelCollider wheel;

	/// <summary>
	/// The z of the last ground hit, which grows by 0.2 each frame.
	/// </summary>
	private float travelled;

	/// <summary>
	/// A car with its drift scorer on a wheel, driving forward along z.
	/// </summary>
	private c Car()
	{
		GameObject car = new GameObject("car");
		car.AddComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 10f);
		c scorer = Add<c>();
		scorer.vehicle = car;
		this.wheel = scorer.gameObject.AddComponent<WheelCollider>();
		return scorer;
	}

	private static MeshFilter SkidmarksManager()
	{
		GameObject manager = new GameObject("SkidmarksManager");
		manager.AddComponent<Skidmarks>();
		return manager.AddComponent<MeshFilter>();
	}

	/// <summary>
	/// One physics frame with the wheel slipping sideways by that much.
	/// </summary>
	private void Slip(float slip)
	{
		// 0.2 is 10 units per second times 0.02 s, so the hit keeps pace with the Rigidbody's
		// velocity.
		this.travelled += 0.2f;
		this.wheel.groundHit = new WheelHit { point = new Vector3(0f, 0f, this.travelled), normal = new Vector3(0f, 1f, 0f), sidewaysSlip = slip };
		PlayerLoop.Frame(0.02f);
	}

	[Fact]
	public void DriftingScoresTheStreakAndLaysJoinedSkidMarks()
	{
		c scorer = this.Car();
		MeshFilter marks = SkidmarksManager();
		string streaks = "";
		// Each expected pair is the PlayerPrefs streak and the scorer's total. Slips of 8 give
		// streaks 1, 2 and 3, so the total goes 1, 3, 6. The slip of 2 resets the streak to 0 and
		// leaves the total at 6. The slip of 9 then starts over at 1, making the total 7.
		foreach (float slip in new[] { 8f, 8f, 8f, 2f, 9f })
		{
			this.Slip(slip);
			streaks += PlayerPrefs.GetInt("driftpuan") + "/" + scorer.driftpuantopla + " ";
		}
		Assert.Equal("1/1 2/3 3/6 0/6 1/7 ", streaks);
		// A quad exists only for a mark joined to the one before it, so the break at slip 2 keeps
		// the two streaks apart in the mesh.
		Assert.Equal(2, marks.mesh.triangles.Length / 6);
		// The first mark lies 0.4 ahead of its hit (two steps at 10 per second), lifted by the ground
		// offset, half a mark width to the side, with the slip over 25 as its alpha.
		Vector3 corner = marks.mesh.vertices[0];
		// The travel along +z crossed with up points to -x, and half of the 0.275 mark width gives
		// 0.1375.
		Assert.Equal(-0.1375f, corner.x, 4);
		Assert.Equal(0.02f, corner.y, 4);
		Assert.Equal(0.6f, corner.z, 4);
		Assert.Equal(0.32f, marks.mesh.colors[0].a, 4);
	}

	[Fact]
	public void SlipCountsEitherWayAndEndsTheStreakAtFive()
	{
		c scorer = this.Car();
		SkidmarksManager();
		for (int i = 0; i < 4; i++)
		{
			// Negative slips are sent to check that a drift to the other side also counts.
			this.Slip(-8f);
		}
		Assert.Equal(4, PlayerPrefs.GetInt("driftpuan"));
		Assert.Equal(1, PlayerPrefs.GetInt("driftpuantoplas"));
		Assert.Equal(14, PlayerPrefs.GetInt("driftpuanhepsi"));
		this.Slip(5f);
		Assert.Equal(0, PlayerPrefs.GetInt("driftpuan"));
		// The total of 10 is 1 + 2 + 3 + 4 from the four-frame streak that the slip of 5 ends.
		Assert.Equal(10, scorer.driftpuantopla);
	}

	[Fact]
	public void WithoutSkidmarksNothingIsScored()
	{
		// No SkidmarksManager object is made here.
		c scorer = this.Car();
		this.Slip(9f);
		this.Slip(9f);
		Assert.Equal(0, scorer.driftpuantopla);
		Assert.Equal(0, PlayerPrefs.GetInt("driftpuan"));
	}

	[Fact]
	public void ScoreAndMoneyDisplaysShowTheSavedKeys()
	{
		// The keys are set before Add, so the displays read them on their first frame.
		PlayerPrefs.SetInt("driftpuantoplas", 285);
		PlayerPrefs.SetInt("driftpuan", 7);
		PlayerPrefs.SetInt("money", 1200);
		PlayerPrefs.SetInt("driftpuanhepsi", 2925);
		puanlarigoster hud = Add<puanlarigoster>();
		moneyyazdir money = Add<moneyyazdir>();
		PlayerLoop.Frame(0.02f);
		Assert.Equal("Drift Score : 285", hud.Text2.text);
		Assert.Equal("Drift + 7", hud.Text3.text);
		Assert.Equal(285, puanlarigoster.driftpuantopla);
		Assert.Equal(7, puanlarigoster.driftpuan);
		Assert.Equal("Money = 1200", money.Text.text);
		// 292 is the saved 285 plus the current streak of 7.
		Assert.Equal("Drift Score = 292", money.Text2.text);
	}

	/// <summary>
	/// The car enters the level's finish with this score shown on the HUD.
	/// </summary>
	private static T Finish<T>(int score) where T : MonoBehaviour, new()
	{
		PlayerPrefs.SetInt("driftpuantoplas", score);
		Add<puanlarigoster>();
		T finish = Add<T>();
		// The wired objects are switched on, so that Shown can report the finish hiding them.
		Wired(finish, "mobil").SetActive(true);
		Wired(finish, "araba").SetActive(true);
		// This frame runs the Start of the HUD and the finish before the trigger arrives.
		PlayerLoop.Frame(0.02f);
		finish.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
		return finish;
	}

	[Fact]
	public void FinishingAtTheTargetUnlocksTheLevelAndPaysAfterThreeSeconds()
	{
		PlayerPrefs.SetInt("money", 1200);
		bitis1 finish = Finish<bitis1>(250);
		// A second collider of the car enters too; the prize is still paid once.
		finish.gameObject.SendMessage("OnTriggerEnter", Collider("Player"));
		Assert.Equal(1, PlayerPrefs.GetInt("blm1"));
		Assert.Equal("well mobil araba", Shown(finish));
		// At 2.5 s after the trigger nothing is paid yet. The next 0.5 s frame reaches 3 s, and
		// the 500 is added.
		PlayerLoop.Frame(2f);
		PlayerLoop.Frame(0.5f);
		Assert.Equal("mobil araba", Shown(finish));
		Assert.Equal(1200, PlayerPrefs.GetInt("money"));
		PlayerLoop.Frame(0.5f);
		Assert.Equal("goodjob", Shown(finish));
		Assert.Equal(1700, PlayerPrefs.GetInt("money"));
	}

	[Fact]
	public void FinishingBelowTheTargetFailsAfterTwoSecondsWithoutPay()
	{
		PlayerPrefs.SetInt("money", 1200);
		bitis1 finish = Finish<bitis1>(249);
		Assert.Equal("puff mobil araba", Shown(finish));
		// At 1.5 s the failure is not shown yet; the next frame reaches 2 s.
		PlayerLoop.Frame(1.5f);
		Assert.Equal("puff mobil araba", Shown(finish));
		PlayerLoop.Frame(0.5f);
		Assert.Equal("failed", Shown(finish));
		// Three more seconds pass, and the failed state stays with no pay.
		Frames(3, 1f);
		Assert.Equal("failed", Shown(finish));
		Assert.Equal(1200, PlayerPrefs.GetInt("money"));
		Assert.Equal(0, PlayerPrefs.GetInt("blm1"));
	}

	[Fact]
	public void EachLevelHasItsTargetAndLevelTenPaysTwoThousand()
	{
		AssertTarget<bitis1>(1, 250);
		AssertTarget<bitis2>(2, 300);
		AssertTarget<bitis3>(3, 450);
		AssertTarget<bitis4>(4, 500);
		AssertTarget<bitis5>(5, 600);
		AssertTarget<bitis6>(6, 400);
		AssertTarget<bitis7>(7, 1000);
		AssertTarget<bitis8>(8, 750);
		AssertTarget<bitis9>(9, 1500);
		AssertTarget<bitis10>(10, 800);
		// Loading the level destroys the objects of the previous Finish, so this run starts on its
		// own.
		Application.LoadLevel("BLM10");
		Finish<bitis10>(800);
		// Two frames add up to 3 s, the wait before payment.
		PlayerLoop.Frame(2f);
		PlayerLoop.Frame(1f);
		Assert.Equal(2000, PlayerPrefs.GetInt("money"));
	}

	private static void AssertTarget<T>(int level, int target) where T : MonoBehaviour, new()
	{
		Application.LoadLevel("BLM" + level);
		Assert.StartsWith("puff", Shown(Finish<T>(target - 1)));
		// The score reaches the target during the failure's waits: the run still fails unpaid.
		PlayerPrefs.SetInt("driftpuantoplas", target);
		// Four seconds are more than the 2 s failure wait, so a late pay or unlock would show up
		// here.
		Frames(4, 1f);
		Assert.Equal(0, PlayerPrefs.GetInt("blm" + level));
		Assert.Equal(0, PlayerPrefs.GetInt("money"));
		Assert.StartsWith("well", Shown(Finish<T>(target)));
		Assert.Equal(1, PlayerPrefs.GetInt("blm" + level));
	}

	[Fact]
	public void FreePlayLapPaysTheDriftScoreAtTheFinishGate()
	{
		PlayerPrefs.SetInt("money", 100);
		PlayerPrefs.SetInt("driftpuantoplas", 2345);
		Add<puanlarigoster>();
		turluk lap = Add<turluk>();
		parayazdir reward = Add<parayazdir>();
		lap.son.SetActive(true);
		lap.araba.SetActive(true);
		lap.tuslar.SetActive(true);
		PlayerLoop.Frame(0.02f);
		// Money drops to 5 after the first frame, yet the final check expects 100 plus the prize.
		// The payout must therefore add to the amount read at the start.
		PlayerPrefs.SetInt("money", 5);
		string gates = "";
		foreach (string gate in new[] { "baslangic", "temas1", "temas2", "sonmu", "sonmu" })
		{
			lap.gameObject.SendMessage("OnTriggerEnter", Collider(gate));
			gates += Shown(lap) + ", ";
		}
		Assert.Equal("temas1 araba tuslar, temas1 temas2 araba tuslar, temas1 temas2 sonmu araba tuslar, basla sonmu araba tuslar, basla son sonmu araba tuslar, ", gates);
		lap.gameObject.SendMessage("OnTriggerEnter", Collider("son"));
		PlayerLoop.Frame(0.5f);
		Assert.Equal(5, PlayerPrefs.GetInt("money"));
		PlayerLoop.Frame(0.5f);
		Assert.Equal("basla son sonmu sonmenu", Shown(lap));
		// A range is accepted rather than one exact prize.
		Assert.InRange(turluk.kazanilanpara, 236, 240);
		Assert.Equal(100 + turluk.kazanilanpara, PlayerPrefs.GetInt("money"));
		// One more frame lets the reward text pick up the prize.
		PlayerLoop.Frame(0.02f);
		Assert.Equal(" + " + turluk.kazanilanpara + " MONEY ", reward.Text.text);
	}
}
