// Stand-in of the ad service (AdsManager): no ad network is here, so an ad is asked for, printed, and none is shown.
using UnityEngine;

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();

	public void Show_Unity_Skippable()
	{
		Host.Print("an ad is asked for (no ad network here: none is shown)");
	}
}
