// Plays the Unity player's part: builds the scenes' objects with the game's scripts and calls them as Unity does.
using UnityEngine;
using UnityEngine.UI;

public class Program
{
	/// <summary>
	/// Awake has already run in the constructor, before the Bobber and Shadow children and the
	/// linear 0-to-1 bob curve exist, so only the Start sent here and later Updates see them.
	/// </summary>
	public static GameObject Orb()
	{
		var orb = new GameObject("Orb", typeof(OrbAnimation));
		new GameObject("Bobber").transform.SetParent(orb.transform);
		new GameObject("Shadow").transform.SetParent(orb.transform);
		orb.GetComponent<OrbAnimation>().bobEasing = AnimationCurve.Linear(0, 0, 1, 1);
		orb.SendMessage("Start");
		return orb;
	}

	static void Main(string[] args)
	{
		Application.LoadLevel("MainMenu");
		// Start reaches the three components in the listed order while MainMenu, loaded just
		// above, is the current level.
		new GameObject("Menu", typeof(SetThisSceneToLastLevel), typeof(showLevelName), typeof(anarchyChartboostShowAd)).SendMessage("Start");

		var orb = Orb();
		// Each Update send stands for one frame of the stub's fixed 0.02 s deltaTime.
		for (int i = 0; i < 5; i++) {
			orb.SendMessage("Update");
			Debug.Log("Orb turned " + orb.transform.localEulerAngles.y + ", Bobber at " + orb.transform.FindChild("Bobber").localPosition.y);
		}

		var website = new GameObject("Website", typeof(Button), typeof(WebsiteButton));
		website.GetComponent<WebsiteButton>().websiteUrl = "https://example.com";
		website.GetComponent<Button>().onClick.Invoke();

		var rules = new GameObject("Rules", typeof(Button), typeof(NavigationButton));
		rules.GetComponent<NavigationButton>().sceneName = "Rules";
		rules.GetComponent<Button>().onClick.Invoke();
		new GameObject("Back", typeof(Button), typeof(LoadLastLevelNavigationButton)).GetComponent<Button>().onClick.Invoke();

		Debug.Log("Retina iOS: " + UniWebViewHelper.RunningOnRetinaIOS());
		foreach (string arg in args) {
			var message = new UniWebViewMessage(arg);
			// Args is null for text without a query, such as "roll", and those messages are
			// skipped.
			if (message.args != null) Debug.Log(message.scheme + " " + message.path + " " + string.Join(" ", message.args));
		}
	}
}
