// A plain stand-in for the Unity engine: the members that the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) {
	public static readonly Vector3 zero, forward = new(0, 0, 1);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}
public static class Mathf { public static float Lerp (float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f); }
public static class Time { public static float deltaTime = 0.02f; }
public static class Input {
	public static string pressed;
	/// <summary>
	/// Compares the whole console line to the button name, unlike Unity, which reads the Input
	/// Manager's virtual buttons for a press this frame.
	/// </summary>
	public static bool GetButtonDown (string name) => name == pressed;
}
public class RequireComponent : Attribute { public RequireComponent (Type type) { } }
public enum CollisionFlags { None, Below }
public class AudioClip { }
public class Transform { public Vector3 position, localPosition, forward = Vector3.forward; }
public class GameObject {
	public Transform transform = new();
	public List<Component> components = new();
	public T AddComponent<T> () where T : Component, new() {
		components.Add(new T { gameObject = this });
		return (T)components[^1];
	}
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () where T : Component => (T)gameObject.components.Find(c => c is T);
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Camera : Component { public static Camera main; }
public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine("sound"); }
public class CharacterController : Collider {
	/// <summary>
	/// Only adds the motion and floors y at 0, reporting Below there, unlike Unity, which sweeps
	/// the capsule against colliders.
	/// </summary>
	public CollisionFlags Move (Vector3 motion) {
		var position = transform.position + motion;
		transform.position = position with { y = Math.Max(position.y, 0) };
		return position.y <= 0 ? CollisionFlags.Below : CollisionFlags.None;
	}
}
