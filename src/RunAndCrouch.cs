/*
 * Each physics step takes a speed from run and crouch input and applies it as all three
 * CharacterMotor speed limits. It then eases vertical scale toward 1.0, or 0.5 when crouching, and
 * moves the position by the scale change times half the controller height cached in Start.
 */
using UnityEngine;

public class RunAndCrouch : MonoBehaviour {
	
	private CharacterMotor chMotor;
	public float walkSpeed = 1.3f;
	public float crchSpeed = 0.6f;
	public float runSpeed = 3.0f;
	private Transform tr;
	private float dist;
	
	void Start (){
		chMotor = GetComponent<CharacterMotor>();
		tr = transform;
		CharacterController ch = GetComponent<CharacterController>();
		dist = ch.height/2.0f; 
	}
	
	
	
	void FixedUpdate () {
		float height = 1.0f;	
		float speed = walkSpeed;
		if (Input.GetButton ("Running") || Input.GetButton ("Running Gamepad")){
			speed = runSpeed;	
		}
		// Crouch is checked after run, so it overrides run. The gamepad axis counts only at
		// exactly 1.0.
		if (Input.GetButton("Crouching") || Input.GetAxis("Crouching Gamepad") == 1.0f){
			height=0.5f;
			speed = crchSpeed;	
		}
		chMotor.movement.maxForwardSpeed = speed;
		chMotor.movement.maxBackwardsSpeed = speed;
		chMotor.movement.maxSidewaysSpeed = speed;
		float tempScale = tr.localScale.y;
		Vector3 tempLocalScale = tr.localScale;
		Vector3 tempPosition = tr.position;
		tempLocalScale.y = Mathf.Lerp (tr.localScale.y, height, 5.0f*Time.deltaTime);
		tr.localScale = tempLocalScale;
		// With controller height 2, dist is 1, so a scale drop from 1.0 to 0.9 lowers y by 0.1.
		tempPosition.y += dist*(tr.localScale.y - tempScale);
		tr.position = tempPosition;
	}
}
