/*
 * xUnit tests build the scene with a 65.5-second timer and three lives, call the singletons'
 * methods and advance the clock. They then check texts, timeScale, the ad count, the saved level
 * and the loaded scene name. Time, PlayerPrefs and the singletons are static, so Load first runs
 * callbacks due within nine scaled seconds, zeroes the ad count and rebuilds the scene.
 */
using Rooster;
using UnityEngine;
using Xunit;

public class GameTests {
	static void Load() { Time.Advance(9); AdsManager.Instance.interstitials = 0; Program.LoadScene(65.5f, 3); }
	static int Ads() { return AdsManager.Instance.interstitials; }

	[Fact]
	public void PauseMenu() {
		Load(); var pause = PauseManager.Instance;
		pause.OnClickSound(); pause.OnClickMusic(); pause.OnClickMusic(); pause.Show(); var paused = Time.timeScale; pause.OnClickResume();
		Assert.Equal((0f, 1f, "Sound : Off", "Music : On", "bgm"), (paused, Time.timeScale, pause.txtSound.text, pause.txtMusic.text, SoundManager.Instance.musicPlaying));
		pause.Show(); pause.OnClickRestart(); Assert.Equal(1, Time.timeScale); pause.Show(); pause.OnClickMenu(); Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void WinPopup() {
		Load(); var win = PopupWin.Instance;
		// early is read half a second after Show, while the count is still 0, and it reaches 1 by
		// one second.
		win.Show(); Time.Advance(0.5f); var early = Ads(); Time.Advance(0.5f); win.OnClickNext();
		Assert.Equal(("Timer : 01:05s", "Life : 3", 0, 1, 2, "MainGameScene"),
			(win.txtTimer.text, win.txtLife.text, early, Ads(), GameSharePref.GetCurrentLevel(), Application.loadedLevelName));
	}

	[Fact]
	public void LosePopup() {
		Load(); PopupLose.Instance.Show(); Time.Advance(1); PopupLose.Instance.OnClickMenu();
		Assert.Equal((1, "MenuGameScene"), (Ads(), Application.loadedLevelName));
	}

	[Fact]
	public void Explosion() {
		Load(); var explosion = Program.explosion;
		explosion.SetActive(true); Time.Advance(0.25f); explosion.SetActive(false); explosion.SetActive(true);
		Time.Advance(0.25f); var early = explosion.activeSelf; Time.Advance(0.25f);
		Assert.True(early && !explosion.activeSelf);
	}
}
