// Stand-ins for the Unity engine and NGUI's UIButton.
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public enum KeyCode { Escape }

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 forward => new() { z = 1 };
		public static Vector3 operator * (Vector3 v, float f) => new() { x = v.x * f, y = v.y * f, z = v.z * f };
	}

	public class Transform {
		public Vector3 position;
		public void Translate (Vector3 v) { position.x += v.x; position.y += v.y; position.z += v.z; }
	}

	/// <summary>
	/// Settable here, unlike Unity's read-only deltaTime.
	/// </summary>
	public static class Time { public static float deltaTime; }

	public static class Input {
		public static KeyCode? keyUp;
		public static bool GetKeyUp (KeyCode key) => keyUp == key;
	}

	public static class Debug { public static void Log (object message) => System.Console.WriteLine(message); }

	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		// No frames here: runs it through at once.
		public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class AudioSource : MonoBehaviour {
		public int timesPlayed;
		public void Play () { timesPlayed++; }
	}

	public class GameObject (string name) {
		public string name = name;
		public bool activeSelf = true;
		public Transform transform = new();
		readonly System.Collections.Generic.List<MonoBehaviour> components = new();
		public void SetActive (bool value) { activeSelf = value; }
		/// <summary>
		/// Awake does not run here, unlike Unity's AddComponent on an active object.
		/// </summary>
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// Components without the method are skipped silently, whereas Unity logs an error by
		/// default.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public class UIButton : UnityEngine.MonoBehaviour {
	public static UIButton current;
	public System.Action onClick;

	void OnClick () {
		current = this;
		onClick();
	}
}
