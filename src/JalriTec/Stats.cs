/*
 * Holds a character's combat and movement numbers, set in the Inspector, copies the starting
 * health into TotalHealth when play begins, and switches on two assigned scene objects on request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalriTec
{
    public class Stats : MonoBehaviour
    {
        [Tooltip("User's health.")]
        public int health = 100;
        [Tooltip("Reach of attack.")]
        public float weapon_reach = 0.5f;
        [Tooltip("User's attack value. Added to damage given.")]
        public int attack;
        [Tooltip("User's defence value. Subtracted from received damage.")]
        public int defence;
        [Tooltip("User's damage.")]
        public int damage = 5;
        [Tooltip("User's Combo attack value. Added to damage given.")]
        public int Combodamage = 60;
        [Tooltip("User's attack speed.")]
        public float attack_speed = 1f;
        [Tooltip("User's move speed multiplier.")]
        public float move_speed = 1f;
        public Image PlayerHealthBar;
        /// <summary>
        /// Copied from health in Start, so it stays 0 until Start has run.
        /// </summary>
        public int TotalHealth;
        public GameObject PowerUpEffect, LevelComplete;
        void Start()
        {
            TotalHealth = health;
        }
        void Update()
        {

        }

        /// <summary>
        /// Only turns PowerUpEffect on; nothing in this class turns it off again.
        /// </summary>
        public void SetEffectOn()
        {
            PowerUpEffect.SetActive(true);
        }


        public void LevelCompleteEffect()
        {
            LevelComplete.SetActive(true);
        }
    }
}
