// The start: plays the engine's part.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Example
{
	public static void Main()
	{
		GameObject player = new GameObject("Player");
		// Hand is created before Muzzle, so the stub's GetChild, which scans the scene in creation
		// order, gives Hand at index 0 and Muzzle at index 1.
		new GameObject("Hand").transform.parent = player.transform;
		new GameObject("Muzzle").transform.parent = player.transform;
		Animator animator = player.AddComponent<Animator>();
		player.AddComponent<AudioSource>();
		Text bulletText = new GameObject("Bullet Text").AddComponent<Text>();
		player.AddComponent<GunSwitch>().bulletNumberText = bulletText;
		player.AddComponent<PlayerManager>();
		player.AddComponent<JoystickEvent>();
		// Awake and then OnEnable are sent to every player component by hand, because the stub's
		// AddComponent calls neither; PlayerManager.Awake sets Target here.
		player.SendMessage("Awake");
		player.SendMessage("OnEnable");
		FireBullets fireBullets = new GameObject("Fire Button").AddComponent<FireBullets>();
		fireBullets.playerBullet = new GameObject("Bullet");
		fireBullets.gameObject.SendMessage("Start");
		EasyJoystick joystick = new GameObject("PlayerControl").AddComponent<EasyJoystick>();
		// This is set on every run because the static value outlives Main; the first fire in the
		// tests prints 29.
		GlobalGameHandler.bulletCount = 30;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// Any first word other than move, release, fire or hit only prints the status line,
			// and a missing argument throws.
			switch (words[0])
			{
				case "move": joystick.Move(float.Parse(words[1]), float.Parse(words[2])); break;
				case "release": joystick.Release(); break;
				case "fire": fireBullets.OnFireButtonDown(); break;
				case "hit":
					GameObject thing = new GameObject(words[1]) { tag = words[1] };
					Rigidbody body = thing.AddComponent<Rigidbody>();
					// The collider belongs to the new object, so handlers can read its tag, such
					// as StreetLight, through it.
					player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = thing.AddComponent<Collider>() });
					Console.Write(words[1] + (body.isKinematic ? " stands | " : " falls | "));
					break;
			}
			Console.WriteLine("{0} | {1}", animator.playing ?? "none", bulletText.text);
		}
	}
}
