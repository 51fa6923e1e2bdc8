// Stand-in of the Unity engine (which no registry here serves): objects, components and scripts,
// with only the members that the game's scripts call. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		// Keeps the object through scene loads (Host.LoadScene drops all the others).
		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}

		// Active objects only, and their components, as the engine does.
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return GameObject.all.Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.Prepend<Object>(g)).OfType<T>().ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		// Every object of the loaded scene, and those kept from earlier ones, in creation order.
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			AddComponent<Transform>();
		}

		public Transform transform => (Transform)components[0];
		public bool activeInHierarchy => active;
		public void SetActive(bool value) => active = value;

		// A script gets Awake as soon as it is added.
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour script)
				Host.Send(script, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		// Like the engine, Find sees active objects only and gives null when none has the name.
		public static GameObject Find(string name) => all.FirstOrDefault(g => g.active && g.name == name);
		public static GameObject[] FindGameObjectsWithTag(string tag) => all.Where(g => g.active && g.tag == tag).ToArray();

		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var primitive = new GameObject(type.ToString());
			primitive.AddComponent<Renderer>();
			return primitive;
		}
	}

	public enum PrimitiveType { Sphere }

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public static void print(object message) => Debug.Log(message);
	}

	// No parents: local and world values are the same. A Translate and up follow the object's own
	// axes, turned by eulerAngles.
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }
		public Vector3 up => Turn(Vector3.up);
		public void Translate(Vector3 translation) => position += Turn(translation);

		// Turns v by eulerAngles in degrees, as the engine does: about z first, then x, then y.
		Vector3 Turn(Vector3 v)
		{
			double r = Math.PI / 180;
			float cz = (float)Math.Cos(eulerAngles.z * r), sz = (float)Math.Sin(eulerAngles.z * r);
			float cx = (float)Math.Cos(eulerAngles.x * r), sx = (float)Math.Sin(eulerAngles.x * r);
			float cy = (float)Math.Cos(eulerAngles.y * r), sy = (float)Math.Sin(eulerAngles.y * r);
			v = new Vector3(v.x * cz - v.y * sz, v.x * sz + v.y * cz, v.z);
			v = new Vector3(v.x, v.y * cx - v.z * sx, v.y * sx + v.z * cx);
			return new Vector3(v.x * cy + v.z * sy, v.y, v.z * cy - v.x * sy);
		}
	}
}
