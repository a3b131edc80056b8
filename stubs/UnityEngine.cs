// Stands in for the Unity engine: what src/ calls, and a scene, clock and player loop for example/.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public struct Vector3 {}
public struct Quaternion {}

public class Object {
	public string name;
	internal float end = float.MaxValue;
	/// <summary>
	/// Position and rotation are ignored in this stub, unlike Unity, which places the clone at
	/// them.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var source = original as GameObject ?? ((Component)original).gameObject;
		var copy = new GameObject(source.name);
		foreach (var component in source.components) {
			var clone = (Component)component.MemberwiseClone();
			clone.gameObject = copy;
			copy.components.Add(clone);
		}
		Player.scene.Add(copy);
		return original == source ? copy : copy.components[source.components.IndexOf((Component)original)];
	}
	public static void Destroy(Object obj, float t) => obj.end = Math.Min(obj.end, Time.time + t);
}

public class GameObject : Object {
	public List<Component> components = new();
	public Transform transform;
	internal bool started;
	public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; }
	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public void SendMessage(string methodName) {
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Collider collider => gameObject.components.Find(c => c is Collider) as Collider;
	public AudioSource audio => gameObject.components.Find(c => c is AudioSource) as AudioSource;
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
	/// <summary>
	/// Always returns itself in this stub, unlike Unity, which returns the topmost transform of the
	/// hierarchy.
	/// </summary>
	public Transform root => this;
}

public class MonoBehaviour : Component {}
public class Rigidbody : Component {}
public class Collider : Component {}
public class ParticleEmitter : Component { public bool emit; }
public class AudioClip : Object {}

public class AudioSource : Component {
	public AudioClip clip;
	public bool isPlaying;
	public void Play() => isPlaying = clip != null;
	public void Stop() => isPlaying = false;
}

/// <summary>
/// Does nothing in this stub, unlike Unity, which stops the two colliders from colliding.
/// </summary>
public static class Physics { public static void IgnoreCollision(Collider collider1, Collider collider2) {} }

public static class Input {
	public static string heldKey;
	public static bool GetKey(string name) => name == heldKey;
}

/// <summary>
/// Advanced by one per Player.Frame here, unlike Unity, where it counts elapsed seconds.
/// </summary>
public static class Time { public static float time; }

public static class Player {
	public static List<GameObject> scene = new();
	public static void Frame() {
		foreach (var gameObject in scene.ToArray()) {
			if (!gameObject.started) gameObject.SendMessage("Start");
			gameObject.started = true;
			gameObject.SendMessage("Update");
		}
		Time.time += 1;
		scene.RemoveAll(gameObject => gameObject.end <= Time.time);
	}
}
