/*
 * Holds one shared level name and loads it again when asked; null until set.
 */
using UnityEngine;

public static class LevelManager {

	public static string lastLevel;

	public static void setLastLevel(string name) {
		lastLevel = name;
	}

	public static void changeToPreviousLvl() {
		Application.LoadLevel(lastLevel);
	}
}
