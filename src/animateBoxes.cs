/*
 * Keeps spawning boxes that ride an animated path forever: each pass creates a path object, slows
 * its clip to 1% speed, attaches a random box prefab with a random heading, schedules the path's
 * removal, then waits.
 */
using UnityEngine;
using System.Collections;

public class animateBoxes : MonoBehaviour {

	public GameObject animationPath;
	public GameObject[] theBoxes;
	IEnumerator Start(){
		while(true){
			GameObject thisPath = (GameObject)Instantiate(animationPath,transform.position,Quaternion.identity);
			thisPath.animation["Take 001"].speed = 0.01f;
			
			Quaternion thisRotation = Quaternion.identity;
			thisRotation.eulerAngles = new Vector3(0,Random.Range(0,360),0);
			
			GameObject thisBox = (GameObject)Instantiate(theBoxes[Random.Range(0,theBoxes.Length)],thisPath.transform.position, thisRotation);
			thisBox.transform.parent = thisPath.transform;
			
			// At 0.01 speed the clip takes 100 clip lengths to finish, so 101 leaves one length of
			// margin; a 2 s clip is removed after 202 s, taking the child box with it.
			Destroy(thisPath,thisPath.animation.clip.length*101);
			
			// Integer Random.Range excludes the upper bound, so the wait is 3 to 14 whole seconds.
			yield return new WaitForSeconds(Random.Range(3,15));
		}
	}
}
