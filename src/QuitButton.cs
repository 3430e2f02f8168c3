/*
 * Makes a mouse-driven menu item that turns red under the pointer, white when it leaves, and acts
 * on release, while Escape quits from any frame.
 */
using UnityEngine;

[System.Serializable]
public class QuitButton : MonoBehaviour {
	public bool isQuit;
	public QuitButton () {}

	public virtual void OnMouseEnter () {
		((Renderer)GetComponent(typeof(Renderer)))
		.material
		.color = Color.red;
	}

	public virtual void OnMouseExit () {
		((Renderer)GetComponent(typeof(Renderer)))
		.material
		.color = Color.white;
	}

	public virtual void OnMouseUp () {
		// Quits only when isQuit is set; otherwise loads level 1.
		if (isQuit) {
			 Application.Quit ();
		} else {
			Application.LoadLevel (1);
		}
	}
		 
	public virtual void Update () {
		// GetKey stays true while the key is held, so Quit is called every such frame.
		if (Input.GetKey (KeyCode.Escape)) {
			 Application.Quit ();
		}
	}
}
