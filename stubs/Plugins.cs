// Stand-ins for DOTween and NGUI; 2D Toolkit, ads and Google+ show nothing.
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTween { public static Sequence Sequence() { return new(); } }
	public class Sequence {
		float delay;
		public Sequence AppendInterval(float interval) { delay += interval; return this; }
		public Sequence AppendCallback(Action callback) { Time.After(delay, callback); return this; }
	}
}
/// <summary>
/// NGUI's UILabel is a component, but here it is a plain object holding only text.
/// </summary>
public class UILabel { public string text; }
public class tk2dSpriteAnimator : MonoBehaviour { public void Play() { } }
public class AdsManager { public static AdsManager Instance = new(); public int interstitials; public void ShowInterestitial() { interstitials++; } }
public class AdmobManager { public static AdmobManager Instance = new(); public void HideBanner() { } }
public static class GooglePlus2x { public static void showGooglePlus(string packageName) { } }
