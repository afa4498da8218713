/*
 * Starts loading one interstitial ad in Start, and on the first frame schedules a single attempt
 * to show it three seconds later. The ad is shown only if loading has finished by then, and
 * nothing retries.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using System;
public class AdScriptinterstitial : MonoBehaviour {
    private bool hasShownAdOneTime = false;
    InterstitialAd interstitial;

    void Start()
    {
        RequestInterstitialAds();
    }

    void Update()
    {
		// The flag limits scheduling to the first Update, so later frames queue no more calls.
		if (!hasShownAdOneTime) {
			hasShownAdOneTime = true;
			// Invoke looks up the method by its name, so renaming showInterstitialAd breaks this
			// call.
			Invoke ("showInterstitialAd", 3f);
		}
    }


    public void showInterstitialAd()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            Debug.Log("SHOW AD Interstitial");
        }
    }

    private void RequestInterstitialAds()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        // Instantiate an interstitial.
        this.interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice("TEST_DEVICE_ID")
                .Build();
        interstitial.OnAdClosed += Interstitial_OnAdClosed;
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
        Debug.Log("AD LOADED XXX");

    }

    /// <summary>
    /// The close handler is subscribed before loading but has no body.
    /// </summary>
    void Interstitial_OnAdClosed(object sender, EventArgs e)
    {

    }

}
