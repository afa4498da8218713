/*
 * Runs a loading display. Each frame it raises a counter by speed per second until the counter
 * reaches 100, then switches from the loading text to the observation text and a fixed label.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public class RPM: MonoBehaviour 
{

    public Transform LoadingBar;
    public Transform TextIndicator;
    public Transform TextLoading;
    public Transform TextObservation;

    [SerializeField]
    float currentAmount;
    [SerializeField]
    float speed;

    // Update is called once per frame
    void Update () {
        if (currentAmount < 100f){
            currentAmount += speed * Time.deltaTime;
            // The int cast truncates, so 57.9 shows as 57%.
            TextIndicator.GetComponent<Text>().text = ((int)currentAmount).ToString() + "%";
            TextLoading.gameObject.SetActive (true);
            TextObservation.gameObject.SetActive (false);
        } else{
            TextLoading.gameObject.SetActive (false);
            TextObservation.gameObject.SetActive (true);
            TextIndicator.GetComponent<Text>().text = "! ﺖﻤﺗ";
        }
        // The last increment can push currentAmount above 100, and fillAmount clamps the result to
        // 1.
        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
    }
}
