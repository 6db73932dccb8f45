/*
 * Runs Program.Main with space-separated arguments and checks the printed lines: index 0 is after
 * the race, 1 after the payout, 2 the menu, and 3 onward one for each click.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with no saved values.
	/// </summary>
	public GameTests () {
		PlayerPrefs.saved.Clear();
	}

	static string[] Run (string args) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args.Split(' '));
		return output.ToString().Split('\n');
	}

	[Fact]
	public void Race_counts_distance_then_pays_it_out () {
		string[] screen = Run("10 3");
		Assert.StartsWith("6.0 Meters | 0.0 $ |", screen[0]);
		Assert.StartsWith("0.0 Meters | 3.0 $ |", screen[1]);
	}

	[Fact]
	public void Menu_shows_the_best_race_distance () {
		Assert.StartsWith("6.0 Meters |", Run("10 3")[2]);
		// Saved values persist between these two runs, so after the second race the menu still
		// expects the first race's 6.0.
		Assert.StartsWith("6.0 Meters |", Run("5 1")[2]);
	}

	[Theory]
	[InlineData("50,50 50,50", "volume: 0 ", "volume: 1 ")]
	[InlineData("150,50", "level: levels ")]
	[InlineData("250,50", "page: https://example.com/more_games")]
	[InlineData("350,50 450,50", "easy2 | hard1 ", "easy1 | hard2 ")]
	public void Menu_button_does_its_job (string clicks, params string[] shown) {
		string[] screen = Run("0 0 " + clicks);
		for (int i = 0; i < shown.Length; i++) Assert.Contains(shown[i], screen[3 + i]);
	}

	[Fact]
	public void Race_at_speed_0_pays_nothing_and_still_saves () {
		Assert.StartsWith("0.0 Meters | 0.0 $ |", Run("0 3")[1]);
		Assert.True(PlayerPrefs.saved.ContainsKey("money"));
	}

	[Fact]
	public void Click_on_no_button_changes_nothing () {
		// The point 700,700 lies outside all five boxes that Program places.
		string[] screen = Run("0 0 700,700");
		Assert.Equal(screen[2], screen[3]);
	}
}
