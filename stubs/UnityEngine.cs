// Stand-in for the Unity engine, which can't be had here: only what the lock-pick scripts and
// the example call.
using System.Collections.Generic;

namespace UnityEngine {

public class Object {
	public static implicit operator bool (Object o) => o is not null;
}

public class GameObject : Object {
	public Transform transform = new();
	public bool activeSelf = true;
	List<Component> components = new();

	public void SetActive (bool value) => activeSelf = value;

	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T> () where T : Component => (T)components.Find(c => c is T);
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component {}

public class Transform {
	public Quaternion rotation;
}

public struct Quaternion {
	public float x, y, z, w;
}

public class GUIStyle {}

public static class Debug {
	public static void Log (object message) => System.Console.WriteLine(message);
}

public static class Input {
	// Set by the host: the button pressed in this frame, or null.
	public static int? buttonDown;

	public static bool GetMouseButtonDown (int button) => buttonDown == button;
}
}
