/*
 * Each physics step adds direction times fixedDeltaTime to the Rigidbody's velocity.
 */
using UnityEngine;

public class Acceleration : MonoBehaviour {
	public Vector3 direction;
	private Rigidbody myRigidBody;
	void Awake () {
		myRigidBody = GetComponent<Rigidbody> ();
	}
	void FixedUpdate () {
		myRigidBody.velocity += direction * Time.fixedDeltaTime;
	}
}
