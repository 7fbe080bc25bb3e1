/*
 * Moves a CharacterController along the main camera's view while Fire1 toggles walking, and
 * applies gravity, using the last step's floor contact as the grounded test.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(CharacterController))]
public class FPSWalker : MonoBehaviour {
	public float speed = 3;
	public float gravity = 20;
	private Vector3 moveDirection = Vector3.zero;
	private bool grounded;
	private bool moveforward;

	public void FixedUpdate () {
		var c= GetComponent<CharacterController>();
		if(grounded){
			// Clearing fall speed on the ground keeps it from building up while standing.
			moveDirection.y = 0;
			if(Input.GetButtonDown("Fire1")) moveforward = !moveforward;
			if(moveforward) c.Move(Camera.main.transform.forward      
    			* speed * Time.deltaTime);		
		}
		
		// Downward speed grows each step in the air; gravity 20 at a 0.02 s step adds 0.4.
		moveDirection.y -= gravity * Time.deltaTime;		
		var flags=  c.Move(moveDirection  * Time.deltaTime);
		// Read on the next step; it starts false, so walking waits for the first floor contact.
		grounded=(flags & CollisionFlags.Below) != 0;
	}
}
