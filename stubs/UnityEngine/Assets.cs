// A stand-in for the Unity engine, which can't run here: assets, held as plain data with nothing drawn or played.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material : Object
	{
		public Color color;
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];

		public Vector3[] normals = new Vector3[0];

		public Vector4[] tangents = new Vector4[0];

		public Color[] colors = new Color[0];

		public int[] triangles = new int[0];
	}
}
