// Stand-in for the ad services (banner, interstitial and video ads), which are not rebuilt here:
// each call prints one line of what would be shown.
using System;

public static class DorbeVan
{
	public enum TeldetixAdPostion { BottomLeft, bottom_center, BottomRight }

	public static void ShowAddBanner () { Console.WriteLine ("banner"); }

	public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("banner at " + position); }

	public static void HideAddBanner () { Console.WriteLine ("banner hidden"); }

	public static void ShowInterstitial () { Console.WriteLine ("interstitial"); }

	public static void ShowUnityAd () { Console.WriteLine ("video ad"); }
}

namespace TeldetixAd.EasyVideoSetup
{
	public static class TeldetixAli
	{
		public enum TeldetixAdPostion { Down }

		public static void ShowAddBanner (TeldetixAdPostion position) { Console.WriteLine ("banner at " + position); }

		public static void ShowInterstitial () { Console.WriteLine ("interstitial"); }
	}
}

namespace Facebook.Unity
{
}
