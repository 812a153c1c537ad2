/*
 * Singleton tracking the sound and music switches and the current music name, with no audio
 * played.
 */
namespace Rooster
{
	public class SoundManager : SingletonGame<SoundManager> {
		public bool IsSoundOn = true;
		public bool IsMusicOn = true;
		public string musicPlaying;

		public void SoundOn()
		{
			IsSoundOn = true;
		}

		public void SoundOff()
		{
			IsSoundOn = false;
		}

		public void MusicOn()
		{
			IsMusicOn = true;
		}

		public void MusicOff()
		{
			IsMusicOn = false;
			musicPlaying = null;
		}

		// No audio device here.
		public void PlaySound(string name)
		{
		}

		public void PlayMusic(string name)
		{
			// While music is off the name is dropped, and MusicOn leaves musicPlaying null until
			// PlayMusic runs again.
			if (IsMusicOn)
				musicPlaying = name;
		}
	}
}
