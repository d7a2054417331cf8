/*
 * Keeps the last-awakened T as Instance; reading it with none creates a GameObject whose
 * AddComponent runs Awake to register one.
 */
using UnityEngine;

public class SceneSingleton<T> : MonoBehaviour where T : MonoBehaviour, new() {

	protected static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				new GameObject ().AddComponent<T> ();
			}
			return instance;
		}
	}

	protected virtual void Awake () {
		instance = this as T;
	}
}
