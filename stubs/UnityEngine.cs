// A plain stand-in for Unity and TextMesh Pro: what src/ calls, and the frame that Program.cs runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
		public override string ToString() => $"({x:0.0}, {y:0.0}, {z:0.0})";
	}
	public struct Quaternion
	{
		public static Quaternion identity;
	}
	public enum ForceMode { Force, VelocityChange }
	public class Transform
	{
		public Vector3 position;
	}
	public record Collision(Component collider);
	public record WaitForSeconds(float seconds);
	public class GameObject
	{
		public static List<GameObject> all = new();
		public string name, tag;
		public Transform transform = new();
		public Component[] components;
		public Func<GameObject> make;
		public GameObject(string name, params Component[] components)
		{
			this.name = name;
			this.components = components;
			foreach (var c in components)
				c.gameObject = this;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static GameObject Find(string name) => all.Find(o => o.name == name);
		public void Send(string message, params object[] args)
		{
			// Only non-public instance methods are found here, so a public Start or Update is
			// never called, unlike Unity, which calls such messages whatever their access.
			foreach (var c in components)
				c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
		}
	}
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public HashSet<Rigidbody> touched = new();
		public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) =>
			velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Time.fixedDeltaTime : 1);
	}
	public class MonoBehaviour : Component
	{
		public static List<(IEnumerator, float)> routines = new();
		public static void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}
		/// <summary>
		/// Removes the object at once, unlike Unity, which destroys it at the end of the frame.
		/// </summary>
		public static void Destroy(GameObject o) => GameObject.all.Remove(o);
		public static T FindObjectOfType<T>() => GameObject.all.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
		public static void Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
		{
			var o = prefab.make();
			o.transform.position = position;
			GameObject.all.Add(o);
			o.Send("Start");
		}
	}
	public static class Time
	{
		public static float time, timeSinceLevelLoad, timeScale = 1, fixedDeltaTime = 0.02f;
		public static float deltaTime => fixedDeltaTime;
		// One physics step.
		public static void Frame()
		{
			var objects = GameObject.all.ToArray();
			var bodies = objects.SelectMany(o => o.components).OfType<Rigidbody>().ToArray();
			foreach (var o in objects)
				o.Send("FixedUpdate");
			foreach (var b in bodies)
				b.transform.position += b.velocity * deltaTime;
			// touched is never cleared, so each pair fires OnCollisionEnter only once, unlike
			// Unity, which fires it again after the bodies part.
			foreach (var a in bodies)
				foreach (var b in bodies)
					if (a != b && Math.Abs(a.transform.position.x - b.transform.position.x) < 1
						&& Math.Abs(a.transform.position.z - b.transform.position.z) < 1 && a.touched.Add(b))
						a.gameObject.Send("OnCollisionEnter", new Collision(b));
			// Time moves by a fixed step whatever timeScale is, unlike Unity, where Time.time and
			// WaitForSeconds slow down with timeScale.
			time += deltaTime;
			timeSinceLevelLoad += deltaTime;
			foreach (var o in objects)
				o.Send("Update");
			foreach (var r in MonoBehaviour.routines.ToArray())
				if (time >= r.Item2 && MonoBehaviour.routines.Remove(r))
					MonoBehaviour.StartCoroutine(r.Item1);
		}
	}
	public static class Input
	{
		public static string keys = "";
		public static bool GetKey(string key) => keys.Contains(key);
	}
	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
}
namespace UnityEngine.SceneManagement
{
	public record Scene(int buildIndex);
	public static class SceneManager
	{
		public static List<Func<GameObject[]>> scenes = new();
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(int buildIndex)
		{
			active = new(buildIndex);
			GameObject.all = new(scenes[buildIndex]());
			MonoBehaviour.routines.Clear();
			Time.timeSinceLevelLoad = 0;
		}
	}
}
namespace TMPro
{
	public class TextMeshProUGUI : UnityEngine.Component
	{
		public string text;
	}
}
