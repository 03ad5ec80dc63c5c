/*
 * Picks an AdMob ad action when the object starts, based on loadtype. Types 0 and 3 remove the
 * banner, type 1 loads a bottom-centered banner, and any other value loads an interstitial. For
 * type 0, Update starts a coroutine on each frame that destroys the banner after 8 seconds, but
 * only on devices whose natural orientation is portrait. Orientation comes from Android Java
 * calls, and the window manager and configuration they use are cached on the first call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class advertisement : MonoBehaviour {

    /// <summary>
    /// The values follow Android's Configuration and Surface constants.
    /// </summary>
    public static int ORIENTATION_UNDEFINED = 0;
    public static int ORIENTATION_PORTRAIT = 1;
    public static int ORIENTATION_LANDSCAPE = 2;

    public static int ROTATION_0 = 0;
    public static int ROTATION_180 = 2;
    public static int ROTATION_270 = 3;
    public static int ROTATION_90 = 1;


    public static int PORTRAIT = 0;
    public static int PORTRAIT_UPSIDEDOWN = 1;
    public static int LANDSCAPE = 2;
    public static int LANDSCAPE_LEFT = 3;

    public static int loadagain = -1;

    public int loadtype;

    AndroidJavaObject mConfig = null;
    AndroidJavaObject mWindowManager = null;

    void Start ( ) {
        print("ad counted");
        loadagain++;
        print("ad loaded");
        AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        if (loadtype == 0)
        {
            AdmobAd.Instance().DestroyBannerAd();

        }
        else if (loadtype == 1)
        {
            // Devices whose natural orientation is landscape get the smart banner, which fits its
            // width to the screen; all other devices get the fixed 320x50 banner.
            if (GetDeviceDefaultOrientation() == LANDSCAPE)
            {
                AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_SmartBanner, AdmobAd.AdLayout.Bottom_Centered, false);
            }
            else
            {
                AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_Banner_320x50, AdmobAd.AdLayout.Bottom_Centered, false);
            }
            
        }
        else if (loadtype == 3)
        {
            AdmobAd.Instance().DestroyBannerAd();
        } else
        {
            
            AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
            AdmobAd.Instance().LoadInterstitialAd();
        }
        loadagain = 0;
        
        
    }

    // Update is called once per frame
    void Update () {
        if (loadtype == 0)
        {
            if (GetDeviceDefaultOrientation() == PORTRAIT)
            {
                StartCoroutine(DestroyBannerAdAfter(8));
            }
        }
        
    }
    IEnumerator loadsecad(float delay)
    {
        yield return new WaitForSeconds(delay);
        AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        AdmobAd.Instance().LoadInterstitialAd();
    }
    IEnumerator DestroyBannerAdAfter(float delay)
    {
        yield return new WaitForSeconds(delay);
        AdmobAd.Instance().DestroyBannerAd();
    }


    /// <summary>
    /// Returns the device's natural orientation, not its current one, and only ever returns
    /// PORTRAIT or LANDSCAPE. It compares the display rotation with the configured orientation. A
    /// tablet held flat has rotation 0 and orientation 2, so it gives LANDSCAPE. A phone turned
    /// sideways has rotation 1 and orientation 2, so it gives PORTRAIT.
    /// </summary>
    public int GetDeviceDefaultOrientation()
    {
        // The Java objects are fetched only once and reused on later calls, which are made every
        // frame from Update.
        if (mWindowManager == null || mConfig == null)
        {
            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            using (AndroidJavaObject mActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                mWindowManager = mActivity.Call<AndroidJavaObject>("getSystemService", "window");
                mConfig = mActivity.Call<AndroidJavaObject>("getResources").Call<AndroidJavaObject>("getConfiguration");
            }
        }
        int rotation;
        using (AndroidJavaObject mDisplay = mWindowManager.Call<AndroidJavaObject>("getDefaultDisplay"))
        {
            rotation = mDisplay.Call<int>("getRotation");
        }

        // The orientation field is read fresh on each call from the cached Configuration object.
        int orientation = mConfig.Get<int>("orientation");

        if (((rotation == ROTATION_0 || rotation == ROTATION_180) && orientation == ORIENTATION_LANDSCAPE) ||
            ((rotation == ROTATION_90 || rotation == ROTATION_270) && orientation == ORIENTATION_PORTRAIT))
            return LANDSCAPE;

        return PORTRAIT;

    }
}
