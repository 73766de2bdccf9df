// Stands in for the Unity engine: the screen, the clock, touches, the immediate-mode GUI, scene
// loading and saved ints. The start sets the touches and reads what was drawn and asked for.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Screen {
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	public static class Time {
		public static float deltaTime = 1 / 60f;
	}

	public enum TouchPhase { Began, Moved, Stationary }

	public struct Touch {
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index) {
			return touches[index];
		}
	}

	public static class GUIUtility {
		// The turn that later draws of the same OnGUI call take; the frame resets it before each call.
		public static float rotation;

		public static void RotateAroundPivot (float angle, Vector2 pivotPoint) {
			rotation += angle;
		}
	}

	public static class GUI {
		public static List<(Texture2D texture, Rect rect, float rotation)> drawn = new List<(Texture2D, Rect, float)>();
		public static bool clicked;

		public static void DrawTexture (Rect position, Texture2D image) {
			drawn.Add((image, position, GUIUtility.rotation));
		}

		// True for the first button of the frame under a touch that began in it; the click is then used.
		public static bool Button (Rect position, string text) {
			foreach (Touch touch in Input.touches) {
				if (!clicked && touch.phase == TouchPhase.Began && position.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y))) {
					clicked = true;
					return true;
				}
			}
			return false;
		}
	}

	public static class Application {
		public static string requested;
		public static bool quit;

		public static void LoadLevel (string name) {
			requested = name;
		}

		public static void LoadLevel (int index) {
			requested = index.ToString();
		}

		public static void Quit () {
			quit = true;
		}
	}

	public static class PlayerPrefs {
		public static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}
	}
}

// Five scripts name this namespace in a using and take nothing from it.
namespace UnityEngine.UI {
}
