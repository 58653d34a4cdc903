/*
 * Hooks the attached Button's click to LevelManager.changeToPreviousLvl and logs
 * LevelManager.lastLevel on wake, so it needs a Button on the same object.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadLastLevelNavigationButton : MonoBehaviour 
{


	// Use this for initialization
	void Awake () 
	{
		Debug.Log ("I came from parent menu = " + LevelManager.lastLevel);
		Button _button = GetComponent<Button>();
		_button.onClick.AddListener(OnClick);
	}
	
	private void OnClick() 
	{
		LevelManager.changeToPreviousLvl ();
	}

}
