// Stand-in for the third-party AdMob plugin's AdmobAd, an ad service that can't be had here: it shows no ad
// and reaches no network, and only records what it was asked, in order, for the example and the tests to read.
using System.Collections.Generic;

public class AdmobAd
{
    private static readonly AdmobAd instance = new AdmobAd();

    public List<string> Calls = new List<string>();

    public static AdmobAd Instance()
    {
        return instance;
    }

    public void ShowInterstitialAd()
    {
        Calls.Add("ShowInterstitialAd");
    }

    public void LoadInterstitialAd()
    {
        Calls.Add("LoadInterstitialAd");
    }

    public void DisableAd()
    {
        Calls.Add("DisableAd");
    }
}
