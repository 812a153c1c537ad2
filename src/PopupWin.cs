/*
 * Win popup that is moved on screen and fills its labels with the GameManager total timer and life
 * count. It shows an interstitial one second later.
 */
using UnityEngine;
using DG.Tweening;
using Rooster;

public class PopupWin : SingletonGame<PopupWin> {
	public UILabel txtTimer;
	public UILabel txtLife;

	public void Show()
	{
		transform.position = Vector3.zero;
		DOTween.Sequence().AppendInterval(1).AppendCallback(() => {
			AdsManager.Instance.ShowInterestitial();
		});

		txtTimer.text = "Timer : " + StringUtils.ConvertSecondToTimer(GameManager.Instance.totalTimer)+"s";
		txtLife.text = "Life : " + GameManager.Instance.totalLife;

	}
	
	
	public void Hide()
	{
		transform.position = Vector3.one * 1000;
	}
	
	public void OnClickMenu()
	{
		GooglePlus2x.showGooglePlus(Constants.PACKAGE_NAME);
		Application.LoadLevel("MenuGameScene");
	}
	
	public void OnClickReload()
	{
		Application.LoadLevel("MainGameScene");
	}

	public void OnClickNext()
	{
		// Stores the next level number before the main scene reloads.
		GameSharePref.SetCurrentLevel(GameSharePref.GetCurrentLevel()+1);
		Application.LoadLevel("MainGameScene");
	}
}
