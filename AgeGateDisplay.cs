/*
 * Once in Start, hides every child tk2d sprite and text mesh when the stored age criteria are not
 * met.
 */
using UnityEngine;

public class AgeGateDisplay : MonoBehaviour
{
    void Start()
    {
        if (!MobilePrefs.Instance.IsAgeCriteriaMet)
        {
            foreach (tk2dSprite sprite in GetComponentsInChildren<tk2dSprite>())
            {
                sprite.Enabled = false;
            }

            foreach (tk2dTextMesh textMesh in GetComponentsInChildren<tk2dTextMesh>())
            {
                textMesh.Enabled = false;
            }
        }
    }
}
