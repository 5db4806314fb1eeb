/*
 * Draws an immediate-mode panel whose buttons call methods on the current Android activity to show
 * offers or a spot, and to award 10 or spend 5 points. Start fetches the activity into mJo and
 * adds two banners, so the button handlers depend on it. Escape, Home or the Exit button quits the
 * application.
 */
using UnityEngine;

public class youmidemote : MonoBehaviour
{

    private AndroidJavaClass mJc;

    private AndroidJavaObject mJo;

    private int mPoints;

    void OnGUI()
    {
        GUILayout.Label("Youmi Sdk Sample");
        // mPoints changes only in Start, on Query Points, or after a successful award or spend;
        // nothing re-reads it each frame.
        GUILayout.Label("My Points: " + mPoints);
        if (GUILayout.Button("Show Offers", GUILayout.Height(100)))
        {
            mJo.Call("showOffers");
        }

        if (GUILayout.Button("Show Offers Dialog", GUILayout.Height(100)))
        {
            mJo.Call("showOffersDialog");
        }

        if (GUILayout.Button("Query Points", GUILayout.Height(100)))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }

        if (GUILayout.Button("Award 10 Points", GUILayout.Height(100)))
        {
            if (mJo.Call<bool>("awardPoints", 10))
            {
                mPoints = mJo.Call<int>("queryPoints");
            }
        }

        if (GUILayout.Button("Spend 5 Points", GUILayout.Height(100)))
        {
            if (mJo.Call<bool>("spendPoints", 5))
            {
                mPoints = mJo.Call<int>("queryPoints");
            }
        }

        if (GUILayout.Button("Show Spot", GUILayout.Height(100)))
        {
            mJo.Call("showSpot");
        }

        if (GUILayout.Button("Exit", GUILayout.Height(100)))
        {
            Application.Quit();
        }
    }

    void Start()
    {
        mJc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        mJo = mJc.GetStatic<AndroidJavaObject>("currentActivity");

        mJo.Call("addOffersBanner");
        mJo.Call("addBanner");

        // Loading the starting balance here lets the label show a real value before any button is
        // pressed.
        mPoints = mJo.Call<int>("queryPoints");
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            Application.Quit();
        }
    }
}
