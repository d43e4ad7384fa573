/*
 * Pickup that, when the player enters its trigger, plays a sound, adds a level-dependent amount to
 * the player's Stats health, calls PlayerControl.SetHealth and then destroys itself.
 */
using JalriTec;
using UnityEngine;

public class HealthRegeneration : MonoBehaviour
{
    private int Health;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            SingeltonBase<SoundManager>.Instance.PlaySound(GameManager.SoundState.UPGRADESOUND);
            Health = GameObject.FindWithTag("Player").GetComponent<Stats>().health;
            // The level ranges do not overlap, so at most one bonus is added, and levels outside 0
            // to 23 leave health unchanged.
            if (Constants.selectedLevel >= 0 && Constants.selectedLevel <= 10)
            {
                Health = Health + 20;
            }
            if (Constants.selectedLevel >= 11 && Constants.selectedLevel <= 18)
            {
                Health = Health + 35;
            }
            else if (Constants.selectedLevel >= 19 && Constants.selectedLevel <= 23)
            {
                // The integer form of Random.Range excludes its upper bound, so this yields 0 or
                // 1, giving an even chance of 45 or 55.
                if (Random.Range(0, 2) == 0)
                {
                    Health = Health + 45;
                }
                else
                {
                    Health = Health + 55;
                }
            }            
            // The new total is stored on Stats before SetHealth is called.
            GameObject.FindWithTag("Player").GetComponent<Stats>().health = Health;
            GameObject.FindWithTag("Player").GetComponent<PlayerControl>().SetHealth();
            Destroy(gameObject);
        }
    }
}
