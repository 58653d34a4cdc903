/*
 * Drives the game's scripts through the stubs: each test builds GameObjects, fires clicks or
 * messages by hand, then checks Application.loadedLevelName or captured console text. The loaded
 * level and Console's writer are static, so tests share them.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
	/// <summary>
	/// The stub's Debug.Log writes to Console, so this captures what action logs; the writer is
	/// left in place afterwards.
	/// </summary>
	static string Output(Action action)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Fact]
	public void NavigationButtonLoadsItsSceneAndBackButtonReturns()
	{
		Application.LoadLevel("MainMenu");
		new GameObject("Menu", typeof(SetThisSceneToLastLevel));
		var rules = new GameObject("Rules", typeof(Button), typeof(NavigationButton));
		rules.GetComponent<NavigationButton>().sceneName = "Rules";
		rules.GetComponent<Button>().onClick.Invoke();
		Assert.Equal("Rules", Application.loadedLevelName);
		new GameObject("Back", typeof(Button), typeof(LoadLastLevelNavigationButton)).GetComponent<Button>().onClick.Invoke();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void WebsiteButtonOpensItsUrl()
	{
		var website = new GameObject("Website", typeof(Button), typeof(WebsiteButton));
		website.GetComponent<WebsiteButton>().websiteUrl = "https://example.com";
		Assert.Contains("https://example.com", Output(website.GetComponent<Button>().onClick.Invoke));
	}

	[Fact]
	public void ShowLevelNameLogsTheLoadedLevel()
	{
		Application.LoadLevel("Board");
		Assert.Equal("Board", Output(() => new GameObject("Board", typeof(showLevelName)).SendMessage("Start")).Trim());
	}

	[Fact]
	public void ChartboostShowsAnInterstitialAtChanceOne()
	{
		var ad = new GameObject("Ad", typeof(anarchyChartboostShowAd));
		ad.GetComponent<anarchyChartboostShowAd>().chanceChartboost = 1;
		// Awake is sent again by hand because the constructor's Awake ran before chanceChartboost
		// was set to 1.
		Assert.Contains("Chartboost interstitial at Default", Output(() => ad.SendMessage("Awake")));
	}

	[Fact]
	public void OrbTurnsAndBobsWithinBobDeltaWithItsShadow()
	{
		var orb = Program.Orb();
		for (int i = 0; i < 300; i++) orb.SendMessage("Update");
		float y = orb.transform.FindChild("Bobber").localPosition.y, delta = orb.GetComponent<OrbAnimation>().bobDelta;
		Assert.InRange(y, -delta, delta);
		// Equivalent to Shadow scale x = (3 - y/delta)/2: y = delta gives 1, y = -delta gives 2.
		Assert.Equal(delta * (3 - 2 * orb.transform.FindChild("Shadow").localScale.x), y, 0.01);
		// 300 Updates of 0.02 s are 6 seconds, so 60 degrees means 10 degrees per second.
		Assert.Equal(60, orb.transform.localEulerAngles.y, 0.01);
	}

	[Fact]
	public void UniWebViewMessageSplitsSchemePathAndUnescapedArgs()
	{
		var message = new UniWebViewMessage("game://roll?dice=2&name=a%20b");
		Assert.Equal(new[] { "game", "roll", "2", "a b" }, new[] { message.scheme, message.path, message.args["dice"], message.args["name"] });
		Assert.Null(new UniWebViewMessage("roll").args);
		Assert.False(UniWebViewHelper.RunningOnRetinaIOS());
	}
}
