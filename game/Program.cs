// The start: it does the host's part for the scripts in src/. The engine's scenes are not part of
// this source, so it builds them here, then plays them frame by frame from typed touch lines.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Program {
	// The level pages of the menu: the field groups of назад, вперед and the level buttons in order.
	static readonly (string back, string forward, string levels)[] levelPages = {
		("16", "9", "3 4 5 6 7 8 10 11"),
		("14", "23", "12 13 17 18 19 20 21 22"),
		("33", "32", "24 25 26 27 28 29 30 31"),
		("37", null, "34"),
	};

	static yprawlenie car;
	static pyls wheel;
	static Camera view;

	public static void Main (string[] args) {
		Begin(args);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null) {
			Console.Write(Line(line));
		}
	}

	// Arguments KEY=N are the saved game; play starts in the menu scene.
	public static void Begin (params string[] args) {
		PlayerPrefs.ints.Clear();
		foreach (string arg in args) {
			string[] pair = arg.Split('=');
			PlayerPrefs.ints[pair[0]] = int.Parse(pair[1]);
		}
		Application.quit = false;
		Load("menu");
	}

	// FRAMES [X,Y[,DX,DY] ...]: runs the frames with those touches, in screen coordinates (y from
	// the bottom), and tells what the last frame drew and what the scripts changed.
	public static string Line (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return "";
		}
		float[][] fingers = words.Skip(1).Select(word => word.Split(',').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray()).ToArray();
		StringBuilder output = new StringBuilder();
		int frames = int.Parse(words[0]);
		for (int frame = 0; frame < frames && !Application.quit; frame++) {
			Input.touches = fingers.Select(finger => Finger(finger, frame)).ToArray();
			MonoBehaviour.RunFrame();
			if (Application.quit) {
				output.AppendLine("Quit");
			}
			if (Application.requested != null) {
				output.AppendLine("LoadLevel " + Application.requested);
				Load(Application.requested);
			}
		}
		Input.touches = new Touch[0];
		foreach (var draw in GUI.drawn) {
			output.AppendLine("draw " + draw.texture.name + " " + F(draw.rect.x) + " " + F(draw.rect.y) + " " + F(draw.rect.width) + " " + F(draw.rect.height) + (draw.rotation != 0 ? " rotated " + F(draw.rotation) : ""));
		}
		if (car != null) {
			output.AppendLine("motorTorque " + string.Join(" ", Colliders().Select(c => F(c.GetComponent<WheelCollider>().motorTorque))));
			output.AppendLine("brakeTorque " + string.Join(" ", Colliders().Select(c => F(c.GetComponent<WheelCollider>().brakeTorque))));
			output.AppendLine("spin " + string.Join(" ", Meshes().Select(m => F(m.transform.localEulerAngles.y))));
			output.AppendLine("steering " + F(wheel.Руль.localEulerAngles.z) + " wheels " + F(wheel.колесо.localEulerAngles.y) + " " + F(wheel.колесо2.localEulerAngles.y));
			output.AppendLine("yaw " + F(view.transform.localEulerAngles.y));
			output.AppendLine("fieldOfView " + F(view.fieldOfView));
			output.AppendLine("pitch " + F(car.Q7.GetComponent<AudioSource>().pitch));
		}
		return output.ToString();
	}

	// A touch without a delta begins in the first frame and is held; one with a delta moves by it each frame.
	static Touch Finger (float[] finger, int frame) {
		bool moving = finger.Length > 2;
		Vector2 delta = moving ? new Vector2(finger[2], finger[3]) : new Vector2(0, 0);
		TouchPhase phase = moving ? TouchPhase.Moved : frame == 0 ? TouchPhase.Began : TouchPhase.Stationary;
		return new Touch { position = new Vector2(finger[0] + delta.x * frame, finger[1] + delta.y * frame), deltaPosition = delta, phase = phase };
	}

	static string F (float value) {
		string text = value.ToString("0.##", CultureInfo.InvariantCulture);
		return text == "-0" ? "0" : text;
	}

	// Scene "menu" is index 0 and "уровеньN" is index N.
	static void Load (string scene) {
		Application.requested = null;
		MonoBehaviour.scene.Clear();
		GUI.drawn.Clear();
		car = null;
		int index;
		if (!int.TryParse(scene, out index)) {
			index = scene == "menu" ? 0 : int.Parse(scene.Substring("уровень".Length));
		}
		if (index == 0) {
			Menu();
		} else {
			Level(index);
		}
	}

	static void Menu () {
		GameObject menu = new GameObject("menu");
		zagruzka loading = menu.AddComponent<zagruzka>();
		meny pages = menu.AddComponent<meny>();
		loading._meny = pages;
		Place(loading, "", 96, 54, 1536, 864);
		Place(loading, "1", 96, 1000, 53, 50);
		Place(pages, "", 800, 300, 300, 200);
		Place(pages, "2", 800, 600, 300, 200);
		foreach (var page in levelPages) {
			Place(pages, page.back, 60, 800, 250, 150);
			if (page.forward != null) {
				Place(pages, page.forward, 1610, 800, 250, 150);
			}
			string[] levels = page.levels.Split(' ');
			for (int i = 0; i < levels.Length; i++) {
				Place(pages, levels[i], 160 + 400 * (i % 4), 150 + 300 * (i / 4), 300, 200);
			}
		}
		Fill(loading);
		Fill(pages);
	}

	static void Level (int number) {
		GameObject cameraObject = new GameObject("camera");
		view = cameraObject.AddComponent<Camera>();
		cameraObject.AddComponent<zoom>();
		GameObject vehicle = new GameObject("avto44");
		povorotCamera turn = vehicle.AddComponent<povorotCamera>();
		turn.cameras = cameraObject.transform;
		Place(turn, "", 100, 150, 400, 350);
		povorotTexture picture = vehicle.AddComponent<povorotTexture>();
		picture.angle = 30;
		Place(picture, "", 800, 100, 200, 200);
		wheel = vehicle.AddComponent<pyls>();
		wheel.camera1 = cameraObject.transform;
		Place(wheel, "5", 100, 600, 400, 400);
		car = vehicle.AddComponent<yprawlenie>();
		car.avto44 = vehicle;
		Place(car, "", 1300, 800, 200, 250);
		Place(car, "1", 1600, 750, 250, 300);
		Place(car, "6", 1550, 250, 300, 300);
		Place(car, "7", 1650, 300, 100, 200);
		vehicle.AddComponent<knopkaMenu>().zanovoss = number;
		foreach (MonoBehaviour script in MonoBehaviour.scene) {
			Fill(script);
		}
		foreach (GameObject collider in Colliders()) {
			collider.AddComponent<WheelCollider>();
		}
		car.Q7.gameObject.AddComponent<AudioSource>();
	}

	static GameObject[] Colliders () {
		return new[] { car.WheelRight, car.WheelLeft, car.WheelRightZad, car.WheelLeftZad, car.WheelRightPricep1, car.WheelLeftPricep2 };
	}

	static GameObject[] Meshes () {
		return new[] { car.wheel1, car.wheel2, car.wheel3, car.wheel4, car.pricep3, car.pricep4, car.прицеп, car.прицеп1, car.прицеп2, car.прицеп3, car.прицеп4, car.прицеп5, car.прицеп6, car.прицеп7 };
	}

	// Sets the rect of field group N (posxN, posyN, widtN, heighN) from pixels in GUI coordinates,
	// as the divisors of the screen size that the scripts take.
	static void Place (object script, string group, float x, float y, float width, float height) {
		Set(script, "posx" + group, Screen.width / x);
		Set(script, "posy" + group, Screen.height / y);
		Set(script, "widt" + group, Screen.width / width);
		Set(script, "heigh" + group, Screen.height / height);
	}

	static void Set (object script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}

	// Each picture, object and transform the scene leaves empty gets a blank one named after its field.
	static void Fill (object script) {
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			if (field.GetValue(script) != null) {
				continue;
			}
			if (field.FieldType == typeof(Texture2D)) {
				field.SetValue(script, new Texture2D { name = field.Name });
			} else if (field.FieldType == typeof(GameObject)) {
				field.SetValue(script, new GameObject(field.Name));
			} else if (field.FieldType == typeof(Transform)) {
				field.SetValue(script, new GameObject(field.Name).transform);
			}
		}
	}
}
