// A stand-in for the Unity engine, which can't run here: a UI text, held as a string with nothing drawn.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
