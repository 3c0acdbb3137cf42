/*
 * Scrolls h's texture vertically by building a looping animation clip at runtime that drives its
 * _MainTex offset y from 0 to 1.
 */
using UnityEngine;

public class conveyorBelt : MonoBehaviour {

	public float scrollSpeed = .1f;
	public GameObject h;
	private Material mat;
	
	public void Start(){
		mat = h.renderer.material;
		
		Animation anim = (Animation)h.AddComponent(typeof(Animation));
		AnimationClip clip = new AnimationClip();
		clip.name = "test";
		
		// At a scrollSpeed of 0.1, one full texture cycle takes 10 seconds.
		AnimationCurve animationCurve = AnimationCurve.Linear(0.0f, 0.0f, 1.0f / scrollSpeed, 1.0f);
		clip.SetCurve("",typeof(Material),"_MainTex.offset.y",animationCurve);
		
		anim.AddClip(clip,clip.name);
		anim.wrapMode = WrapMode.Loop;
		
		anim.Play(clip.name);
	}
}
