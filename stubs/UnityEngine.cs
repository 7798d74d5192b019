// A plain stand-in for the Unity engine: only what src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
global using Vector4 = System.Numerics.Vector4;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine;

public static class Extensions
{
	extension(Vector3 v)
	{
		public float z => v.Z;
		public static Vector3 forward => Vector3.UnitZ;
	}

	extension(Quaternion)
	{
		public static Quaternion LookRotation(Vector3 forward) =>
			Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, Vector3.UnitY));
	}
}

public class GameObject
{
	public static List<GameObject> all = new();
	public string name;
	public bool active = true;
	public Transform transform = new();
	public Renderer renderer = new();
	bool started;

	public GameObject() => all.Add(this);

	/// <summary>
	/// Finds inactive objects too, unlike Unity, whose GameObject.Find returns only active ones.
	/// </summary>
	public static GameObject Find(string name) => all.Find(o => o.name == name);

	/// <summary>
	/// Makes a fresh object of the same type with default field values, copying nothing from the
	/// original, unlike Unity, which clones the original's state.
	/// </summary>
	public static T Instantiate<T>(T original) where T : GameObject => (T)Activator.CreateInstance(original.GetType());

	public static void Frame(float deltaTime)
	{
		Time.deltaTime = deltaTime;
		foreach (var o in all.ToArray())
		{
			if (!o.active) continue;
			if (!o.started)
			{
				o.started = true;
				o.Call("Awake");
				o.Call("Start");
			}
			o.Call("Update");
		}
	}

	void Call(string method) => GetType().GetMethod(method, Type.EmptyTypes)?.Invoke(this, null);
}

public class MonoBehaviour : GameObject
{
}

public class Transform
{
	public Vector3 position, localPosition;
	public Quaternion rotation = Quaternion.Identity;

	public void Translate(Vector3 v) => position += Vector3.Transform(v, rotation);
}

public class Renderer
{
	public bool enabled = true;
	public Material sharedMaterial = new();
}

public class Material
{
	public Dictionary<string, Vector4> values = new();

	public Vector4 GetVector(string name) => values.GetValueOrDefault(name);
	public void SetVector(string name, Vector4 value) => values[name] = value;
	public void SetFloat(string name, float value) => values[name] = new Vector4(value);
}

public class Collider
{
}

public class HideInInspector : Attribute
{
}

public static class Time
{
	public static float deltaTime;
}

public static class Random
{
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
