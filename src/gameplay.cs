/*
 * Loads the scene named GameLevelC# when this object gets an OnClick message, if the component is
 * enabled and its trigger is OnClick.
 */
using UnityEngine;

public class gameplay : MonoBehaviour {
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
        if (enabled && trigger == Trigger.OnClick)
        {
            // The scene is looked up by name, so it must be in the build.
            Application.LoadLevel("GameLevelC#");
        }
    }
}
