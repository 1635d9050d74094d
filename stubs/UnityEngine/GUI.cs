// A stand-in for the Unity engine, which can't run here: immediate-mode buttons that see the host's clicks.
namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;

		internal static bool clicked;

		internal static float clickX;

		internal static float clickY;

		/// <summary>
		/// True in the OnGUI pass after a host click inside the rect; nothing is drawn.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			return clicked && clickX >= position.x && clickX < position.x + position.width && clickY >= position.y && clickY < position.y + position.height;
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class GUISkin : Object
	{
	}
}
