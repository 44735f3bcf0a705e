// Stand-in for the ad service, which cannot run here: it shows no ad, only counts and logs each
// interstitial asked for.
using UnityEngine;

public class AdsManager
{
    public static AdsManager Instance = new AdsManager();
    public int interstitialsShown;

    public void ShowIntertitial() => Debug.Log("interstitial ad " + ++interstitialsShown);
}
