// A stand-in for the Unity engine, which can't run here: components and the physics data the host sets on them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}

		public Component GetComponent(Type type)
		{
			return this.gameObject.GetComponent(type);
		}
	}

	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		private Transform parentTransform;

		public Transform parent
		{
			get { return this.parentTransform; }
			set
			{
				this.parentTransform?.children.Remove(this);
				this.parentTransform = value;
				value?.children.Add(this);
			}
		}

		public void DetachChildren()
		{
			foreach (Transform child in this.children.ToList())
			{
				child.parent = null;
			}
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Collider : Component
	{
	}

	public class WheelCollider : Collider
	{
		/// <summary>
		/// The contact that the host's physics found on this step; null while the wheel is off the ground.
		/// </summary>
		public WheelHit? groundHit;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = this.groundHit.GetValueOrDefault();
			return this.groundHit.HasValue;
		}
	}

	public struct WheelHit
	{
		public Vector3 point;

		public Vector3 normal;

		public float sidewaysSlip;
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}
}
