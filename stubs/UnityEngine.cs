// Stands in for the Unity engine, which can't be had here: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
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

	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			// Writes straight to the console, unlike Unity, where print logs through Debug.Log.
			Console.WriteLine(message);
		}
	}

	public class GameObject
	{
		private List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)this.components.Find((Component component) => component is T);
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in this.components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A message that no component handles is silently dropped, unlike Unity, which by
				// default logs an error.
				if (method != null)
				{
					method.Invoke(component, value == null ? null : new object[] { value });
				}
			}
		}
	}

	public class Rigidbody2D : Component
	{
		public bool freezeRotation;
		public Vector2 velocity;

		public void AddForce(Vector2 force)
		{
			// One physics step of Unity's defaults: 0.02 s on a mass of 1.
			this.velocity = new Vector2(this.velocity.x + force.x * 0.02f, this.velocity.y + force.y * 0.02f);
		}
	}

	public class SpriteRenderer : Component
	{
		public bool flipX;
	}

	public class Collision2D
	{
	}

	public static class Input
	{
		public static Dictionary<string, float> values = new Dictionary<string, float>();

		public static float GetAxis(string axisName)
		{
			return Input.values[axisName];
		}

		public static bool GetButton(string buttonName)
		{
			return Input.values[buttonName] != 0f;
		}
	}
}
