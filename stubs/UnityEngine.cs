// A plain stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public override string ToString() => $"({x}, {y})";
	}

	public static class Time
	{
		/// <summary>
		/// This stub makes Time.time a settable field, unlike Unity, where it is a read-only
		/// property the engine advances.
		/// </summary>
		public static float time;
	}

	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
	}

	public class MonoBehaviour : Component {}

	public class Renderer : Component
	{
		public Material material = new();
	}

	public class Material
	{
		Dictionary<string, Vector2> offsets = new();

		public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
		public Vector2 GetTextureOffset(string name) => offsets[name];
	}
}
