/*
 * Handles a fire-button press: plays the shooting animation and sound on the player target, spawns
 * a bullet, and only in rifle mode lowers and shows the bullet count. Start must run first to
 * cache the components.
 */
using UnityEngine;

public class FireBullets : MonoBehaviour
{
    public GameObject playerBullet;
    GunSwitch gunSwitch;
    Animator targetAnimator;
    // Start is called before the first frame update
    void Start()
    {
        gunSwitch = PlayerManager.Target.GetComponent<GunSwitch>();
        targetAnimator = PlayerManager.Target.GetComponent<Animator>();
    }
    public void OnFireButtonDown()
    {
        if (!GlobalGameHandler.pistolSelected)
        {
            targetAnimator.Play("Rifle Shooting");
            GlobalGameHandler.bulletCount--;
            gunSwitch.bulletNumberText.text = "Bullets " + GlobalGameHandler.bulletCount;
            PlayerManager.Target.GetComponent<AudioSource>().Play();
        }
        else
        {
            PlayerManager.Target.GetComponent<AudioSource>().Play();
            targetAnimator.Play("Pistol Shooting");  
        }

        // Parenting to the target's second child spawns the bullet at that point, and the next
        // line detaches it so it stops following the player.
        GameObject bulletInstance = Instantiate(playerBullet, PlayerManager.Target.transform.GetChild(1).transform);
        bulletInstance.transform.parent = null; 
    }
}
