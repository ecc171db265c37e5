/*
 * Labels one wheel slice: it picks the icon sprite by name and prefixes the text with "^" and the
 * colour index, so colour 0 and "Coins" give "^0Coins".
 */
using UnityEngine;

public class GamblingWheelItem : MonoBehaviour {
    public tk2dSprite iconSprite;
    public tk2dTextMesh textMesh;

    public void Init(string icon, int textColor, string text) {
        iconSprite.spriteId = iconSprite.GetSpriteIdByName(icon);
        textMesh.Text = Sprintf.s("^%d%s", textColor, text);
    }
}
