/*
 * Global sound switch, true by default; false silences SoundManager.
 */
namespace JalriTec
{
	public class UserPrefs
	{
		public static bool isSound = true;
	}
}
