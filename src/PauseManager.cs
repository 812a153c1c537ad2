/*
 * Pause panel for the game scene. Show freezes play by setting Time.timeScale to 0, moves the
 * panel to the origin and fills both labels from the SoundManager state. Hide undoes this by
 * restoring the time scale, moving the panel off screen and deactivating the GameManager UI root.
 */
using UnityEngine;
using Rooster;

public class PauseManager : SingletonGame<PauseManager> {
	public UILabel txtSound;
	public UILabel txtMusic;

	public void Show()
	{
		Time.timeScale = 0;
		transform.position = Vector3.zero;

		if (SoundManager.Instance.IsSoundOn)
			txtSound.text = "Sound : On";
		else
			txtSound.text = "Sound : Off";

		if (SoundManager.Instance.IsMusicOn)
			txtMusic.text = "Music : On";
		else
			txtMusic.text = "Music : Off";
	}


	public void Hide()
	{
		Time.timeScale = 1;
		transform.position = Vector3.one * 5000;
		GameManager.Instance.UiRoot.SetActive(false);
	}

	public void OnClickResume()
	{
		AdmobManager.Instance.HideBanner();
		Hide();
	}

	public void OnClickSound()
	{
		SoundManager.Instance.PlaySound("click");
		// The label is set from the state before the toggle, so it always shows the new setting.
		if (!SoundManager.Instance.IsSoundOn) {
			txtSound.text = "Sound : On";
			SoundManager.Instance.SoundOn();
		}else{
			txtSound.text = "Sound : Off";
			SoundManager.Instance.SoundOff();
		}
	}
	
	public void OnClickMusic()
	{
		SoundManager.Instance.PlaySound("click");
		if (!SoundManager.Instance.IsMusicOn) {
			txtMusic.text = "Music : On";
			SoundManager.Instance.MusicOn();
			// Turning music back on also restarts the track named by GameManager.txtSound.
			SoundManager.Instance.PlayMusic(GameManager.Instance.txtSound);
		}else{
			txtMusic.text = "Music : Off";
			SoundManager.Instance.MusicOff();
		}
	}



	public void OnClickRestart()
	{
		// Time.timeScale is global and survives a scene load, so it is reset here to keep the new
		// scene from starting frozen.
		Time.timeScale = 1;
		AdsManager.Instance.ShowInterestitial();
		Application.LoadLevel("MainGameScene");
	}

	public void OnClickMenu()
	{
		Time.timeScale = 1;
		Application.LoadLevel("MenuGameScene");
	}
	
}
