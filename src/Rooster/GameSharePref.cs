/*
 * Stores the current level in PlayerPrefs, and an unset level reads as 1.
 */
using UnityEngine;

namespace Rooster
{
	public class GameSharePref {
		public static int GetCurrentLevel()
		{
			return PlayerPrefs.GetInt("CurrentLevel", 1);
		}

		public static void SetCurrentLevel(int level)
		{
			PlayerPrefs.SetInt("CurrentLevel", level);
		}
	}
}
