using UnityEngine;

[System.Serializable]
public class TimedObjectDestructor : MonoBehaviour {
	public float timeOut;
	public bool detachChildren;

	public TimedObjectDestructor () {
		timeOut = 1.0f;
	}

	// Use this for initialization
	public virtual void Awake () {
		// Timer starts in Awake, so timeOut must be set before the object wakes; later changes
		// have no effect.
		Invoke ("DestroyNow", timeOut);
	}

	public virtual void DestroyNow () {
		if (detachChildren) { // Only do this when you have particle children that need to fade out
			transform.DetachChildren ();
		}//Keep particles alive after parent dies
		DestroyObject (gameObject);//Kill main object
	}
}
