using UnityEngine;
using ChartboostSDK;

public class anarchyChartboostShowAd : MonoBehaviour
{
	public int chanceChartboost = 4;

	void Awake ()
	{
		int TotalCashString = Random.Range (0, chanceChartboost);
		Debug.Log("Random Number="+TotalCashString);
		
		if (TotalCashString == 0) 
		{
			Chartboost.showInterstitial(CBLocation.Default);
			Debug.Log("Chartboost Interstitial!");
		}

	}
}
