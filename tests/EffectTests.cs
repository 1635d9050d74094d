/*
 * Checks the timed effects by counting 0.02 s frames. Picture cycles must switch at fixed frame
 * numbers and repeat, and a timed object must be destroyed after its timeout, with or without its
 * children.
 */
using UnityEngine;
using Xunit;

public class EffectTests : Scene
{
	/// <summary>
	/// The frames, counted from 1, on which another picture came up, with its name.
	/// </summary>
	private static string Switches(MonoBehaviour cycle, int frames)
	{
		string switches = "";
		string shown = Shown(cycle);
		// Frames are counted from 1, and a switch is noted only when the set of shown names
		// changes.
		for (int frame = 1; frame <= frames; frame++)
		{
			PlayerLoop.Frame(0.02f);
			if (Shown(cycle) != shown)
			{
				shown = Shown(cycle);
				switches += frame + ":" + shown + " ";
			}
		}
		return switches;
	}

	[Fact]
	public void PictureCyclesSwitchAtTheirFrameCountsThenStartOver()
	{
		// gife repeats every 100 frames (resim1 at 9 and at 109), and gife1 repeats every 240
		// (resim1 at 19 and at 259).
		Assert.Equal("9:resim1 39:resim2 59:resim3 79:resim4 99:resim5 109:resim1 139:resim2 ", Switches(Add<gife>(), 140));
		Assert.Equal("19:resim1 59:resim2 119:resim3 179:resim4 239:resim5 259:resim1 299:resim2 ", Switches(Add<gife1>(), 300));
	}

	[Fact]
	public void TimedObjectIsDestroyedAfterItsTimeOutAndCanLetItsChildrenGo()
	{
		TimedObjectDestructor timed = Add<TimedObjectDestructor>();
		timed.detachChildren = true;
		GameObject child = new GameObject("child");
		child.transform.parent = timed.transform;
		PlayerLoop.Frame(0.5f);
		Assert.True(timed.gameObject);
		// Two half-second frames make 1 s, the timeout these tests expect.
		PlayerLoop.Frame(0.5f);
		Assert.False(timed.gameObject);
		Assert.True(child);
		Assert.Null(child.transform.parent);
	}

	[Fact]
	public void TimedObjectTakesItsChildrenAlongUnlessItDetachesThem()
	{
		TimedObjectDestructor timed = Add<TimedObjectDestructor>();
		GameObject child = new GameObject("child");
		child.transform.parent = timed.transform;
		PlayerLoop.Frame(1f);
		Assert.False(timed.gameObject);
		// Without detachChildren, destroying the object takes the child with it.
		Assert.False(child);
	}
}
