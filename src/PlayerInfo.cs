/*
 * Stores level and circuit progress and the current selections in PlayerPrefs, and treats level 1
 * and circuit 1 as unlocked with no stored key. Each unlock method writes 1 under a key that its
 * matching check reads back, and a missing key reads as 0, so the level or circuit counts as
 * locked.
 */
using UnityEngine;

namespace Utils {
	public class PlayerInfo {
		public PlayerInfo () {
		}

		public static bool IsLevelUnlocked (int level) {
			bool res = false;
			if (level == 1) {
				res = true;
			}
			else if (PlayerPrefs.GetInt ("levelnabos" + level, 0) == 1) {
				res = true;
			}
			return res;
		}

		public static void UnlockLevel (int level) {
			PlayerPrefs.SetInt ("levelnabos" + level, 1);
		}

		public static void SetActualLevel (int level) {
			PlayerPrefs.SetInt ("levelActualNabos", level);
		}

		public static int GetActualLevel () {
			// Returns 1 until SetActualLevel has stored a value.
			return PlayerPrefs.GetInt ("levelActualNabos", 1);
		}

		public static bool IsCircuitUnlocked (int level, int circuit) {
			bool res = false;
			if (circuit == 1) {
				res = true;
			}
			else if (PlayerPrefs.GetInt ("trck" + level + "." + circuit, 0) == 1) {
				res = true;
			}
			return res;
		}

		public static void UnlockCircuit (int level, int circuit) {
			// The key joins level and circuit, so level 2, circuit 3 is stored as "trck2.3".
			PlayerPrefs.SetInt ("trck" + level + "." + circuit, 1);
		}

		public static void SetActualCircuit (int circuit) {
			PlayerPrefs.SetInt ("trck_circuit", circuit);
		}

		public static int GetActualCircuit () {
			return PlayerPrefs.GetInt ("trck_circuit", 1);
		}

		public static void SetActualCar (string name) {
			PlayerPrefs.SetString ("car_trck", name);
		}
	}
}
