/*
 * Drives two scripted objects from console input: after one Start, each line either sends both a
 * collision or sets the input axes, sends Update and prints each object's velocity and sprite
 * flip.
 */
using System;
using UnityEngine;

public static class Example
{
	public static void Main()
	{
		GameObject[] objects = new GameObject[] { Example.Make<movimentojogador>(), Example.Make<Movimento2>() };
		foreach (GameObject gameObject in objects)
		{
			gameObject.SendMessage("Start");
		}
		string line = Console.ReadLine();
		while (line != null)
		{
			if (line == "collide")
			{
				foreach (GameObject gameObject in objects)
				{
					gameObject.SendMessage("OnCollisionEnter2D", new Collision2D());
				}
			}
			else
			{
				// Any other line needs three space-separated numbers for horizontal, vertical and
				// jump, so "0 0 1" presses only jump; fewer fields or a non-number throws.
				string[] values = line.Split(' ');
				Input.values["Horizontal"] = float.Parse(values[0]);
				Input.values["Vertical"] = float.Parse(values[1]);
				Input.values["Jump"] = float.Parse(values[2]);
				foreach (GameObject gameObject in objects)
				{
					gameObject.SendMessage("Update");
					Vector2 velocity = gameObject.GetComponent<Rigidbody2D>().velocity;
					// One line per object, in creation order, so each input line prints two lines.
					Console.WriteLine(velocity.x + " " + velocity.y + " " + gameObject.GetComponent<SpriteRenderer>().flipX);
				}
			}
			line = Console.ReadLine();
		}
	}

	private static GameObject Make<T>() where T : Component, new()
	{
		GameObject gameObject = new GameObject();
		gameObject.AddComponent<Rigidbody2D>();
		gameObject.AddComponent<SpriteRenderer>();
		gameObject.AddComponent<T>();
		return gameObject;
	}
}
