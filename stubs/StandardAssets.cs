// Stand-ins for Unity's standard assets that the scripts use (global namespace). The four image
// effects are renderer stand-ins: nothing is drawn, only `enabled` is used. CharacterMotor and
// SimpleSmoothMouseLook are small working replacements written from the scripts' calls.
using UnityEngine;

public class Bloom : MonoBehaviour { }

public class NoiseAndGrain : MonoBehaviour { }

public class Vignetting : MonoBehaviour { }

public class AntialiasingAsPostEffect : MonoBehaviour { }

public class CharacterMotorMovement
{
    public float maxForwardSpeed = 3;
    public float maxBackwardsSpeed = 3;
    public float maxSidewaysSpeed = 3;
}

/// <summary>Moves its transform along inputMoveDirection at the forward speed each frame.</summary>
public class CharacterMotor : MonoBehaviour
{
    public Vector3 inputMoveDirection;
    public bool inputJump;
    public CharacterMotorMovement movement = new CharacterMotorMovement();

    void Update()
    {
        transform.position = Vector3.Sum(transform.position, 1, inputMoveDirection, movement.maxForwardSpeed * Time.deltaTime);
    }
}

/// <summary>Turns its transform by the "Mouse X" and "Mouse Y" axes times sensitivity.</summary>
public class SimpleSmoothMouseLook : MonoBehaviour
{
    public Vector2 sensitivity = new Vector2(4, 4);

    void Update()
    {
        var turn = new Vector3(-Input.GetAxis("Mouse Y") * sensitivity.y, Input.GetAxis("Mouse X") * sensitivity.x, 0);
        transform.eulerAngles = Vector3.Sum(transform.eulerAngles, 1, turn, 1);
    }
}
