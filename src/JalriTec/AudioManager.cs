/*
 * Base component that caches the sibling AudioSource, but only once initialize has been called;
 * until then m_Audio stays null.
 */
using UnityEngine;

namespace JalriTec
{
	public class AudioManager : MonoBehaviour
	{
		protected AudioSource m_Audio;

		protected void initialize()
		{
			m_Audio = GetComponent<AudioSource>();
		}
	}
}
