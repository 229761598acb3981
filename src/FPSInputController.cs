using UnityEngine;

/// <summary>
/// Unity adds a CharacterMotor when this is attached, so the lookup in Awake finds one.
/// </summary>
[RequireComponent(typeof(CharacterMotor))]
[AddComponentMenu("Character/FPS Input Controller")]
public class FPSInputController : MonoBehaviour
{
private CharacterMotor motor;
// Use this for initialization
public void Awake () {
	motor = GetComponent<CharacterMotor>();
}

// Update is called once per frame
public void Update () {
	var directionVector = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
	// The zero check keeps the divide below from running on a zero length.
	if (directionVector != Vector3.zero) {
		// Get the length of the directon vector and then normalize it
		// Dividing by the length is cheaper than normalizing when we already have the length anyway
		var directionLength = directionVector.magnitude;
		// Full diagonal (1,0,1) has length 1.414 and is clamped to 1, so it stays 1. Half tilt
		// (0.5,0,0) has length 0.5 and becomes 0.25.
		directionVector = directionVector / directionLength;
		
		// Make sure the length is no bigger than 1
		directionLength = Mathf.Min(1, directionLength);
		
		// Make the input vector more sensitive towards the extremes and less sensitive in the middle
		// This makes it easier to control slow speeds when using analog sticks
		directionLength = directionLength * directionLength;
		
		// Multiply the normalized direction vector by the modified length
		directionVector = directionVector * directionLength;
	}
	
	// Apply the direction to the CharacterMotor
	motor.inputMoveDirection = transform.rotation * directionVector;
	// The input is rotated into the player's facing, so "Vertical" always means forward for the
	// character.
	motor.inputJump = Input.GetButton("Jump");
}
}
