// Plain stand-in for the Unity engine, which can't be had outside it: only the members that src/ calls.
using System;

namespace UnityEngine
{
	public class Texture
	{
		public string name;
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer
	{
		public Material material = new Material();
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class Rigidbody2D
	{
		public Vector2 velocity;
	}

	public class MonoBehaviour
	{
		public Renderer renderer = new Renderer();
		public Rigidbody2D rigidbody2D = new Rigidbody2D();
	}

	// Set by whoever plays the engine's part.
	public static class Time
	{
		public static float deltaTime;
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
