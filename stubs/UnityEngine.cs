// Stands in for the Unity engine and NGUI's widgets: only what the scripts and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
public class Component {
	public GameObject gameObject;
	public string name { get { return gameObject.name; } }
}
public class MonoBehaviour : Component {}
public class Transform : Component {}
public class Camera : Component {
	/// <summary>
	/// The screen position becomes the ray's origin unchanged, unlike Unity, which projects it
	/// through the camera.
	/// </summary>
	public Ray ScreenPointToRay (Vector3 position) { return new Ray { origin = position }; }
}
public class BoxCollider : Component {
	public Vector3 center, size;
}
public class GameObject {
	public static List<GameObject> scene = new List<GameObject>();
	public string name;
	List<Component> components = new List<Component>();
	public GameObject (string name) {
		this.name = name;
		scene.Add(this);
		AddComponent<Transform>();
	}
	public static GameObject Find (string name) { return scene.Find(o => o.name == name); }
	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public T GetComponent<T> () where T : Component { return (T)components.Find(c => c is T); }
	public Camera camera { get { return GetComponent<Camera>(); } }
	// Calls the method on each component, private ones too, as Unity calls Start and Update.
	public void SendMessage (string method) {
		foreach (Component c in components)
			c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
	}
}
public struct Vector3 {
	public float x, y;
	public Vector3 (float x, float y) { this.x = x; this.y = y; }
}
public struct Ray {
	public Vector3 origin;
}
public struct RaycastHit {
	public Transform transform;
}
public static class Physics {
	/// <summary>
	/// Tests only the ray's origin against each box's x and y and returns the first match in scene
	/// order, unlike Unity, which casts along the ray to the nearest hit.
	/// </summary>
	public static bool Raycast (Ray ray, out RaycastHit hit) {
		hit = default;
		foreach (GameObject o in GameObject.scene) {
			BoxCollider box = o.GetComponent<BoxCollider>();
			if (box != null && Math.Abs(ray.origin.x - box.center.x) <= box.size.x / 2 && Math.Abs(ray.origin.y - box.center.y) <= box.size.y / 2) {
				hit.transform = o.GetComponent<Transform>();
				return true;
			}
		}
		return false;
	}
}
public static class Input {
	public static Vector3 mousePosition;
	public static bool clicked;
	public static bool GetMouseButtonDown (int button) { return button == 0 && clicked; }
}
public static class Time {
	public static float deltaTime;
}
public static class AudioListener {
	public static float volume = 1f;
}
public static class PlayerPrefs {
	public static Dictionary<string, float> saved = new Dictionary<string, float>();
	public static float GetFloat (string key) { return saved.GetValueOrDefault(key); }
	public static void SetFloat (string key, float value) { saved[key] = value; }
}
public static class Application {
	public static string loadedLevelName, openedURL;
	public static void LoadLevel (string name) { loadedLevelName = name; }
	public static void OpenURL (string url) { openedURL = url; }
}
}
public class UILabel : MonoBehaviour {
	public string text;
}
public class UISprite : MonoBehaviour {
	public string spriteName;
}
