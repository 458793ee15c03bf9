/*
 * Builds one scene of a player, a camera and a "game" object that holds the spawner, score text
 * and game manager, then drives it from standard input. Each input line becomes the set of held
 * keys for a run of fixed steps. After each run, the position of every live object and the score
 * text are printed. The scene must be loaded before Play is called.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

// The start: builds the scene, then plays a second for each typed line of held keys.
public static class Program
{
	/// <summary>
	/// The static constructor registers Scene as build index 0. Each LoadScene call invokes Scene
	/// again, so every load gets fresh objects.
	/// </summary>
	static Program() => SceneManager.scenes.Add(Scene);
	static GameObject[] Scene()
	{
		var rb = new Rigidbody();
		var player = new GameObject("player", rb, new movement { rb = rb }, new playercollision());
		var text = new TextMeshProUGUI();
		var points = new Transform[5];
		// Five spawn points at x 30, with z running from -2 to 2 (i minus 2).
		for (int i = 0; i < 5; i++)
			points[i] = new() { position = new(30, 0, i - 2) };
		return new GameObject[]
		{
			player,
			new("camera", new followplayer { player = player.transform, offset = new(-5, 2, 0) }),
			new("game", new spawner { spawnpoints = points, block = Block() }, text, new score { scoring = text }, new gamemanager())
		};
	}
	static GameObject Block()
	{
		var rb = new Rigidbody();
		// make = Block lets Instantiate build a new block from this prefab, so each copy gets its
		// own Rigidbody.
		return new("block", rb, new ennemi { rb = rb }, new deleter()) { tag = "obstacle", make = Block };
	}
	/// <summary>
	/// Reads the first TextMeshProUGUI on the object named game.
	/// </summary>
	public static string Score => GameObject.Find("game").GetComponent<TextMeshProUGUI>().text;
	public static void Load() => SceneManager.LoadScene(0);
	public static void Play(string keys, int frames = 50)
	{
		// The keys stay held for all frames, and an empty string holds none.
		Input.keys = keys;
		for (int i = 0; i < frames; i++)
			Time.Frame();
	}
	static void Main()
	{
		Load();
		for (string keys; (keys = Console.ReadLine()) != null;)
		{
			Play(keys);
			foreach (var o in GameObject.all)
				Console.WriteLine(o.name + " " + o.transform.position);
			Console.WriteLine("score " + Score);
		}
	}
}
