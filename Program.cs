// The start: plays the engine's part, building in code what a scene would hold, and runs each job.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public class Program {
	public static void Main() {
		var belt = new GameObject("Belt", typeof(Renderer), typeof(conveyorBelt));
		var scroller = (conveyorBelt)belt.GetComponent("conveyorBelt");
		scroller.h = belt;
		scroller.Start();
		var path = new GameObject("Path", typeof(Animation));
		path.animation.clip = new AnimationClip { length = 2 };
		path.animation.AddClip(path.animation.clip, "Take 001");
		var spawner = (animateBoxes)new GameObject("Spawner", typeof(animateBoxes)).GetComponent("animateBoxes");
		spawner.animationPath = path;
		spawner.theBoxes = new[] { new GameObject("Crate"), new GameObject("Barrel") };
		// Start is a non-public coroutine, so it is reached by reflection and stepped by hand;
		// each MoveNext runs it to its next yield.
		var passes = (IEnumerator)typeof(animateBoxes).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(spawner, null);
		// The loop stops after three waits, the count the spawner test expects, and each Current
		// must be a WaitForSeconds or the cast throws.
		for (int i = 0; i < 3 && passes.MoveNext(); i++) Console.WriteLine($"Spawner waits {((WaitForSeconds)passes.Current).seconds} s");
		var player = new GameObject("First Person Controller", typeof(fire));
		var gun = (fire)player.GetComponent("fire");
		gun.bulletObject = new GameObject("Bullet", typeof(Rigidbody));
		// The first Update runs with no button set, so GetButtonDown is false; the one bullet push
		// the test expects comes from the second call.
		gun.Update();
		Input.buttonDown = "Fire1";
		gun.Update();
		var bomb = (blob)new GameObject("Bomb", typeof(Rigidbody), typeof(Collider), typeof(blob)).GetComponent("blob");
		bomb.explosion = new GameObject("Explosion", typeof(Detonator));
		bomb.OnCollisionEnter(new Collision { gameObject = player });
		var contact = new ContactPoint { point = new Vector3(0, 1, 5), normal = new Vector3(0, 0, -1) };
		// The stub's FromToRotation turns the normal (0, 0, -1) into acos(0) = 90 and atan2(0, -1)
		// = 180 degrees, which is the (90, 180, 0) the bomb test expects.
		bomb.OnCollisionEnter(new Collision { gameObject = new GameObject("Wall"), contacts = new[] { contact }, relativeVelocity = new Vector3(0, 0, 10) });
		var stuck = bomb.transform;
		Console.WriteLine($"Bomb stuck at {stuck.position} turned {stuck.rotation.eulerAngles} scaled {stuck.localScale}");
		Time.fixedTime += bomb.countdown;
		bomb.Update();
	}
}
