/*
 * Shows or hides every MeshRenderer under this object, toggled by F2.
 */
using UnityEngine;

public class CollisionHider : MonoBehaviour {
	public bool showCollision = false;

	// Use this for initialization
	void Start () {
		RefreshShowCollision ();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.F2)) {
			showCollision = !showCollision;
			RefreshShowCollision();
		}
	}

	void RefreshShowCollision() {
		MeshRenderer[] renderers = GetComponentsInChildren<MeshRenderer> ();
		for (int iRenderer = 0; iRenderer < renderers.Length; iRenderer++) {
			// Only renderers are switched, so colliders keep working while hidden, and the grid
			// starts hidden since showCollision defaults to false.
			renderers[iRenderer].enabled = showCollision;
		}
	}
}
