/*
 * Quits the application when this object gets an OnClick message, if the component is enabled and
 * its trigger is OnClick.
 */
using UnityEngine;

public class gameexit : MonoBehaviour {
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
    public GameObject A;
    public GameObject B;
    public GameObject player;


    void OnClick()
    {
        // Any other trigger value makes the click do nothing.
        if (enabled && trigger == Trigger.OnClick)
        {
            Application.Quit();
        }
    }
}
