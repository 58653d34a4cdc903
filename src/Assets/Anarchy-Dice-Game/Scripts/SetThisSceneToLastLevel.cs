using UnityEngine;

public class SetThisSceneToLastLevel : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// Awake runs on scene load, before any button in the scene can be clicked.
		LevelManager.setLastLevel(Application.loadedLevelName);
	}

	void Update(){
	}
}
