/*
 * Logs the name of the loaded scene once, when the object starts.
 */
using UnityEngine;

public class showLevelName : MonoBehaviour {
	void Start () {
showTheLevelName();
	}

	void showTheLevelName() 
	{		
		Debug.Log (Application.loadedLevelName); 
	}

}
