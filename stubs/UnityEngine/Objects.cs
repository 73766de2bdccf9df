// Stands in for the Unity engine: game objects, their components, and the frame that runs the
// scripts (Awake and Start once, then Update and OnGUI, found by name as the engine finds them).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class ExecuteInEditMode : Attribute {
	}

	public enum Space { Self }

	public class GameObject {
		public string name;
		List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour script) {
				MonoBehaviour.scene.Add(script);
			}
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Vector3 localEulerAngles;

		/// <summary>
		/// Angles simply add here, with no wrapping, unlike Unity, which reports localEulerAngles
		/// within 0 to 360.
		/// </summary>
		public void Rotate (Vector3 eulers, Space relativeTo) {
			localEulerAngles = new Vector3(localEulerAngles.x + eulers.x, localEulerAngles.y + eulers.y, localEulerAngles.z + eulers.z);
		}
	}

	public class Camera : Component {
		public bool isOrthoGraphic;
		public float orthographicSize = 5;
		public float fieldOfView = 60;
	}

	public class WheelCollider : Component {
		public float motorTorque, brakeTorque;
	}

	public class AudioSource : Component {
		public float pitch = 1;
	}

	public class Texture2D {
		public string name;
	}

	public class MonoBehaviour : Component {
		// The host's part: the scripts of the loaded scene, in the order they were added.
		public static List<MonoBehaviour> scene = new List<MonoBehaviour>();
		bool started;

		/// <summary>
		/// Awake waits here for the first frame and OnGUI runs once a frame, unlike Unity, which
		/// calls Awake when the script loads and OnGUI once for each GUI event.
		/// </summary>
		public static void RunFrame () {
			List<MonoBehaviour> fresh = scene.FindAll(script => !script.started);
			foreach (MonoBehaviour script in fresh) {
				script.started = true;
				script.Call("Awake");
			}
			foreach (MonoBehaviour script in fresh) {
				script.Call("Start");
			}
			foreach (MonoBehaviour script in scene.ToArray()) {
				script.Call("Update");
			}
			GUI.drawn.Clear();
			GUI.clicked = false;
			foreach (MonoBehaviour script in scene.ToArray()) {
				GUIUtility.rotation = 0;
				script.Call("OnGUI");
			}
		}

		void Call (string message) {
			MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, null);
			}
		}
	}
}
