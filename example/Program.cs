using System;
using UnityEngine;

// The host's part: what Unity's player does with the first scene. Its one object carries the start,
// and the player loop reads a person's commands from stdin (tap X Y, drag, type, wait S, screen, quit).
public class Program
{
	public static void Main()
	{
		new GameObject("VeldeTor").AddComponent<com.rg.VeldeTor.VeldeTor>();
		Player.Run(Console.In, Console.Out);
	}
}
