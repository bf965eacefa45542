// Stand-in for the Unity engine: what src/ calls, and a frame loop for the example. Not Unity.
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.parts.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component
	{
		public bool enabled = true;
		public void Invoke(string methodName, float time) => Engine.pending.Add((Engine.frame + (int)MathF.Round(time * 30), this, methodName));
	}

	public class GameObject
	{
		public string name;
		public bool active = true;
		internal List<Component> parts = new();
		public GameObject(string name) { this.name = name; Engine.objects.Add(this); }
		public T AddComponent<T>() where T : Component, new() { var part = new T { gameObject = this }; parts.Add(part); return part; }
		public void SetActive(bool value) { if (active != value) Engine.Log($"{name} active = {value}"); active = value; }
	}

	public class Animator : Component
	{
		public void SetBool(string name, bool value) => Engine.Log($"{gameObject.name} Animator {name} = {value}");
	}

	/// <summary>
	/// Fixed at one frame of 1/30 s here, whereas Unity's deltaTime is each frame's measured
	/// duration.
	/// </summary>
	public static class Time { public static float deltaTime = 1 / 30f; }

	public static class Application
	{
		public static void OpenURL(string url) => Engine.Log("open " + url);
		public static void LoadLevel(int index)
		{
			Engine.Log("load level " + index);
			// Unlike Unity, which loads the level's scene, this stub only empties the object and
			// Invoke lists, so Run's loop ends at that frame.
			Engine.objects.Clear();
			Engine.pending.Clear();
		}
	}

	// Frames of 1/30 s: Start on the first, then Update, then the Invoke calls that have come due.
	public static class Engine
	{
		public static List<GameObject> objects = new();
		internal static List<(int frame, MonoBehaviour script, string method)> pending = new();
		internal static int frame;

		public static void Log(string line) => Console.WriteLine($"{frame / 30f:f2} {line}");

		static void Call(object script, string method) => script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);

		public static void Send(string method) => objects.Where(o => o.active).SelectMany(o => o.parts.OfType<MonoBehaviour>()).Where(s => s.enabled).ToList().ForEach(script => Call(script, method));

		public static void Run(float seconds)
		{
			for (frame = 0; objects.Count > 0; frame++)
			{
				if (frame == 0) Send("Start");
				Send("Update");
				foreach (var due in pending.Where(p => p.frame <= frame).ToList())
					if (pending.Remove(due)) Call(due.script, due.method);
				if (frame >= seconds * 30) return;
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
}
