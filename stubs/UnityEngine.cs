// Stand-in for the Unity engine: only what src/ uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class SerializeField : Attribute {}
	public class HideInInspector : Attribute {}
	public class MonoBehaviour {
		/// <summary>
		/// Runs the routine only up to its first yield, unlike Unity, which keeps resuming it until
		/// it finishes.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { routine.MoveNext(); }
	}
	public class GameObject {
		public bool activeSelf = true;
		public Transform transform;
		public void SetActive(bool value) { activeSelf = value; }
	}
	public class Transform {
		public Vector3 localScale;
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public class Material {}
	public class MeshRenderer {
		public Material material;
	}
	public static class Mathf {
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
	}
	public static class Screen {
		public static int width, height;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
	public class AsyncOperation {}
	public static class Application {
		public static string loadedLevelName;
		public static AsyncOperation LoadLevelAsync(string name) { loadedLevelName = name; return new AsyncOperation(); }
	}
}
