/*
 * Formats seconds as mm:ss, dropping fractions, so 65.5 gives 01:05.
 */
namespace Rooster
{
	public class StringUtils {
		public static string ConvertSecondToTimer(float seconds)
		{
			int whole = (int)seconds;
			return string.Format("{0:00}:{1:00}", whole / 60, whole % 60);
		}
	}
}
