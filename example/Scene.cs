// Does Unity's part: builds in code the scene that Unity would load, and plays it.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public static void Main()
    {
        GameObject ads = new GameObject();
        ads.AddComponent<AdBannertop>();
        ads.AddComponent<AdBannerbottom>();
        ads.AddComponent<AdScriptinterstitial>();
        RPM rpm = BuildRPM();
        // Plays six one-second slices and logs the RPM state after each, so the output shows the
        // bar filling over time.
        for (int second = 1; second <= 6; second++)
        {
            PlayerLoop.Play(1);
            Debug.Log(Describe(rpm));
        }
    }

    public static RPM BuildRPM()
    {
        RPM rpm = new GameObject().AddComponent<RPM>();
        // RPM is given transforms only, so Describe reaches the Image and Text through
        // GetComponent; each must sit on the GameObject whose transform is assigned.
        rpm.LoadingBar = new GameObject().AddComponent<Image>().gameObject.transform;
        rpm.TextIndicator = new GameObject().AddComponent<Text>().gameObject.transform;
        rpm.TextLoading = new GameObject().transform;
        rpm.TextObservation = new GameObject().transform;
        // The speed field is private, so reflection sets it; if the name does not match, GetField
        // returns null and SetValue throws NullReferenceException.
        typeof(RPM).GetField("speed", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rpm, 20f);
        return rpm;
    }

    public static string Describe(RPM rpm)
    {
        return rpm.TextIndicator.GetComponent<Text>().text + " fill " + rpm.LoadingBar.GetComponent<Image>().fillAmount
            + " loading " + rpm.TextLoading.gameObject.activeSelf + " observation " + rpm.TextObservation.gameObject.activeSelf;
    }
}
