// Stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) {
	public static Vector3 zero = new(0, 0, 0), one = new(1, 1, 1);
	public static Vector3 operator *(Vector3 a, float d) { return new(a.x * d, a.y * d, a.z * d); }
}
public static class Time {
	public static float timeScale = 1;
	static float now;
	static PriorityQueue<Action, float> pending = new();
	public static void After(float seconds, Action run) { pending.Enqueue(run, now + seconds); }
	public static void Advance(float seconds) {
		float end = now + seconds * timeScale;
		while (pending.TryPeek(out _, out now) && now <= end) pending.Dequeue()();
		now = end;
	}
}
public static class Application {
	public static string loadedLevelName;
	/// <summary>
	/// This only records the name, whereas Unity loads that scene.
	/// </summary>
	public static void LoadLevel(string name) { loadedLevelName = name; }
}
public static class PlayerPrefs {
	/// <summary>
	/// Values are held in memory only, whereas Unity keeps them between runs.
	/// </summary>
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key, int defaultValue) { return ints.GetValueOrDefault(key, defaultValue); }
	public static void SetInt(string key, int value) { ints[key] = value; }
}
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class Transform { public Vector3 position; public GameObject gameObject; }
public class GameObject {
	public bool activeSelf = true;
	public Transform transform;
	internal List<MonoBehaviour> components = new();
	public GameObject() { transform = new() { gameObject = this }; }
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		var c = new T { gameObject = this, transform = transform };
		components.Add(c); c.Send("Awake"); c.Send("OnEnable");
		return c;
	}
	public void SetActive(bool value) {
		activeSelf = value;
		// Sends OnEnable or OnDisable even when the state is unchanged and leaves coroutines
		// running, whereas Unity does neither.
		foreach (var c in components) c.Send(value ? "OnEnable" : "OnDisable");
	}
}
public class MonoBehaviour {
	public GameObject gameObject;
	int generation;
	public Transform transform;
	public T GetComponent<T>() { return gameObject.components.OfType<T>().FirstOrDefault(); }
	internal object Send(string name) { return GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null); }
	public void StartCoroutine(string methodName) { Resume((IEnumerator)Send(methodName), generation); }
	void Resume(IEnumerator routine, int started) {
		if (started == generation && routine.MoveNext()) Time.After(((WaitForSeconds)routine.Current).seconds, () => Resume(routine, started));
	}
	public void StopAllCoroutines() { generation++; }
}
