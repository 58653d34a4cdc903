/*
 * Opens websiteUrl via Application.OpenURL when the Button on this object is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class WebsiteButton : MonoBehaviour
{
    public string websiteUrl;
	// Use this for initialization
	void Awake ()
	{
		Button _button = GetComponent<Button>();
		_button.onClick.AddListener(OnClick);
	
	}

	private void OnClick() 
	{	
        Application.OpenURL(websiteUrl);
	}


}
