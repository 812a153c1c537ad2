// The host's part.
using Rooster;
using UnityEngine;

LoadScene(float.Parse(args[0]), int.Parse(args[1]));
while (Console.ReadLine() is string line) {
	// Commands are "wait N", then "Explosion X true|false", whose second word is ignored. Any
	// other line is "TypeName Method", which calls that no-argument method on the static Instance
	// field of the type's base class, as SingletonGame provides.
	var words = line.Split();
	// This moves the clock N seconds times timeScale and runs every callback due by then, so at
	// timeScale 0 nothing runs.
	if (words[0] == "wait") Time.Advance(float.Parse(words[1]));
	else if (words[0] == "Explosion") explosion.SetActive(words[2] == "true");
	else { var type = Type.GetType(words[0]); type.GetMethod(words[1]).Invoke(type.BaseType.GetField("Instance").GetValue(null), null); }
	Console.WriteLine($"{pause.txtSound.text} | {pause.txtMusic.text} | {win.txtTimer.text} | {win.txtLife.text} | timeScale {Time.timeScale} | music {SoundManager.Instance.musicPlaying}"
		+ $" | level {GameSharePref.GetCurrentLevel()} | {Application.loadedLevelName} | ads {AdsManager.Instance.interstitials} | explosion {explosion.activeSelf}");
}

public partial class Program {
	public static GameObject explosion;
	static PauseManager pause;
	static PopupWin win;
	/// <summary>
	/// Each component gets its own GameObject, and its Awake runs inside AddComponent, so a
	/// singleton's Instance is set before the next line.
	/// </summary>
	static T Add<T>() where T : MonoBehaviour, new() { return new GameObject().AddComponent<T>(); }
	public static void LoadScene(float totalTimer, int totalLife) {
		var game = Add<GameManager>();
		game.totalTimer = totalTimer; game.totalLife = totalLife; game.txtSound = "bgm"; game.UiRoot = new();
		Add<SoundManager>();
		pause = Add<PauseManager>();
		pause.txtSound = new(); pause.txtMusic = new();
		win = Add<PopupWin>();
		win.txtTimer = new(); win.txtLife = new();
		Add<PopupLose>();
		explosion = Add<tk2dSpriteAnimator>().gameObject;
		explosion.AddComponent<Platform.Explosion>().timeDestroy = 0.5f;
		// AddComponent already sent Awake and OnEnable, and this sends OnDisable, leaving the
		// explosion inactive until a command activates it.
		explosion.SetActive(false);
	}
}
