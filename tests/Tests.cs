/*
 * Checks the ad and loading-bar behaviours by building objects, advancing the stub loop with Play
 * and asserting on the captured Debug.log lines. The constructor resets the static loop, log, time
 * and noFill flag before each test, because they outlive any single test.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class Tests
{
    public Tests()
    {
        PlayerLoop.Clear();
        InterstitialAd.noFill = false;
    }

    [Fact]
    public void BannersLoadOnceAtTheirOwnEdge()
    {
        GameObject ads = new GameObject();
        ads.AddComponent<AdBannertop>();
        ads.AddComponent<AdBannerbottom>();
        PlayerLoop.Play(1);
        Assert.Equal(2, Debug.log.Count);
        Assert.EndsWith("SmartBanner banner at Top", Debug.log[0]);
        Assert.EndsWith("SmartBanner banner at Bottom", Debug.log[1]);
        // Clear calls OnDestroy on every behaviour, so the static count is back to zero only if
        // each loaded banner was destroyed.
        PlayerLoop.Clear();
        Assert.Equal(0, BannerView.shown);
    }

    [Fact]
    public void InterstitialShowsOnceAfterThreeSecondsOnlyWhenLoaded()
    {
        new GameObject().AddComponent<AdScriptinterstitial>();
        // 2.9 seconds stays short of the three-second mark; the next two seconds pass it, and
        // Assert.Single shows the ad appears exactly once.
        PlayerLoop.Play(2.9f);
        Assert.DoesNotContain("SHOW AD Interstitial", Debug.log);
        PlayerLoop.Play(2);
        Assert.Single(Debug.log, "SHOW AD Interstitial");

        PlayerLoop.Clear();
        InterstitialAd.noFill = true;
        new GameObject().AddComponent<AdScriptinterstitial>();
        PlayerLoop.Play(5);
        Assert.DoesNotContain("SHOW AD Interstitial", Debug.log);
    }

    [Fact]
    public void LoadingBarFillsThenShowsDoneText()
    {
        RPM rpm = Scene.BuildRPM();
        PlayerLoop.Play(2.5f);
        Assert.Equal("50% fill 0.5 loading True observation False", Scene.Describe(rpm));
        PlayerLoop.Play(3);
        Assert.Equal("! ﺖﻤﺗ fill 1 loading False observation True", Scene.Describe(rpm));
    }
}
