/*
 * Drives the player's Animator from virtual joystick events for the stick named "PlayerControl":
 * movement plays a pistol or rifle walk or fast-walk state, and release plays the matching idle.
 * Global flags block these changes while jumping or flying, or on release when damage is negative.
 */
using UnityEngine;
using System.Collections;

public class JoystickEvent : MonoBehaviour
{
	public Transform Player;
	bool iGround = false;
	
	void Awake()
	{
		// Player is always replaced with this object's own transform, so any Inspector assignment
		// is lost.
		Player = transform;
	}
	
	void Update () {
	
	}
	
	void OnEnable()
	{
		EasyJoystick.On_JoystickMove += On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd += On_JoystickMoveEnd;
	}
	void OnDisable()
	{
		EasyJoystick.On_JoystickMove -= On_JoystickMove;
		EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
	}
	void OnDestroy()
	{
		EasyJoystick.On_JoystickMove -= On_JoystickMove;	
		EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
	}
	void On_JoystickMoveEnd(MovingJoystick move)
	{
		if(move.joystickName == "PlayerControl")		{
			if(GlobalGameHandler.damage_player<0 || GlobalGameHandler.isPlayerFlying)
			{
				return;
			}
			if(GlobalGameHandler.pistolSelected)
			{
				Player.GetComponent<Animator>().Play("Pistol Idle");
			}
			else
			{
				Player.GetComponent<Animator>().Play("Rifle Idle");
			}
		}
	}
	public void On_JoystickMove(MovingJoystick move)
	{
		if(move.joystickName == "PlayerControl")
		{
			if(PlayerManager.IsJump)
			{
				return;	
			}
			// Only the vertical axis picks the state: y = -0.3 plays walk, y = 0.7 fast walk, and
			// y = 0 plays nothing.
			if(Mathf.Abs(move.joystickAxis.y)>0 && Mathf.Abs(move.joystickAxis.y)<0.5f && !GlobalGameHandler.isPlayerFlying)
			{
				if(GlobalGameHandler.pistolSelected)
				{
					Player.GetComponent<Animator>().Play("Pistol Walk");
				}
				else
				{
					Player.GetComponent<Animator>().Play("Rifle Walk");
				}
			}
			else if(Mathf.Abs(move.joystickAxis.y)>=0.5f && !GlobalGameHandler.isPlayerFlying)
			{
				if(GlobalGameHandler.pistolSelected)
				{
					Player.GetComponent<Animator>().Play("Pistol Fast Walk");
					
				}
				else
				{
					Player.GetComponent<Animator>().Play("Rifle Fast Walk");	
				}
			}
		}
	}
	void OnControllerColliderHit(ControllerColliderHit hit) {
	    if (hit.collider.tag == "StreetLight" && hit.collider.gameObject.GetComponent<Rigidbody>() != null) {
	        // Turning off kinematic lets physics move the hit street light.
	        hit.collider.gameObject.GetComponent<Rigidbody>().isKinematic = false;
	    }
	}
	/// <summary>
	/// Waits two seconds, then raises the level-over flag.
	/// </summary>
	IEnumerator waitForLevelFail()
	{
		yield return new WaitForSeconds(2f);
		GlobalGameHandler.LevelOverFlag = true;

	}
    public void RestCar()
    {

    }
}
