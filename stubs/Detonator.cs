// Stand-in for the Detonator explosion effect: it only holds the two settings the bomb uses.
using UnityEngine;

public class Detonator : MonoBehaviour {
	public float size = 3, detail;
}
