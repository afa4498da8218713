// Stand-in for the Google Mobile Ads plugin: it serves no ads, calls no network and logs what the screen would show.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api;

public enum AdPosition
{
    Top,
    Bottom
}

public enum AdSize
{
    SmartBanner
}

public class AdRequest
{
    public const string TestDeviceSimulator = "SIMULATOR";

    public class Builder
    {
        public Builder AddTestDevice(string deviceId)
        {
            return this;
        }

        public AdRequest Build()
        {
            return new AdRequest();
        }
    }
}

public class BannerView
{
    public static int shown;
    string ad;

    public BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        ad = adUnitId + ": " + size + " banner at " + position;
    }

    public void LoadAd(AdRequest request)
    {
        shown++;
        Debug.Log(ad);
    }

    public void Destroy()
    {
        shown--;
    }
}

public class InterstitialAd
{
    public static bool noFill;
    bool loaded;
    public event EventHandler OnAdClosed;

    public InterstitialAd(string adUnitId)
    {
    }

    public void LoadAd(AdRequest request)
    {
        loaded = !noFill;
    }

    public bool IsLoaded()
    {
        return loaded;
    }

    public void Show()
    {
        // Show raises OnAdClosed at once in this stub, whereas the real plugin raises it only when
        // the user dismisses the ad.
        Debug.Log("Interstitial shown");
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}
