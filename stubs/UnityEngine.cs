// Stand-in for the Unity engine with just what the scripts and the example call; a game object is its own transform here.
global using Transform = UnityEngine.GameObject;
global using Ray = System.Numerics.Vector3;
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject;
		public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
		public T[] GetComponentsInChildren<T> () => gameObject.activeSelf ? [.. gameObject.components.OfType<T> (), .. gameObject.Cast<GameObject> ().SelectMany (c => c.GetComponentsInChildren<T> ())] : [];
		public object SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
		public static Component Instantiate (Component original, Vector3 position, Quaternion rotation) {
			var o = original.gameObject;
			GameObject copy = new (o.name) { activeSelf = o.activeSelf, position = position };
			foreach (var c in o.components) {
				var clone = (Component)c.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			// Copied children all take the spawn position, unlike Unity, which keeps their
			// offsets.
			foreach (GameObject child in o) Instantiate (child, position, rotation).gameObject.parent = copy;
			return original == o ? copy : copy.components[o.components.IndexOf (original)];
		}
	}

	public class GameObject : Component, IEnumerable {
		public static List<GameObject> all = [];
		public string name;
		public bool activeSelf = true;
		public GameObject parent;
		public Vector3 position;
		public List<Component> components = [];
		public GameObject (string name) {
			this.name = name;
			gameObject = this;
			all.Add (this);
		}
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () {
			T component = new () { gameObject = this };
			components.Add (component);
			return component;
		}
		public IEnumerator GetEnumerator () => all.Where (o => o.parent == this).ToList ().GetEnumerator ();
	}

	public class MonoBehaviour : Component {
		public void StartCoroutine (string methodName) {
			// Runs the routine to its end at once, unlike Unity, which resumes it over frames.
			var routine = (IEnumerator)SendMessage (methodName);
			while (routine.MoveNext ()) ;
		}
	}

	public class Rigidbody : Component { public Vector3 velocity; }
	public class MeshRenderer : Component { public bool enabled = true; }
	public struct RaycastHit { public Transform transform; }
	public struct Quaternion { public static Quaternion identity; }

	public class Camera {
		public static Camera main = new ();
		public Ray ScreenPointToRay (Vector3 position) => new (position.X, 0, position.Y);
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			// Hits the last active object exactly at the vector; Unity tests colliders along the
			// ray.
			hit = new () { transform = GameObject.all.LastOrDefault (o => o.activeSelf && o.position == ray) };
			return hit.transform != null;
		}
	}

	public enum KeyCode { F2 }

	public static class Input {
		public static Vector3 mousePosition;
		public static List<object> held = [];
		public static bool GetMouseButton (int button) => held.Contains (button);
		/// <summary>
		/// True while held, unlike Unity, which reports only the press frame.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) => held.Contains (key);
	}

	public static class Time { public static float fixedDeltaTime = 0.02f; }

	public static class Extensions {
		public static void Scale (this ref Vector3 vector, Vector3 scale) => vector *= scale;
	}
}
