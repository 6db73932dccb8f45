// The start plays the host's part: the editor's scenes and the engine's frame loop.
using System;
using UnityEngine;

/// <summary>
/// Plays out a race, then the menu, in the stub scene, and prints one line for each Show call;
/// args[0] is the horse's speed, args[1] is the race time in seconds, and any later args are
/// clicks.
/// </summary>
public class Program {
	public static void Main (string[] args) {
		// This is the same 0.02 that is the divisor below, so args[1] counts seconds: "3" runs 150
		// Update frames.
		Time.deltaTime = 0.02f;
		// The scene list is static, so each run, and each part of a run, has to start from empty.
		GameObject.scene.Clear();
		Add<UILabel>("high_score");
		Add<UILabel>("money_counter");
		score_counter counter = Add<score_counter>("counter");
		counter.saves = Add<Save_score>("saves");
		counter.horse = Add<Horse_script>("horse");
		counter.horse.speed = float.Parse(args[0]);
		counter.horse.start_running = true;
		Send("Start");
		Send("Update", Math.Round(float.Parse(args[1]) / 0.02f));
		Show();
		// The race ends; frames run until the payout is saved.
		counter.horse.start_running = false;
		counter.saves.delay_finished = true;
		while (counter.score > 0f) Send("Update");
		Send("Update", 11);
		Show();

		GameObject.scene.Clear();
		Add<Camera>("UICamera");
		Add<UILabel>("high_score");
		Add<UISprite>("high_s");
		Add<UISprite>("relax_s");
		string[] buttons = { "sound_btn", "play_btn", "more_btn", "high_btn", "relax_btn" };
		for (int i = 0; i < 5; i++) {
			BoxCollider box = Add<BoxCollider>(buttons[i]);
			// The buttons sit side by side, each 100 wide and 100 tall: button i spans x from
			// i*100 to i*100+100 and y from 0 to 100, so "150,50" lands on play_btn.
			box.center = new Vector3(i * 100 + 50, 50);
			box.size = new Vector3(100, 100);
		}
		menu_script menu = Add<menu_script>("menu");
		menu.saves = Add<Save_score>("saves");
		menu.saves.more_games_url = "https://example.com/more_games";
		Send("Start");
		Send("Update");
		Show();
		for (int i = 2; i < args.Length; i++) {
			string[] xy = args[i].Split(',');
			Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]));
			// This is held for exactly one Update, so the stub's GetMouseButtonDown reports a
			// press on that frame only.
			Input.clicked = true;
			Send("Update");
			Input.clicked = false;
			Show();
		}
	}

	static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	static void Send (string method, double frames = 1) {
		// frames is a double so it can take Math.Round's result; a value of 0 sends nothing.
		for (int i = 0; i < frames; i++)
			foreach (GameObject o in GameObject.scene) o.SendMessage(method);
	}

	static void Show () {
		string line = "";
		foreach (GameObject o in GameObject.scene) {
			if (o.GetComponent<UILabel>() != null) line += o.GetComponent<UILabel>().text + " | ";
			if (o.GetComponent<UISprite>() != null) line += o.GetComponent<UISprite>().spriteName + " | ";
		}
		Console.WriteLine(line + "volume: " + AudioListener.volume + " | level: " + Application.loadedLevelName + " | page: " + Application.openedURL);
	}
}
