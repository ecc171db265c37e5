/*
 * Shows one deal tile: a building or dino image fitted into imageArea, with its name and the
 * discount percent. Any other type gets only the discount text.
 */
using UnityEngine;

public class NewDealItem : MonoBehaviour {
    public GUIIndentedText title;
    public GUIIndentedText discountText;
    public Rect imageArea;

    public void Init(int type, int id, int discount) {
        if (type == Constants.OBJECT_BUILDING) {
            Utils.CreateBuildingAndPosition(id, imageArea, gameObject);
            title.Text = T._(GameUtils.GetBuildingById(id).name);
        } else if (type == Constants.OBJECT_DINO) {
            CDinoInfo dinoInfo = GameUtils.GetDinoById(id);

            GameObject newDino = dinoInfo.GetObject();
            newDino.transform.parent = gameObject.transform;
            Utils.ScaleAndPositionDino(newDino, imageArea);
            Utils.PlayDinoAnimationRandomTime(newDino, "Idle");
            title.Text = dinoInfo.GetColorName();
        }
        // "%%" prints a literal percent sign, so 30 shows as "30% off!".
        discountText.Text = Sprintf.s(T._("%d%% off!"), discount);
    }
}
