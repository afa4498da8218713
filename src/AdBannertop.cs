/*
 * Does the same as the bottom banner, but anchors the smart-size banner to the top of the screen.
 * It is created and loaded in Start and released in OnDestroy.
 */
using GoogleMobileAds.Api;
using UnityEngine;
public class AdBannertop:MonoBehaviour 
{
    BannerView bannerView;

    void Start()
    {
        showBannerAd();
    }

    private void showBannerAd()
    {
		string ad_banner = "ca-app-pub-0000000000000000/0000000000";
		AdRequest request = new AdRequest.Builder().AddTestDevice(AdRequest.TestDeviceSimulator).AddTestDevice("TEST_DEVICE_ID").Build();
           // Top placement is the only difference from the bottom banner.
           AdPosition ad_position = AdPosition.Top;
        bannerView = new BannerView(ad_banner, AdSize.SmartBanner, ad_position);

        bannerView.LoadAd(request);




    }







    void Update()
    {

    }

    void OnDestroy()
    {
        bannerView.Destroy();
    }
}
