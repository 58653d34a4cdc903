/*
 * Shows a Chartboost interstitial on wake with a 1 in chanceChartboost chance, since Random.Range
 * excludes its upper bound (4 gives 0..3).
 */
using UnityEngine;
using ChartboostSDK;

public class anarchyChartboostShowAd : MonoBehaviour
{
	public int chanceChartboost = 4;

	void Awake ()
	{
		int randomNumber = Random.Range (0, chanceChartboost);
		Debug.Log("Random Number="+randomNumber);
		
		if (randomNumber == 0) 
		{
			Chartboost.showInterstitial(CBLocation.Default);
			Debug.Log("Chartboost Interstitial!");
		}

	}
}
