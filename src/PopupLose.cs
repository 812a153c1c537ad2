/*
 * Lose popup, shown by moving it to the origin and hidden by moving it far off screen. One second
 * after Show, it displays an interstitial ad.
 */
using UnityEngine;
using DG.Tweening;
using Rooster;

public class PopupLose : SingletonGame<PopupLose> {
	
	public void Show()
	{
		transform.position = Vector3.zero;
		DOTween.Sequence().AppendInterval(1).AppendCallback(() => {
			AdsManager.Instance.ShowInterestitial();
		});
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
}
