// Plays the start's own scenes with typed touch lines, as a player would, and reads what it prints.
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	// Touches are in screen coordinates, y from the bottom.
	const string Игра = "1 950,680", Выход = "1 950,380", Вперед = "1 1735,205", Назад = "1 185,205";
	/// <summary>
	/// Each point lies inside the rect the start sets for that script group, with y flipped: Gas at
	/// 1700,180 falls in group 1 of yprawlenie, which spans x 1600 to 1850 and screen y 30 to 330.
	/// </summary>
	const string Gear = "1600,680", Gas = "1700,180", Brake = "1400,150", Wheel = "300,280", CameraArea = "300,700";
	const string Corner = "1 1800,980", MenuButton = "1 680,580", Restart = "1 980,580", Continue = "2 1300,580";

	/// <summary>
	/// pyls.direction and povorotCamera.direction are statics that neither Load nor Begin resets,
	/// so they are zeroed first. The 2080 frames carry play through the loading screen.
	/// </summary>
	static string Menu (string save, params string[] lines) {
		pyls.direction = 0;
		povorotCamera.direction = 0;
		Program.Begin(save);
		Program.Line("2080");
		return string.Concat(lines.Select(Program.Line));
	}

	// Level button I of a page (0-7, four to a row), as the start lays them out.
	static string Tap (int i) {
		// The start puts button i at 160 + 400 * (i % 4), 150 + 300 * (i / 4), 300 by 200, in GUI
		// coordinates. Taking its centre and flipping y, Tap(5) gives x 710 and y 1080 - 550 =
		// 530.
		return "1 " + (310 + 400 * (i % 4)) + "," + (830 - 300 * (i / 4));
	}

	static string Level (params string[] lines) {
		// Line loads the requested scene inside the frame that asked for it, so the last "1" is
		// the level's first frame, where Awake and Start run.
		Menu("LevelSave=1", Игра, Tap(0), "1");
		return string.Concat(lines.Select(Program.Line));
	}

	static string Drive (string gearDrag) {
		// The gear touch carries a delta, so it is Moved from frame 0 and never Began.
		return Level("1 " + Gear + "," + gearDrag, "1 " + Gas);
	}

	[Fact]
	public void LoadingBarWidensThenTheMenuShows () {
		Program.Begin();
		Assert.Contains("draw zagr 96 1000 53.33 50", Program.Line("1"));
		Assert.Contains("draw zagr 96 1000 54.86 50", Program.Line("60"));
		// After 1 + 60 + 2010 = 2071 frames, loading is still drawn, and 9 more frames end it,
		// which is why Menu runs 2080.
		Assert.Contains("draw loading", Program.Line("2010"));
		string end = Program.Line("9");
		Assert.DoesNotContain("draw loading", end);
		Assert.Contains("draw игра 800 300 300 200", end);
	}

	[Fact]
	public void StartPageOpensTheLevelsAndQuits () {
		Assert.DoesNotContain("draw open", Menu("LevelSave=0"));
		Assert.Contains("draw open 160 150 300 200", Program.Line(Игра));
		Assert.StartsWith("Quit", Menu("LevelSave=0", Выход));
	}

	[Fact]
	public void SavedGameOpensLevelsUpToItAndLocksTheRest () {
		string page = Menu("LevelSave=2", Игра);
		// With LevelSave=2, buttons 0 and 1 are open and button 2 at x 960 is drawn closed, so
		// tapping it loads nothing.
		Assert.Contains("draw closed 960 150 300 200", page);
		Assert.DoesNotContain("draw closed 560 150 300 200", page);
		Assert.DoesNotContain("LoadLevel", Program.Line(Tap(2)));
		// This runs two frames: the first loads уровень2, and the second runs the level so that
		// its own drawing appears.
		string level = Program.Line(Tap(1).Replace("1 ", "2 "));
		Assert.StartsWith("LoadLevel уровень2", level);
		Assert.Contains("draw menu10", level);
	}

	[Fact]
	public void ForwardAndBackWalkThePages () {
		// Each page holds eight buttons, so button i on page k loads level 8k + i + 1. For
		// example, Tap(7) after one Вперед gives 8 + 7 + 1 = 16. The fourth page places only one
		// button, so nothing is drawn at x 560.
		Menu("LevelSave=25", Игра, Вперед, Вперед, Вперед);
		string last = Program.Line("1");
		Assert.Contains("draw open 160 150 300 200", last);
		Assert.DoesNotContain("draw open 560 150 300 200", last);
		// Three Назад taps lead back to the first level page, and the fourth returns to the start
		// page, where игра is drawn.
		for (int page = 0; page < 4; page++) {
			Program.Line(Назад);
		}
		Assert.Contains("draw игра", Program.Line("1"));
		Assert.Contains("LoadLevel уровень25\n", Menu("LevelSave=25", Игра, Вперед, Вперед, Вперед, Tap(0)));
		Assert.Contains("LoadLevel уровень17\n", Menu("LevelSave=25", Игра, Вперед, Вперед, Tap(0)));
		Assert.Contains("LoadLevel уровень16\n", Menu("LevelSave=25", Игра, Вперед, Tap(7)));
	}

	[Fact]
	public void PauseMenuGoesBackToTheMenuRestartsAndContinues () {
		string panel = Level(Corner);
		Assert.Contains("draw Wmenu", panel);
		Assert.Contains("draw zanovo1", panel);
		Assert.Contains("draw prodol", panel);
		Assert.StartsWith("LoadLevel menu", Program.Line(MenuButton));
		// Restart asks for the scene by index, so the line shows 1, and Load treats that index as
		// the level.
		Assert.Contains("LoadLevel 1\n", Level(Corner, Restart));
		Assert.Contains("draw menu10", Program.Line("1"));
		Level(Corner);
		Assert.DoesNotContain("draw Wmenu", Program.Line(Continue));
	}

	[Fact]
	public void DriveAndGasTurnTheWheelsAndRaiseThePitch () {
		Assert.Contains("draw R 1550 250 300 300", Level("1"));
		// A 48 px drag sets drive: all six colliders get 80 and the pitch is 0.8. Thirty frames of
		// gas turn all 14 meshes to -40 and raise the pitch to 0.85.
		string gas = Drive("48,0");
		Assert.Contains("draw DDDD", gas);
		Assert.Contains("rotated -80", gas);
		Assert.Contains("motorTorque 80 80 80 80 80 80", gas);
		Assert.Contains("pitch 0.8", gas);
		string held = Program.Line("30 " + Gas);
		Assert.Contains("spin -40 -40 -40 -40 -40 -40 -40 -40 -40 -40 -40 -40 -40 -40", held);
		Assert.Contains("pitch 0.85", held);
		string released = Program.Line("2");
		Assert.Contains("motorTorque 0 0 0 0 0 0", released);
		Assert.Contains("pitch 0.8", released);
	}

	[Fact]
	public void GearBandsSetTheTorqueAndTheGapsKeepTheGear () {
		// Drags of 32 and 0 give -80 and 0. After drive, a -8 drag leaves DDDD and the torque of
		// 80 in place, while a -4 drag shows RRRR.
		Assert.Contains("motorTorque -80 -80 -80 -80 -80 -80", Drive("32,0"));
		Assert.Contains("motorTorque 0 0 0 0 0 0", Drive("0,0"));
		Drive("48,0");
		string gap = Program.Line("1 " + Gear + ",-8,0");
		Assert.Contains("draw регулировка 1650 300 100 200 rotated -70", gap);
		Assert.Contains("draw DDDD", gap);
		Assert.Contains("motorTorque 80 80 80 80 80 80", Program.Line("1 " + Gas));
		Assert.Contains("draw RRRR", Program.Line("1 " + Gear + ",-4,0"));
		Assert.Contains("draw R 1550", Level("1 1000,700,48,0 " + Gear));
	}

	[Fact]
	public void BrakeBeatsGasOnTheRearAndTrailerWheels () {
		Drive("48,0");
		Program.Line("10 " + Gas);
		// With gas and brake both held, the motor torque is 0, and only the last four colliders
		// brake, at 183.33.
		string both = Program.Line("2 " + Gas + " " + Brake);
		Assert.Contains("draw TexUpArrow1", both);
		Assert.Contains("motorTorque 0 0 0 0 0 0", both);
		Assert.Contains("brakeTorque 0 0 183.33 183.33 183.33 183.33", both);
		string spin = both.Split('\n').First(line => line.StartsWith("spin"));
		// Five frames of brake leave the spin line unchanged.
		Assert.Contains(spin, Program.Line("5 " + Brake));
		// Time.deltaTime is a shared static, so finally puts it back. Getting 183.33 at half the
		// frame time shows that the brake torque does not scale with it.
		Time.deltaTime = 1 / 120f;
		try {
			Assert.Contains("brakeTorque 0 0 183.33 183.33 183.33 183.33", Program.Line("1 " + Brake));
		}
		finally {
			Time.deltaTime = 1 / 60f;
		}
	}

	[Fact]
	public void DraggingTheWheelSteersUpToThirty () {
		// A 30 px drag turns the front wheels by 4. A -300 drag ends at -30, and a second moving
		// touch at 1000,700, either before or after the wheel touch, leaves it there.
		string turn = Level("1 " + Wheel + ",30,0");
		Assert.Contains("steering -8 wheels 4 4", turn);
		Assert.Contains("draw guiTextur 100 600 400 400 rotated 4", turn);
		Assert.Contains("steering 60 wheels -30 -30", Program.Line("2 " + Wheel + ",-300,0"));
		Assert.Contains("steering 60 wheels -30 -30", Program.Line("1 1000,700,30,0 " + Wheel));
		Assert.Contains("steering 60 wheels -30 -30", Program.Line("1 " + Wheel + " 1000,700,30,0"));
	}

	[Fact]
	public void DraggingTheCameraAreaTurnsTheCameraUpToTheClamp () {
		// A -60 drag gives yaw 12, and drags at 1000,700 add nothing. Yaw can reach 4320 only
		// because the stub's Rotate does not wrap.
		Assert.Contains("yaw 12", Level("1 " + CameraArea + ",-60,0"));
		Assert.Contains("yaw 12", Program.Line("1 1000,700,-60,0"));
		Assert.Contains("yaw 12", Program.Line("1 1000,700,-60,0 " + CameraArea));
		for (int i = 0; i < 4; i++) {
			Program.Line("1 " + CameraArea + ",-6000,0");
		}
		Assert.Contains("yaw 4320", Program.Line("1"));
	}

	[Fact]
	public void TwoTouchesPinchTheFieldOfViewWithinItsLimits () {
		// The touches start 200 apart and move 5 px outward each, which takes the field of view
		// from 60 to 50. A third touch leaves it unchanged.
		Assert.Contains("fieldOfView 50", Level("2 900,900,-5,0 1100,900,5,0"));
		Assert.Contains("fieldOfView 50", Program.Line("2 900,900,-5,0 1100,900,5,0 1000,1000,0,5"));
		// With one frame, each touch stays at its start point, so only deltaPosition carries the
		// motion. The large moves drive the field of view to 179.9 and 0.1.
		Assert.Contains("fieldOfView 179.9", Program.Line("1 900,900,500,0 1100,900,-500,0"));
		Assert.Contains("fieldOfView 0.1", Program.Line("1 400,900,-500,0 1600,900,500,0"));
		// The zoom script shares the camera object, so Component.camera finds the Camera that the
		// start added there.
		Camera view = MonoBehaviour.scene.OfType<zoom>().Single().camera;
		view.isOrthoGraphic = true;
		Program.Line("1 900,900,-5,0 1100,900,5,0");
		Assert.Equal(0.1f, view.orthographicSize);
		Program.Line("1 900,900,5,0 1100,900,-5,0");
		Assert.Equal(5.1f, view.orthographicSize, 3);
	}

	[Fact]
	public void PictureIsDrawnTurnedByItsAngle () {
		Assert.Contains("draw guiTextur 800 100 200 200 rotated 30", Level("1"));
	}
}
