using UnityEngine;
using Xunit;

// One class: the scripts share the engine's, the device's and the ad plug-in's static state.
public class ScriptTests
{
    static advertisement OnDevice(int loadtype, int rotation, int orientation)
    {
        // These statics outlive the test, so every test that needs a device sets them through here
        // first.
        AndroidJavaObject.rotation = rotation;
        AndroidJavaObject.orientation = orientation;
        return new advertisement { loadtype = loadtype };
    }

    /// <summary>
    /// With rotation 0 or 2, landscape expects 2; with rotation 1 or 3, portrait expects 2; the
    /// other pairs expect 0.
    /// </summary>
    [Theory]
    [InlineData(0, 2, 2)]
    [InlineData(2, 2, 2)]
    [InlineData(1, 1, 2)]
    [InlineData(3, 1, 2)]
    [InlineData(0, 1, 0)]
    [InlineData(1, 2, 0)]
    [InlineData(0, 0, 0)]
    public void NaturalOrientationIsLandscapeWhenRotationAndConfigurationCross(int rotation, int orientation, int expected)
    {
        Assert.Equal(expected, OnDevice(0, rotation, orientation).GetDeviceDefaultOrientation());
    }

    [Fact]
    public void StartPlacesTheAdThatLoadtypeAndDeviceAskFor()
    {
        AdmobAd ads = AdmobAd.Instance();
        // Cleared first, because the plug-in is one shared instance and an earlier test may have
        // loaded an interstitial.
        ads.interstitialLoaded = false;
        OnDevice(1, 0, 2).SendMessage("Start");
        Assert.Equal(AdmobAd.BannerAdType.Universal_SmartBanner, ads.banner);
        OnDevice(1, 0, 1).SendMessage("Start");
        Assert.Equal(AdmobAd.BannerAdType.Universal_Banner_320x50, ads.banner);
        OnDevice(0, 0, 1).SendMessage("Start");
        Assert.Null(ads.banner);
        OnDevice(1, 0, 1).SendMessage("Start");
        // The banner is shown again just before, so the null that follows comes from loadtype 3.
        OnDevice(3, 0, 1).SendMessage("Start");
        Assert.Null(ads.banner);
        Assert.False(ads.interstitialLoaded);
        OnDevice(2, 0, 1).SendMessage("Start");
        Assert.True(ads.interstitialLoaded);
    }

    [Fact]
    public void UpdateRemovesTheBannerEightSecondsLaterOnANaturalPortraitDevice()
    {
        // The clock is reset before Start so any wait counts from 0: the banner is still there at
        // 7 seconds and gone at 8.
        Time.time = 0;
        advertisement ad = OnDevice(0, 0, 1);
        ad.SendMessage("Start");
        AdmobAd.Instance().banner = AdmobAd.BannerAdType.Universal_Banner_320x50;
        ad.SendMessage("Update");
        Time.time = 7;
        ad.SendMessage("Update");
        Assert.NotNull(AdmobAd.Instance().banner);
        Time.time = 8;
        ad.SendMessage("Update");
        Assert.Null(AdmobAd.Instance().banner);
    }

    [Fact]
    public void JsonLoadsTheSceneOfTheLastPlayedLevel()
    {
        GameData.currentLevel = 3;
        new JSON().SendMessage("Start");
        Assert.Equal("Level3", Application.loadedLevelName);
    }
}
