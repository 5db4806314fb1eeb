/*
 * Links a Unity scene to methods on the current Android activity. Start looks that activity up
 * once and asks it to add two banners, Update copies its point total into mPoints every frame, and
 * the public methods award or spend points. mJo is set only in Start, so every other method needs
 * Start to have run first.
 */
using UnityEngine;

public class youmidemo : MonoBehaviour
{
    private AndroidJavaClass mJc;

    private AndroidJavaObject mJo;

    public int mPoints;

    void Start()
    {
        mJc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        mJo = mJc.GetStatic<AndroidJavaObject>("currentActivity");
        mJo.Call("addOffersBanner");
        mJo.Call("addBanner");

    }

    void Update()
    {
        // Polling each frame keeps mPoints in step even when the balance changes outside this
        // class.
        mPoints = mJo.Call<int>("queryPoints");
        
            if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
            {
                Application.Quit();
            }
        
       
    }

    public void addcoin()
    {
        // The balance is re-read only when the activity returns true; on false, mPoints keeps its
        // old value until the next Update.
        if (mJo.Call<bool>("awardPoints", 1))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }
    }

    public void spendcoina()
    {
        if (mJo.Call<bool>("spendPoints", 10))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }
    }

    public void spendcoinb()
    {
        if (mJo.Call<bool>("spendPoints", 10))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }
    }
    public void spendcoinc()
    {
        if (mJo.Call<bool>("spendPoints", 10 ))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }
    }


    public void spendcoind()
    {
        if (mJo.Call<bool>("spendPoints", 20))
        {
            mPoints = mJo.Call<int>("queryPoints");
        }
    }


}
