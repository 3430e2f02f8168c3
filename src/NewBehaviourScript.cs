/*
 * Loads the scene named by level when a collider tagged Player enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour {
	public string level;
	public NewBehaviourScript () {}

	public virtual void OnTriggerEnter (Collider Col) {
		if (Col.tag == "Player") {
			 Application.LoadLevel (level);
		}
	}
}
