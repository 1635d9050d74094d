// A stand-in for the Unity engine, which can't run here: scripts, their messages, Invoke and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		/// <summary>
		/// An Invoke (method) or a coroutine (body), due once both the frame and the scaled time are reached.
		/// </summary>
		private sealed class Routine
		{
			public string method;

			public IEnumerator body;

			public int dueFrame;

			public float dueTime;
		}

		private readonly List<Routine> routines = new List<Routine>();

		internal bool started;

		public void Invoke(string methodName, float time)
		{
			this.routines.Add(new Routine { method = methodName, dueFrame = PlayerLoop.frameCount + 1, dueTime = Time.time + time });
		}

		/// <summary>
		/// Runs the coroutine up to its first yield at once, as Unity does.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Routine coroutine = new Routine { body = routine };
			if (Advance(coroutine))
			{
				this.routines.Add(coroutine);
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield: a WaitForSeconds waits that long in scaled time, anything
		/// else one frame. False once it has ended.
		/// </summary>
		private static bool Advance(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				return false;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.dueFrame = PlayerLoop.frameCount + 1;
			routine.dueTime = Time.time + (wait != null ? wait.seconds : 0f);
			return true;
		}

		internal void RunDue()
		{
			foreach (Routine routine in this.routines.ToList())
			{
				if (this.destroyed || routine.dueFrame > PlayerLoop.frameCount || routine.dueTime > Time.time)
				{
					continue;
				}
				if (routine.body == null)
				{
					this.routines.Remove(routine);
					this.Call(routine.method, null);
				}
				else if (!Advance(routine))
				{
					this.routines.Remove(routine);
				}
			}
		}

		/// <summary>
		/// Calls a message by name, public or not, if the script has it; one that returns IEnumerator
		/// starts as a coroutine.
		/// </summary>
		internal void Call(string methodName, object value)
		{
			MethodInfo method = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return;
			}
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			IEnumerator routine = method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null) as IEnumerator;
			if (routine != null)
			{
				this.StartCoroutine(routine);
			}
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
