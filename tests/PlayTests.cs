/*
 * Runs Play.Main once with the console captured, and checks the printed lines and the objects left
 * in the scene.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayTests {
	static string[] lines;
	static PlayTests () {
		var console = new System.IO.StringWriter ();
		Console.SetOut (console);
		Play.Main ();
		lines = console.ToString ().Split (Environment.NewLine);
	}

	[Fact]
	public void CoinAddsFiveAndGoes () {
		Assert.Contains ("Score = 5", lines);
		Assert.Null (GameObject.FindWithTag ("coin"));
		Assert.NotNull (GameObject.FindWithTag ("Rock"));
	}

	[Fact]
	public void PlayerAloneLoadsLevel () {
		Assert.Equal ("Loading level Crypt", lines[5]);
	}

	[Fact]
	public void ButtonHoversAndQuits () {
		// The output ends with a newline, so ^1 is empty and ^3 is the position line, and ^8..^3
		// takes the five lines before it.
		Assert.Equal (["red", "white", "Loading level 1", "Quit", "Quit"], lines[^8..^3]);
	}

	[Fact]
	public void ZombieCloses () {
		Assert.True (GameObject.FindWithTag ("Zombie").transform.position.Length () < 35);
	}

	[Fact]
	public void BombGoesChildStays () {
		Assert.Null (GameObject.FindWithTag ("Bomb"));
		Assert.NotNull (GameObject.FindWithTag ("Smoke"));
	}
}
