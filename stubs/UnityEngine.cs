// A plain stand-in for Unity's engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
		return new GameObject (original.tag) { position = position };
	}
}

public class MonoBehaviour : Object {
	public static void print (object message) {
		System.Console.WriteLine (message);
	}
	public void SendMessage (string methodName, object value = null) {
		GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			?.Invoke (this, value == null ? null : new[] { value });
	}
}

public class GameObject : Object {
	public static List<GameObject> scene = new ();
	public string tag;
	public bool activeSelf = true;
	public Vector3 position;

	public GameObject () {}
	/// <summary>
	/// Only this constructor joins the scene list, and its string sets the tag; in Unity it sets
	/// the name, and every constructor joins the scene.
	/// </summary>
	public GameObject (string tag) {
		this.tag = tag;
		scene.Add (this);
	}
	public void SetActive (bool value) {
		activeSelf = value;
	}
	public static GameObject FindGameObjectWithTag (string tag) {
		return scene.Find (o => o.tag == tag);
	}
}

public static class Application {
	public static string openedURL;
	public static bool hasQuit;
	public static void Quit () {
		hasQuit = true;
	}
	public static void OpenURL (string url) {
		openedURL = url;
	}
}

public static class Time {
	public static float time, timeScale = 1;
}

public static class Random {
	public static int Range (int min, int max) {
		return System.Random.Shared.Next (min, max);
	}
}

public record struct Vector3 (float x, float y, float z);

public struct Quaternion {
	public static Quaternion identity;
}
