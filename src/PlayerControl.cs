/*
 * Fills the health bar with health divided by total health, unclamped, e.g. 120 of 100 gives 1.2.
 */
using JalriTec;
using UnityEngine;

public class PlayerControl : MonoBehaviour
{
    public void SetHealth()
    {
        Stats stats = GetComponent<Stats>();
        stats.PlayerHealthBar.fillAmount = (float)stats.health / stats.TotalHealth;
    }
}
