/*
 * Slides two door panels apart along their local forward axis when a collider enters the trigger
 * and back when one leaves, playing a clip each time.
 */
using UnityEngine;

[System.Serializable]
public partial class Doors : MonoBehaviour  
{
	public float speed, openDistance;
	public Transform doorL, doorR;
	public AudioClip door;
	private Vector3 initialDoorL, initialDoorR;
	private bool opening;
	/// <summary>
	/// Open fraction: 0 closed, approaching 1 fully open.
	/// </summary>
	private float point;

	public Doors () {
		speed = 1.0f;
		openDistance = 2.0f;
	}
	
	public void Start () {
		// Closed positions, which the offsets in Update are added to.
		this.initialDoorL = this.doorL.localPosition;
		this.initialDoorR = this.doorR.localPosition;
	}
	
	public void OnTriggerEnter (Collider other) {
		this.opening = true;
		this.GetComponent<AudioSource>().PlayOneShot(this.door);
	}
	
	public void OnTriggerExit (Collider other) {
		this.opening = false;
		this.GetComponent<AudioSource>().PlayOneShot(this.door);
	}
	
	public void Update () {
		// Each frame covers a share of the remaining gap, e.g. speed 1 at 60 fps covers about
		// 1/60, so point approaches the target without reaching it exactly.
		if (this.opening) 
			this.point = Mathf.Lerp(this.point, 1.0f, Time.deltaTime * this.speed);
		else
			this.point = Mathf.Lerp(this.point, 0, Time.deltaTime * this.speed);
		// The panels move in opposite directions, each by up to openDistance.
		this.doorL.localPosition = this.initialDoorL + (Vector3.forward * -1) * this.point * this.openDistance;
		this.doorR.localPosition = this.initialDoorR + (Vector3.forward * 1) * this.point * this.openDistance;
	}
}
