/*
 * Creates a smart-size banner ad anchored to the bottom of the screen and loads it when the
 * component starts. The banner is destroyed with the component.
 */
using GoogleMobileAds.Api;
using UnityEngine;
public class AdBannerbottom:MonoBehaviour 
{
    BannerView bannerView;

    void Start()
    {
        showBannerAd();
    }

    private void showBannerAd()
    {
        string ad_banner = "ca-app-pub-0000000000000000/0000000000";
        // The request registers the simulator and one named device as test devices.
        AdRequest request = new AdRequest.Builder().AddTestDevice(AdRequest.TestDeviceSimulator).AddTestDevice("TEST_DEVICE_ID").Build();

        AdPosition ad_position = AdPosition.Bottom;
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
