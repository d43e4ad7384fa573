/*
 * Plays a randomly picked clip from the attack, hit or block arrays through the inherited m_Audio
 * source. Start calls initialize only when UserPrefs.isSound is on, and each play method checks
 * that flag again.
 */
using UnityEngine;

namespace JalriTec
{
	public class AudioManagerGAME : AudioManager
	{
		[Tooltip("Sounds played on attack.")]
		public AudioClip[] attack1Sounds;
		[Tooltip("Sounds played on successfull attack.")]
		public AudioClip[] attackHitSounds;
		[Tooltip("Sounds played when opponent blocks.")]
		public AudioClip[] attackBlockSounds;

		private void Start()
		{
			if (UserPrefs.isSound)
			{
				initialize();
			}
		}

		public void playAttack1Sound()
		{
			if (attack1Sounds.Length > 0)
			{
				// The integer Range excludes its upper bound, so three clips give an index of 0, 1
				// or 2.
				int soundToPlay = Random.Range(0, attack1Sounds.Length);
				if (UserPrefs.isSound)
				{
					m_Audio.PlayOneShot(attack1Sounds[soundToPlay]);
				}
			}
		}
		
		public void playAttackHitSound()
		{
			if (attackHitSounds.Length > 0)
			{
				int soundToPlay = Random.Range(0, attackHitSounds.Length);
				if (UserPrefs.isSound)
				{
					m_Audio.PlayOneShot(attackHitSounds[soundToPlay]);
				}
			}
		}

		public void playAttackBlockSound()
		{
			if (attackBlockSounds.Length > 0)
			{
				int soundToPlay = Random.Range(0, attackBlockSounds.Length);
				// Only the block sound sets volume back to 1 before playing.
				if (m_Audio) m_Audio.volume = 1;
				if (UserPrefs.isSound)
				{
					m_Audio.PlayOneShot(attackBlockSounds[soundToPlay]);
				}
			}
		}
	}
}
