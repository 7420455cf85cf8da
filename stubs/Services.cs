// Stand-in for Unity's services and blank parts (UnityEngine, UnityEngine.SceneManagement): not Unity. Scenes load
// through Host; sounds, particles, URLs and text are printed, nothing is played, drawn or sent.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Kept in memory for the run; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }
	}

	public static class Application
	{
		public static string loadedLevelName { get { return Host.sceneName; } }

		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel(string name) { Host.nextScene = name; }
		public static void Quit() { Host.Print("the game quits"); Host.quit = true; }
		public static void OpenURL(string url) { Host.Print("opens " + url + " (nothing goes to the network)"); }
	}

	public enum ScreenOrientation { LandscapeLeft, LandscapeRight, Portrait }

	public static class Screen
	{
		public static bool fullScreen;
		public static ScreenOrientation orientation;
	}

	public enum KeyCode { None, Escape, Space, Return, Mouse0 }

	public static class Input
	{
		public static Vector3 mousePosition;
		/// <summary>The host holds a key for one frame, the frame it goes down.</summary>
		public static bool GetKeyDown(KeyCode key) { return Host.key == key; }
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Print(System.Convert.ToString(message)); }
	}

	public static class GUILayout
	{
		public static void Label(string text) { Host.Print("label: " + text); }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }

		/// <summary>True when the host clicks the button of that text.</summary>
		public static bool Button(string text)
		{
			Host.Print("button: " + text);
			return text == Host.guiClick;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main { get { return GameObject.Find("Main Camera").GetComponent<Camera>(); } }

		/// <summary>The screen and the world share their units here.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Host.Print("sound " + name + " plays");
		}
	}

	public class ParticleSystem : Component
	{
		public void Play() { Host.Print("particles " + name + " play"); }
	}

	public class Renderer : Component
	{
		public Material sharedMaterial = new Material();
		public int sortingOrder;
	}

	public class ParticleSystemRenderer : Renderer { }

	public class Material
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public Vector2 GetTextureOffset(string name) { return offsets.TryGetValue(name, out Vector2 v) ? v : new Vector2(0f, 0f); }
		public void SetTextureOffset(string name, Vector2 value) { offsets[name] = value; }
	}

	public class BoxCollider : Component { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
	}
}
