// Stand-in for the Unity engine: vectors, rotations, colours, time, screen, input, layers, saved prefs and the log.
using System;
using System.Collections.Generic;
using Numerics = System.Numerics;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);
		public static readonly Vector3 forward = new Vector3(0f, 0f, 1f);

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public override string ToString () { return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion {
		private Numerics.Quaternion value;
		public static readonly Quaternion identity = new Quaternion { value = Numerics.Quaternion.Identity };
		private const float toRadians = MathF.PI / 180f;

		public static Quaternion Euler (float x, float y, float z) {
			return new Quaternion { value = Numerics.Quaternion.CreateFromYawPitchRoll(y * toRadians, x * toRadians, z * toRadians) };
		}

		public static Quaternion Euler (Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }

		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			return new Quaternion { value = Numerics.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0f, 1f)) };
		}

		public Vector3 eulerAngles {
			get {
				Numerics.Quaternion q = value;
				float x = MathF.Asin(Math.Clamp(2f * (q.W * q.X - q.Y * q.Z), -1f, 1f));
				float y = MathF.Atan2(2f * (q.X * q.Z + q.W * q.Y), 1f - 2f * (q.X * q.X + q.Y * q.Y));
				float z = MathF.Atan2(2f * (q.X * q.Y + q.W * q.Z), 1f - 2f * (q.X * q.X + q.Z * q.Z));
				return new Vector3(Degrees(x), Degrees(y), Degrees(z));
			}
		}

		private static float Degrees (float radians) {
			float degrees = radians / toRadians % 360f;
			return degrees < 0f ? degrees + 360f : degrees;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static readonly Color red = new Color(1f, 0f, 0f);

		public Color (float r, float g, float b, float a = 1f) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf {
		public static float Abs (float f) { return Math.Abs(f); }
	}

	public static class Random {
		private static readonly System.Random random = new System.Random();

		public static float Range (float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Screen {
		public static int width { get; internal set; } = 1920;
		public static int height { get; internal set; } = 1080;
	}

	public static class Input {
		public static Vector3 mousePosition { get; internal set; }
		internal static bool held;

		public static bool GetMouseButton (int button) { return button == 0 && held; }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class LayerMask {
		private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null, "Player" };

		public static int NameToLayer (string layerName) { return Array.IndexOf(names, layerName); }
	}

	public static class PlayerPrefs {
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key, int defaultValue = 0) { return values.TryGetValue(key, out object value) ? (int)value : defaultValue; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static string GetString (string key, string defaultValue = "") { return values.TryGetValue(key, out object value) ? (string)value : defaultValue; }
		public static void SetString (string key, string value) { values[key] = value; }
		public static void DeleteAll () { values.Clear(); }
	}
}
