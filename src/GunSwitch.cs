/*
 * Holds the Text where the bullet count appears; the example assigns it.
 */
using UnityEngine;
using UnityEngine.UI;

public class GunSwitch : MonoBehaviour
{
	public Text bulletNumberText;
}
