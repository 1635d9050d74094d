// A stand-in for the Unity engine, which can't run here: the scene's objects, kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		/// <summary>
		/// The objects of the loaded scene, in the order they were made.
		/// </summary>
		internal static readonly List<GameObject> live = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
			this.transform = this.AddComponent<Transform>();
		}

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Active, with all its parents.
		/// </summary>
		internal bool activeInHierarchy
		{
			get { return this.activeSelf && (this.transform.parent == null || this.transform.parent.gameObject.activeInHierarchy); }
		}

		public Rigidbody rigidbody
		{
			get { return (Rigidbody)this.GetComponent(typeof(Rigidbody)); }
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		/// <summary>
		/// Adds the component and, for a script, runs its Awake at once.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			(component as MonoBehaviour)?.Call("Awake", null);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return this.components.Find(component => type.IsInstanceOfType(component));
		}

		/// <summary>
		/// Calls the method, public or not, on each script of the object; one that returns IEnumerator
		/// starts as a coroutine. The host delivers triggers and button clicks this way.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour script in this.components.OfType<MonoBehaviour>().ToList())
			{
				script.Call(methodName, value);
			}
		}

		internal void Destroy()
		{
			foreach (Transform child in this.transform.children.ToList())
			{
				child.gameObject.Destroy();
			}
			this.destroyed = true;
			this.components.ForEach(component => component.destroyed = true);
			live.Remove(this);
		}
	}
}
