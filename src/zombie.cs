/*
 * Turns this object toward the Player-tagged object found in Start and walks it forward while that
 * target is near.
 */
using UnityEngine;

[System.Serializable]
public class zombie : MonoBehaviour {
	public Transform target;
	public int moveSpeed;
	public int rotationSpeed;
	public Transform myTransform;
	public zombie () {
		moveSpeed = 3;
		rotationSpeed = 3;
	}

	public virtual void Awake () {
		myTransform = transform;
	}

	public virtual void Start () {
		target = GameObject.FindWithTag ("Player").transform;
	}

	public virtual void Update () {
		// At speed 3 and 60 fps, each frame closes about 5% of the remaining angle.
		myTransform.rotation = Quaternion.Slerp (
			myTransform.rotation
			, Quaternion.LookRotation (
				target
				.position
				- myTransform
				.position
			)
			, rotationSpeed * Time.deltaTime
		);
		// Beyond 50 units it only turns.
		if (Vector3.Distance (
				transform.position
				, target
				.transform
				.position
			) < 50f
		) {
			myTransform.position = myTransform.position + myTransform.forward * moveSpeed * 
				Time.deltaTime;
		}
	}
}
