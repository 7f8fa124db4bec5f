// Plain stand-in of the Unity engine for running the scripts here: objects, their components and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string name;
		public string tag;
		public bool active = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject (string name = "GameObject") {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T> () where T : Component, new() {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T>().ToArray();
		}

		// Calls the method of that name, public or private, on every script of the object.
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour>()) {
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A missing method is skipped silently; Unity's SendMessage by default logs an
				// error when no script receives it.
				if (method == null) continue;
				object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
				method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
			}
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			// Angles simply add here; Unity keeps eulerAngles wrapped into 0 to 360.
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
		}
	}
}
