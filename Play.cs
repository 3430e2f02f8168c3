/*
 * Builds tagged objects that carry the game's components, calls their callbacks by hand in a fixed
 * order, steps 100 frames, and then logs the zombie's position and the tags still in the scene.
 * The tests read this console output by line index, so the order of these calls fixes what they
 * see.
 */
using UnityEngine;

public class Play {
	public static void Main () {
		var player = new GameObject ("Player");
		var coins = player.AddComponent<COINS> ();
		var rock = new GameObject ("Rock").AddComponent<Collider> ();
		var door = new GameObject ("Door").AddComponent<NewBehaviourScript> ();
		door.level = "Crypt";
		var renderer = new GameObject ("Button").AddComponent<Renderer> ();
		var quit = renderer.gameObject.AddComponent<QuitButton> ();
		var chaser = new GameObject ("Zombie").AddComponent<zombie> ();
		chaser.transform.position = Vector3.UnitZ * 35;
		var bomb = new GameObject ("Bomb").AddComponent<TimedObjectDestructor> ();
		bomb.detachChildren = true;
		// Smoke is the bomb's child, so the stub's recursive Destroy would also remove it unless
		// the children are detached first.
		bomb.transform.children.Add (new GameObject ("Smoke").transform);
		bomb.Awake ();
		chaser.Awake ();
		chaser.Start ();
		coins.OnTriggerEnter (new GameObject ("coin").AddComponent<Collider> ());
		coins.OnTriggerEnter (rock);
		door.OnTriggerEnter (rock);
		coins.OnGUI ();
		door.OnTriggerEnter (player.AddComponent<Collider> ());
		quit.OnMouseEnter ();
		Debug.Log (renderer.material.color);
		quit.OnMouseExit ();
		Debug.Log (renderer.material.color);
		quit.OnMouseUp ();
		quit.isQuit = true;
		quit.OnMouseUp ();
		// 100 frames of 0.02 s bring Time.time to about 2, and Escape is held only in frame 0.
		for (int frame = 0; frame < 100; frame++) {
			Input.held = frame == 0 ? KeyCode.Escape : KeyCode.None;
			quit.Update ();
			chaser.Update ();
			Time.Step ();
		}
		Debug.Log (chaser.transform.position);
		Debug.Log (string.Join (", ", GameObject.scene.ConvertAll (o => o.tag)));
	}
}
