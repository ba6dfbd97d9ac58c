/*
 * Checks PlayerInfo's records, kept in the stub's in-memory PlayerPrefs, and TouchListener's tap
 * and swipe answers, driven frame by frame through the stub's Input fields and colliders. Nothing
 * resets those statics, so keys and colliders set in one test remain for later ones, and the
 * default checks assume no earlier test set that key.
 */
using UnityEngine;
using Utils;
using Xunit;

// One class, so that the tests, sharing the stand-in's statics, run one after another.
public class Tests {
	/// <summary>
	/// Each frame is either a press or a release of button 0 at height 20, never neither, and it
	/// returns that frame's swipe answer.
	/// </summary>
	static int Frame (bool down, float x) {
		Input.buttonDown = down;
		Input.buttonUp = !down;
		Input.mousePosition = new Vector3 (x, 20, 0);
		return TouchListener.detectSwipe ();
	}

	[Fact]
	public void LevelsUnlock () {
		Assert.True (PlayerInfo.IsLevelUnlocked (1));
		Assert.False (PlayerInfo.IsLevelUnlocked (7));
		PlayerInfo.UnlockLevel (7);
		Assert.True (PlayerInfo.IsLevelUnlocked (7));
	}

	[Fact]
	public void ActualLevel () {
		Assert.Equal (1, PlayerInfo.GetActualLevel ());
		PlayerInfo.SetActualLevel (4);
		Assert.Equal (4, PlayerInfo.GetActualLevel ());
	}

	[Fact]
	public void CircuitsUnlockPerLevel () {
		Assert.True (PlayerInfo.IsCircuitUnlocked (5, 1));
		Assert.False (PlayerInfo.IsCircuitUnlocked (1, 12));
		PlayerInfo.UnlockCircuit (1, 12);
		Assert.True (PlayerInfo.IsCircuitUnlocked (1, 12));
		Assert.False (PlayerInfo.IsCircuitUnlocked (11, 2));
	}

	[Fact]
	public void ActualCircuit () {
		Assert.Equal (1, PlayerInfo.GetActualCircuit ());
		PlayerInfo.SetActualCircuit (3);
		Assert.Equal (3, PlayerInfo.GetActualCircuit ());
	}

	[Fact]
	public void ActualCar () {
		PlayerInfo.SetActualCar ("red");
		Assert.Equal ("red", PlayerPrefs.GetString ("car_trck"));
	}

	[Fact]
	public void Tap () {
		// At x 40 both boxes hold the point, and the nearer one is expected. At x 140 only the far
		// one, at depth 20000, holds it, yet no name is expected.
		Physics.colliders.Add (new Collider { name = "far", min = new Vector3 (0, 0, 20000), max = new Vector3 (500, 50, 20000) });
		Physics.colliders.Add (new Collider { name = "play", min = new Vector3 (0, 0, 10), max = new Vector3 (100, 50, 10) });
		Frame (true, 40);
		Assert.Equal ("play", TouchListener.Listen ());
		Frame (false, 40);
		Assert.Equal ("", TouchListener.Listen ());
		Frame (true, 140);
		Assert.Equal ("", TouchListener.Listen ());
	}

	[Fact]
	public void Swipe () {
		// A move of 40 or -50 between press and release counts as a swipe, but a move of 30 does
		// not.
		Assert.Equal (0, Frame (true, 100));
		Assert.Equal (1, Frame (false, 140));
		Frame (true, 200);
		Assert.Equal (-1, Frame (false, 150));
		Frame (true, 100);
		Assert.Equal (0, Frame (false, 130));
	}
}
