// Stand-in for the Chartboost ad SDK, not rebuilt: it shows no ad, it logs which interstitial was asked for.
namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation { name = "Default" };
		string name;
		public override string ToString() => name;
	}

	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location) => UnityEngine.Debug.Log("Chartboost interstitial at " + location);
	}
}
