// A cell.
using UnityEngine;

/// <summary>
/// Activates only the child named building; an unmatched name hides every child.
/// </summary>
public class MazeWall : MonoBehaviour {
	public void SetBuilding (string building) {
		foreach (Transform child in transform) child.gameObject.SetActive (child.name == building);
	}
}
