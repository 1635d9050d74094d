// A stand-in for the Unity engine, which can't run here: the base of every engine object.
using System;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		/// <summary>
		/// A GameObject goes with its children and all their components.
		/// </summary>
		public static void DestroyObject(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				gameObject.Destroy();
			}
			else
			{
				obj.destroyed = true;
			}
		}

		/// <summary>
		/// A live component of the type on any object of the scene, else null.
		/// </summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject gameObject in GameObject.live)
			{
				Component component = gameObject.GetComponent(type);
				if (component)
				{
					return component;
				}
			}
			return null;
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}
	}
}
