// A plain stand-in for the Unity engine and the UnityScript runtime (Boo.Lang), which are not here:
// only the members that src/ and Play.cs call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public Component GetComponent (Type type) => gameObject.components.Find (type.IsInstanceOfType);
	}

	public class Collider : Component {}

	public class Renderer : Component {
		public Material material = new ();
	}

	public class Material {
		public Color color;
	}

	/// <summary>
	/// Unity's Color is a struct of four floats, but this enum of two names makes Debug.Log print
	/// just red or white.
	/// </summary>
	public enum Color { white, red }

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public List<Transform> children = new ();
		public Vector3 forward => Vector3.Transform (Vector3.UnitZ, rotation);
		public void DetachChildren () => children.Clear ();
	}

	public class GameObject {
		public static List<GameObject> scene = new ();
		public string tag;
		public List<Component> components = new ();
		public Transform transform;

		public GameObject (string tag) {
			this.tag = tag;
			transform = AddComponent<Transform> ();
			scene.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public static GameObject FindWithTag (string tag) => scene.Find (o => o.tag == tag);
	}

	public class MonoBehaviour : Component {
		public void Invoke (string name, float seconds) => Time.calls.Add ((Time.time + seconds, this, name));

		/// <summary>
		/// Removes the object at once, unlike Unity, which waits until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy (GameObject o) {
			GameObject.scene.Remove (o);
			foreach (var child in o.transform.children) {
				Destroy (child.gameObject);
			}
		}

		public static void DestroyObject (GameObject o) => Destroy (o);
	}

	public static class QuaternionExtensions {
		extension (Quaternion) {
			public static Quaternion LookRotation (Vector3 forward) => Quaternion.CreateFromRotationMatrix (
				System.Numerics.Matrix4x4.CreateWorld (Vector3.Zero, -forward, Vector3.UnitY));
		}
	}

	public static class Time {
		/// <summary>
		/// deltaTime stays 0.02 here, unlike Unity, where it is the measured frame time.
		/// </summary>
		public static float time, deltaTime = 0.02f;
		public static List<(float due, object target, string name)> calls = new ();

		// One frame: runs each Invoke that has fallen due.
		public static void Step () {
			time += deltaTime;
			foreach (var call in calls.FindAll (c => c.due <= time)) {
				calls.Remove (call);
				call.target.GetType ().GetMethod (call.name).Invoke (call.target, null);
			}
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		public static KeyCode held;
		public static bool GetKey (KeyCode key) => key == held;
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public class GUILayoutOption {}

	public static class GUILayout {
		public static void Label (string text, GUILayoutOption[] options) => Console.WriteLine (text);
	}

	public static class Application {
		public static void LoadLevel (object level) => Console.WriteLine ("Loading level " + level);
		public static void Quit () => Console.WriteLine ("Quit");
	}
}

namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static string op_Addition (string left, object right) => left + right;
	}
}
