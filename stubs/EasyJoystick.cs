// Stand-in for the EasyJoystick touch-joystick asset: Move and Release take the place of touches.
using UnityEngine;

public class MovingJoystick
{
	public string joystickName;
	public Vector2 joystickAxis;
}

public class EasyJoystick : MonoBehaviour
{
	public static event System.Action<MovingJoystick> On_JoystickMove, On_JoystickMoveEnd;

	public void Move(float x, float y) => On_JoystickMove?.Invoke(new MovingJoystick { joystickName = gameObject.name, joystickAxis = new Vector2 { x = x, y = y } });
	public void Release() => On_JoystickMoveEnd?.Invoke(new MovingJoystick { joystickName = gameObject.name });
}
