/*
 * Loads the scene named by sceneName when the Button on this same object is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class NavigationButton : MonoBehaviour {

	public string sceneName;

	// Use this for initialization
	void Awake () 
	{
		Button _button = GetComponent<Button>();
		_button.onClick.AddListener(OnClick);
	}

	private void OnClick() 
	{
		Application.LoadLevel(sceneName);
	}
}
