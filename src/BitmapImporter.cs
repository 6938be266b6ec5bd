/*
 * Builds a Width by Height grid of MazeWall clones when Spawn is ticked, and while a mouse button
 * is held, sets the building of whichever MazeWall's child the cursor ray hits.
 */
using UnityEngine;
using System.Collections;

public class BitmapImporter : MonoBehaviour {
	public MazeWall Prefab;

	public bool Spawn;
	public int Width = 50;
	public int Height = 50;

	public string LeftClickBuilding = "Red";
	public string RightClickBuilding = "Wall";

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (Spawn) {
			Spawn = false;
			StartCoroutine ("SpawnCells");
		}

		if (Input.GetMouseButton (0) || Input.GetMouseButton (1)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit = new RaycastHit();
			// Colliders sit on children of the MazeWall, so hits on objects without a parent are
			// skipped.
			if (Physics.Raycast(ray, out hit) && hit.transform.parent != null) {
				MazeWall mazeWall = hit.transform.parent.GetComponent<MazeWall>();
				if (mazeWall != null) {
					if (Input.GetMouseButton(0)) {
						mazeWall.SetBuilding(LeftClickBuilding);
					}
					else if (Input.GetMouseButton(1)) {
						mazeWall.SetBuilding(RightClickBuilding);
					}
				}
			}
		}
	}

	IEnumerator SpawnCells() {
		for (int iZ = 0; iZ < Height; iZ++) {
			for (int iX = 0; iX < Width; iX++) {
				SpawnCell(iX, 0, iZ);
			}
			// Yields after each row so a large grid spreads over frames.
			yield return null;
		}
	}

	MazeWall SpawnCell(int x, int y, int z) {
		// Cells sit 2 units apart on x and z, so cell (3, 0, 4) lands at (6, 0, 8).
		Vector3 position = new Vector3(2, 2, 2);
		position.Scale (new Vector3 (x, y, z));
		MazeWall clone = (MazeWall)Instantiate(Prefab, position, Quaternion.identity);
		clone.transform.parent = this.transform;
		return clone;
	}
}
