/*
 * Turns a placed object into an animated dino of dinoId for the what's-new display. It adds a
 * DinoSkin, hides the first child sprite, removes the collider so the object can't be clicked, and
 * plays animationName when one is set.
 */
using UnityEngine;

public class NewInThisVersionDinoScript : MonoBehaviour {
    public int dinoId;
    public string animationName;

    public void Init() {
        DinoSkin skin = gameObject.AddComponent<DinoSkin>();
        skin.Init(dinoId, true);

        GetComponentInChildren<tk2dSprite>().Enabled = false;
        Destroy(GetComponent<Collider>());
        if (animationName != null && !animationName.Equals(string.Empty)) {
            Utils.PlayDinoAnimationRandomTime(gameObject, animationName);
        }
    }
}
