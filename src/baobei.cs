/*
 * Opens a fixed web page in the system browser when the object gets an OnClick message. Start
 * first caches the current Android activity.
 */
using UnityEngine;

public class baobei : MonoBehaviour {
    public AudioClip audioClip;
    public float volume=1f;
    public float pitch=1f;

    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
    }
    public Trigger trigger = Trigger.OnClick;
    private AndroidJavaClass mJc;
    private AndroidJavaObject mJo; 

    int mPoints;


    void Start()
    {
        mJc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        mJo = mJc.GetStatic<AndroidJavaObject>("currentActivity");
    }


    void OnClick()
    {
        // Both checks must pass, so any other trigger value ignores the click.
        if (enabled && trigger == Trigger.OnClick)
        {
		Application.OpenURL("http://shop.example/s/1000000");
        }
    }
}
