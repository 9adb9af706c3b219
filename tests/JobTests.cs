/*
 * Runs Example.Main on scripted console input and compares the printed lines with the expected
 * output. Run swaps stdin and stdout, so each call builds a new player, but static fields and the
 * stub's scene list carry over between calls. Dispose resets the flags these tests change.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests : IDisposable
{
	static string Run(params string[] lines)
	{
		StringWriter output = new();
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Console.SetOut(output);
		Example.Main();
		return output.ToString();
	}

	public void Dispose()
	{
		GlobalGameHandler.pistolSelected = PlayerManager.IsJump = false;
		GlobalGameHandler.damage_player = 0;
	}

	[Fact]
	public void JoystickPlaysWalkAndIdleClips()
	{
		Assert.Equal("none | \nRifle Walk | \nRifle Fast Walk | \nRifle Idle | \n", Run("move 1 0", "move 0 0.3", "move 0 -0.5", "release"));
		GlobalGameHandler.pistolSelected = true;
		Assert.Equal("Pistol Walk | \nPistol Idle | \n", Run("move 0 0.3", "release"));
		PlayerManager.IsJump = true;
		GlobalGameHandler.damage_player = -1;
		Assert.Equal("none | \nnone | \n", Run("move 0 0.3", "release"));
	}

	[Fact]
	public void FireShootsCountsAndFreesTheBullet()
	{
		// Example sets 30 bullets before reading input, so two fires print 29 and then 28.
		Assert.Equal("Rifle Shooting | Bullets 29\nRifle Shooting | Bullets 28\n", Run("fire", "fire"));
		// Find returns the first Bullet(Clone) in the stub's scene list, and that list also keeps
		// objects from earlier runs.
		Assert.Null(GameObject.Find("Bullet(Clone)").transform.parent);
	}

	[Fact]
	public void StreetLightFallsAndTreeStands()
	{
		Assert.Equal("StreetLight falls | none | \nTree stands | none | \n", Run("hit StreetLight", "hit Tree"));
	}
}
