// Plain stand-in for Unity, which is not here: only the members called.
namespace UnityEngine;

/// <summary>
/// Only null gives false here; Unity also gives false for a destroyed object.
/// </summary>
public class Object { public static implicit operator bool(Object o) => o != null; }

// An object is its Transform; its components share one list.
public class Component : Object
{
	public List<Component> components;
	public Component() => components = [this];
	public Transform transform => GetComponent<Transform>();
	public T AddComponent<T>() where T : Component, new() { var c = new T { components = components }; components.Add(c); return c; }
	public Component GetComponent(Type t) => components.Find(t.IsInstanceOfType);
	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
}
public class MonoBehaviour : Component { public bool enabled = true; }

// Only moves: no rotation or scale.
public class Transform : Component
{
	public Vector3 position; public Quaternion localRotation; public Transform parent;
	/// <summary>
	/// Always (0, 1, 0), unlike Unity, which turns it by the rotation.
	/// </summary>
	public Vector3 up => new(0, 1, 0);
	public Vector3 TransformPoint(Vector3 p) => p + position;
}
public class Mesh : Object { public Vector3[] vertices; public int[] triangles; }
public class MeshFilter : Component { public Mesh mesh, sharedMesh; }

public record struct Vector2(float x, float y)
{
	public static Vector2 zero => default;
	public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x-b.x, a.y-b.y);
}
public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x+b.x, a.y+b.y, a.z+b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x*f, a.y*f, a.z*f);
}
public struct Quaternion { public static Quaternion identity; }
public record struct Bounds(Vector3 center, Vector3 size);
public record struct Color(float r, float g, float b, float a);

public static class Gizmos
{
	public static Color color;
	/// <summary>
	/// Prints a line where Unity draws in the Scene view.
	/// </summary>
	public static void DrawWireCube(Vector3 center, Vector3 size) => Console.WriteLine($"wire cube at {center}, size {size}, {color}");
}
public static class Time { public static float deltaTime; }
public static class Mathf
{
	public const float Rad2Deg = 57.29578f;
	public static float Atan2(float y, float x) => MathF.Atan2(y, x);
	public static float Max(float a, float b) => MathF.Max(a, b);
	// Not Unity's Perlin noise: a plain smooth noise from 0 to 1.
	public static float PerlinNoise(float x, float y) => (MathF.Sin(x*1.3f+y)*MathF.Cos(y*0.7f-x)+1)/2;
}
