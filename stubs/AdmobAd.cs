// Stand-in for the AdMob ads plug-in, with only the members that advertisement calls. It reaches
// no ad network: it prints each call and keeps what it would show.
using System;

public class AdmobAd
{
    public enum BannerAdType { Universal_SmartBanner, Universal_Banner_320x50 }
    public enum AdLayout { Bottom_Centered }

    static AdmobAd mInstance = new AdmobAd();

    // The banner shown, null when none, and whether an interstitial is loaded.
    public BannerAdType? banner;
    public bool interstitialLoaded;

    public static AdmobAd Instance()
    {
        return mInstance;
    }

    public void Init(string adUnitId)
    {
        Console.WriteLine("Init " + adUnitId);
    }

    public void LoadBannerAd(BannerAdType type, AdLayout layout, bool flag)
    {
        banner = type;
        Console.WriteLine("LoadBannerAd " + type + " " + layout + " " + flag);
    }

    public void DestroyBannerAd()
    {
        banner = null;
        Console.WriteLine("DestroyBannerAd");
    }

    public void LoadInterstitialAd()
    {
        interstitialLoaded = true;
        Console.WriteLine("LoadInterstitialAd");
    }
}
