// Does the engine's part. Frames, one a line: "x y" (stick), "x y Fire1", or a HUD button's name.
using System;
using CnControls;
using UnityEngine;

static class Example {

	static GameManager game;

	static GameObject player;

	static void Main () {
		// LoadLevel calls Load at once, so the hook must be set first; Load fills game and player,
		// which every frame below uses.
		Application.Load = Load;
		Application.LoadLevel (1);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split ();
			// One word is a HUD button name, sent as a message to the manager's object.
			if (words.Length == 1) {
				game.gameObject.SendMessage (words [0]);
				continue;
			}
			// float.Parse throws on a word that is not a number; "0.5 -1" gives Mouse X 0.5 and
			// Mouse Y -1, and any third word sets Fire1 to 1.
			CnInputManager.Values ["Mouse X"] = float.Parse (words [0]);
			CnInputManager.Values ["Mouse Y"] = float.Parse (words [1]);
			CnInputManager.Values ["Fire1"] = words.Length > 2 ? 1 : 0;
			WeaponController weapon = player.GetComponent<WeaponController> ();
			// A missing or destroyed target is replaced by a new enemy whose death adds to this
			// game's score.
			if (!weapon.Target) {
				GameObject enemy = new GameObject ();
				weapon.Target = enemy.AddComponent<DamageManager> ();
				weapon.Target.HitSound = new[] { new AudioClip () };
				enemy.AddComponent<FlightOnDead> ().Game = game;
				enemy.SendMessage ("Start");
			}
			player.SendMessage ("Update");
			Console.WriteLine ("Player at " + player.transform.position);
		}
	}

	static void Load (int level) {
		GameManager manager = new GameObject ().AddComponent<GameManager> ();
		// A changed name that is not a public GameManager property makes GetProperty return null,
		// so GetValue throws.
		manager.Notifier.Changed += property => Console.WriteLine (property + " " + typeof (GameManager).GetProperty (property).GetValue (manager));
		manager.onWin = () => Console.WriteLine ("Win");
		manager.onLose = () => Console.WriteLine ("Lose");
		manager.gameObject.SendMessage ("Start");
		game = manager;
		player = new GameObject ();
		player.AddComponent<FlightSystem> ();
		player.AddComponent<WeaponController> ();
		player.AddComponent<PlayerController> ();
		player.SendMessage ("Start");
	}
}
