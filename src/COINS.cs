/*
 * Adds five points when this object's trigger meets a collider tagged coin, destroys that coin,
 * and draws the running score as a GUI label.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class COINS : MonoBehaviour {
	public int score;
	public COINS () {}

	public virtual void OnTriggerEnter (Collider other) {
		Debug.Log ("OnTriggerEnter() was called");
		if (other.tag == "coin") {
			Debug.Log ("Other object is a coin");
			score += 5;
			Debug.Log (RuntimeServices.op_Addition ("Score is now ", score));
			Destroy (other.gameObject);
		}
	}

	public virtual void OnGUI () {
		GUILayout.Label (RuntimeServices.op_Addition ("Score = ", score)
			, new GUILayoutOption[0]
		);
	}
}
