/*
 * On each Fire1 press, spawns a bullet here and pushes it forward with a force of 500.
 */
using UnityEngine;

public class fire : MonoBehaviour {
	
	public GameObject bulletObject;
	
	public void Update () {
		if (Input.GetButtonDown ("Fire1")) {
			GameObject bullet = (GameObject)Instantiate(bulletObject,transform.position,transform.rotation);
			bullet.rigidbody.AddForce(transform.forward * 500);
		}
	}
}
