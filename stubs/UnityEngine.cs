// Stand-in for the Unity engine: it draws, simulates and animates nothing; it prints what the scripts ask of it.
using System;
using System.Collections.Generic;
namespace UnityEngine;
public struct Vector3(float x, float y, float z) {
	public float x = x, y = y, z = z;
	public static Vector3 up => new(0, 1, 0);
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 Scale(Vector3 a, Vector3 b) => new(a.x * b.x, a.y * b.y, a.z * b.z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public override string ToString() => $"({x}, {y}, {z})";
}
public struct Quaternion {
	public Vector3 eulerAngles;
	public static Quaternion identity => new();
	// Turns from up only, as src/ always does, so from is not read.
	public static Quaternion FromToRotation(Vector3 from, Vector3 to) => new() { eulerAngles = new(MathF.Acos(to.y) * 180 / MathF.PI, MathF.Atan2(to.x, to.z) * 180 / MathF.PI, 0) };
}
public class Object {
	public string name;
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var copy = new GameObject(original.name + "(Clone)");
		copy.components = ((GameObject)original).components.ConvertAll(c => (Component)c.MemberwiseClone());
		copy.components.ForEach(c => c.gameObject = copy);
		copy.transform.position = position;
		copy.transform.rotation = rotation;
		Console.WriteLine($"{copy.name} at {position} turned {rotation.eulerAngles}");
		return copy;
	}
	public static void Destroy(Object obj, float t = 0) {
		// Destroy uses t only in its message: a component is removed at once and a GameObject
		// stays, unlike Unity, which destroys either after the delay.
		if (obj is Component c) c.gameObject.components.Remove(c);
		Console.WriteLine($"{(obj is Component ? obj.GetType().Name : obj.name)} goes in {t} s");
	}
}
public class GameObject : Object {
	public List<Component> components = new();
	public GameObject(string name, params Type[] components) { this.name = name; AddComponent(typeof(Transform)); foreach (var type in components) AddComponent(type); }
	public Component AddComponent(Type type) { var c = (Component)Activator.CreateInstance(type); c.gameObject = this; components.Add(c); return c; }
	public Component GetComponent(string typeName) => components.Find(c => c.GetType().Name == typeName);
	public Transform transform => (Transform)GetComponent("Transform");
	public Rigidbody rigidbody => (Rigidbody)GetComponent("Rigidbody");
	public Renderer renderer => (Renderer)GetComponent("Renderer");
	public Animation animation => (Animation)GetComponent("Animation");
}
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Rigidbody rigidbody => gameObject.rigidbody;
	public Collider collider => (Collider)gameObject.GetComponent("Collider");
}
public class MonoBehaviour : Component {}
public class Collider : Component {}
public class Material {}
public class Renderer : Component { public Material material = new(); }
public class Transform : Component {
	/// <summary>
	/// Here forward is a fixed field that rotation never changes, unlike Unity, where it follows
	/// the rotation.
	/// </summary>
	public Vector3 position, localScale = new(1, 1, 1), forward = new(0, 0, 1);
	public Quaternion rotation;
	public Transform parent;
}
public class Rigidbody : Component { public bool isKinematic; public void AddForce(Vector3 force) => Console.WriteLine($"{gameObject.name} pushed by {force}"); }
public enum WrapMode { Default, Loop }
public class AnimationCurve { public float endTime; public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) => new() { endTime = timeEnd }; }
public class AnimationClip : Object {
	public float length;
	public string property;
	public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { property = type.Name + "." + propertyName; length = curve.endTime; }
}
public class AnimationState { public AnimationClip clip; public float speed = 1; }
public class Animation : Component {
	public AnimationClip clip;
	public WrapMode wrapMode;
	Dictionary<string, AnimationState> states = new();
	public AnimationState this[string name] => states[name];
	public void AddClip(AnimationClip clip, string name) => states[name] = new() { clip = clip };
	public void Play(string name) => Console.WriteLine($"{gameObject.name} plays {name} {wrapMode}, {states[name].clip.property} over {states[name].clip.length} s");
}
public class Collision {
	public GameObject gameObject;
	public ContactPoint[] contacts;
	public Vector3 relativeVelocity;
}
public struct ContactPoint { public Vector3 point, normal; }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public static class Time { public static float fixedTime; }
public static class Input {
	public static string buttonDown;
	/// <summary>
	/// This gives true on every call while the name matches, unlike Unity, which gives true only in
	/// the frame the button goes down.
	/// </summary>
	public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
}
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

