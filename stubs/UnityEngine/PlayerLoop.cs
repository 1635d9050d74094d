// A stand-in for the Unity engine, which can't run here: the host's frame loop and its mouse clicks.
using System;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal static int frameCount;

		/// <summary>
		/// One frame of the given real seconds over the scripts of active objects: Start once, FixedUpdate
		/// unless paused, Update, the Invokes and coroutines that are due, LateUpdate, OnGUI.
		/// </summary>
		public static void Frame(float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Run(null);
			if (Time.timeScale > 0f)
			{
				Run(script => script.Call("FixedUpdate", null));
			}
			Run(script => script.Call("Update", null));
			Run(script => script.RunDue());
			Run(script => script.Call("LateUpdate", null));
			Run(script => script.Call("OnGUI", null));
			GUI.clicked = false;
		}

		/// <summary>
		/// A click at this screen point (GUI coordinates, y down), seen by the next OnGUI pass.
		/// </summary>
		public static void Click(float x, float y)
		{
			GUI.clicked = true;
			GUI.clickX = x;
			GUI.clickY = y;
		}

		private static void Run(Action<MonoBehaviour> message)
		{
			foreach (MonoBehaviour script in GameObject.live.ToList().SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>()).ToList())
			{
				if (script.destroyed || !script.gameObject.activeInHierarchy)
				{
					continue;
				}
				if (!script.started)
				{
					script.started = true;
					script.Call("Start", null);
				}
				message?.Invoke(script);
			}
		}
	}
}
