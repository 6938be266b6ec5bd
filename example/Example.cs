// Plays a frame, left button over cell (0, 1), F2 held; prints shown meshes' initials, ball's Y speed.
using UnityEngine;

/// <summary>
/// Assembles a prefab with an active "Wall" and an inactive "Red" child, both with renderers off,
/// and a maze holding an importer pointed at that prefab plus a ball whose acceleration is -50 on
/// Y, then feeds the maze's scripts one frame of messages.
/// </summary>
static class Example {
	static void Main () {
		GameObject prefab = new ("MazeWall");
		prefab.AddComponent<MazeWall> ();
		foreach (var name in new[] { "Wall", "Red" }) {
			GameObject building = new (name) { parent = prefab, position = new (0, -1, 0), activeSelf = name == "Wall" };
			building.AddComponent<MeshRenderer> ().enabled = false;
		}
		GameObject maze = new ("Maze");
		var importer = maze.AddComponent<BitmapImporter> ();
		importer.Prefab = prefab.GetComponent<MazeWall> ();
		importer.Width = 3;
		importer.Height = 2;
		importer.Spawn = true;
		maze.AddComponent<CollisionHider> ();
		GameObject ball = new ("Ball") { parent = maze };
		var body = ball.AddComponent<Rigidbody> ();
		ball.AddComponent<Acceleration> ().direction = new (0, -50, 0);
		Input.mousePosition = new (0, 2, 0);
		Input.held = [0, KeyCode.F2];
		// The scripts are looked up afresh for each message, so any added during Awake also get
		// Start and the later messages; inactive objects and their children are skipped.
		foreach (var message in new[] { "Awake", "Start", "FixedUpdate", "Update" })
			foreach (var script in maze.GetComponentsInChildren<MonoBehaviour> ()) script.SendMessage (message);
		Console.WriteLine (string.Concat (maze.GetComponentsInChildren<MeshRenderer> ().Where (r => r.enabled).Select (r => r.gameObject.name[0])) + " " + body.velocity.Y);
	}
}
