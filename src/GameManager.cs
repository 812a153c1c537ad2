/*
 * Singleton holding the timer length, life count, UI root object and a sound name.
 */
using UnityEngine;
using Rooster;

public class GameManager : SingletonGame<GameManager> {
	public float totalTimer;
	public int totalLife;
	public GameObject UiRoot;
	public string txtSound;
}
