// Stand-in for the Unity engine: only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion { public static Quaternion identity; }

	public class HideInInspector : Attribute { }

	public static class Time { public static float deltaTime; }

	public class Object
	{
		/// <summary>
		/// Unlike Unity, which clones the whole object, the clone here gets only the tag and
		/// position; rotation is ignored.
		/// </summary>
		public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation){
			GameObject clone = new GameObject { tag = original.tag };
			clone.transform.position = position;
			return clone;
		}

		/// <summary>
		/// Removes at once, whereas Unity destroys after the current frame's updates.
		/// </summary>
		public static void Destroy(Component component) => component.gameObject.components.Remove(component);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform : Component { public Vector3 position, localScale; }

	public class MonoBehaviour : Component { public bool enabled = true; }

	public class GameObject : Object
	{
		static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;

		public GameObject(){
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public static GameObject FindWithTag(string tag) => scene.Find(g => g.tag == tag);

		public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(g => g.tag == tag).ToArray();

		public T AddComponent<T>() where T : Component, new(){
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

		public void SendMessage(string methodName){
			bool received = false;
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, null);
				received |= method != null;
			}
			if (!received)
				Console.WriteLine("SendMessage " + methodName + " has no receiver!");
		}
	}
}
