/*
 * Turns a projectile into a timed charge: on hitting anything other than the player it freezes,
 * flattens onto the surface and arms a countdown, and Update then spawns the Detonator explosion
 * just off that surface and removes the blob.
 */
using UnityEngine;

public class blob : MonoBehaviour {
	
	public GameObject explosion;
	public float explosionLife = 5.0f;
	public float detailLevel = 1.0f;
	public float countdown = 5.0f;

	
	private float timeSet;
	private bool explosionActivated;
	private Quaternion explosionDirection;
	private Vector3 explosionLocation;
	
	public void OnCollisionEnter (Collision collision) {
		if(collision.gameObject.name != "First Person Controller"){
			rigidbody.isKinematic = true;
			// Removing the collider keeps later contacts from re-arming the timer.
			Destroy(collider);
			
			ContactPoint contact = collision.contacts[0];
			Quaternion rotation = Quaternion.FromToRotation(Vector3.up,contact.normal);
			explosionDirection = rotation;
			// A Detonator size of 9 gives an offset of 3, so the explosion sits 3 units out along
			// the surface normal.
			float offset = ((Detonator)explosion.GetComponent("Detonator")).size / 3;
			explosionLocation = contact.point + Vector3.Scale(contact.normal,new Vector3(offset,offset,offset));
			
			transform.position = contact.point;
			transform.rotation = rotation;
			Vector3 scale = transform.localScale;
			// A relative speed of 10 doubles the width and depth, while the height drops to 20%,
			// making faster hits spread wider.
			scale.x *= collision.relativeVelocity.magnitude / 5.0f;
			scale.y *= .2f;
			scale.z *= collision.relativeVelocity.magnitude / 5.0f;
			transform.localScale = scale;
			
			timeSet = Time.fixedTime + countdown;
			explosionActivated = true;
		}
	}
	
	public void Explode () {
		GameObject explode = (GameObject)Instantiate(explosion,explosionLocation,explosionDirection);
		((Detonator)explode.GetComponent("Detonator")).detail = detailLevel;
		Destroy(explode,explosionLife);
	}
	
	public void Update(){
		if((Time.fixedTime >= timeSet) && explosionActivated){
			Explode();
			// Cleared so Explode cannot run again before the destroy takes effect.
			explosionActivated = false;
			Destroy(gameObject);
		}
	}
}
