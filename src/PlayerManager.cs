/*
 * Exposes the player as the static Target, set in Awake, along with a static jump flag.
 */
using UnityEngine;

public class PlayerManager : MonoBehaviour
{
	public static GameObject Target;
	public static bool IsJump;

	void Awake()
	{
		Target = gameObject;
	}
}
