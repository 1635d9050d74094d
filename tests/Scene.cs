using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in engine keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a fresh scene with no saved keys and normal time; the helpers do the host's
/// part of wiring a scene.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Application.LoadLevel("test");
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1f;
	}

	/// <summary>
	/// The script on an object of its own, each GameObject field wired to a hidden object named after
	/// the field and each Text field to a text of its own, as a scene would wire them.
	/// </summary>
	protected static T Add<T>() where T : MonoBehaviour, new()
	{
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				GameObject wired = new GameObject(field.Name);
				wired.SetActive(false);
				field.SetValue(script, wired);
			}
			else if (field.FieldType == typeof(Text))
			{
				field.SetValue(script, new GameObject(field.Name).AddComponent<Text>());
			}
		}
		return script;
	}

	protected static GameObject Wired(object script, string field)
	{
		return (GameObject)script.GetType().GetField(field).GetValue(script);
	}

	/// <summary>
	/// The names of the script's GameObject fields that are shown, in their order.
	/// </summary>
	protected static string Shown(object script)
	{
		return string.Join(" ", script.GetType().GetFields().Where(field => field.FieldType == typeof(GameObject)).Select(field => (GameObject)field.GetValue(script)).Where(wired => wired.activeSelf).Select(wired => wired.name));
	}

	protected static void Frames(int count, float seconds)
	{
		for (int i = 0; i < count; i++)
		{
			PlayerLoop.Frame(seconds);
		}
	}

	protected static Collider Collider(string tag)
	{
		GameObject other = new GameObject(tag);
		other.tag = tag;
		return other.AddComponent<Collider>();
	}
}
