using UnityEngine;

public class MobileFriendMenuScript : MonoBehaviour
{
    public GUIButton homeButton;

    void Start()
    {
        // The label text goes through T._ so it is translated.
        homeButton.Text = T._("Go Home");
    }
}
