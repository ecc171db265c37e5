/*
 * Crops the camera image to a sub-rectangle each frame: OnPreRender chooses the rectangle (full
 * screen in portrait), and setScissorRect clamps it to 0..1, shrinks the viewport to it and
 * rebuilds the projection so that area keeps its own part of the scene instead of showing the
 * whole view squeezed in.
 */
using UnityEngine;

/// <summary>
/// 画像の一部を表示する
/// 使い方:カメラに貼り付ける
/// </summary>
public class ScissorTest : MonoBehaviour
{
    public Rect scissorRect = new Rect(0.0f, 0.0f, 1.0f, 1.0f); // 表示する画像の範囲（0から1）

    private void setScissorRect(Camera cam, Rect r)
    {
        // 左か下にはみ出したら、幅か高さを縮める
        if (r.x < 0) { r.width += r.x; r.x = 0; }
        if (r.y < 0) { r.height += r.y; r.y = 0; }

        // 右か上にはみ出したら、幅か高さを縮める
        r.width = Mathf.Min(1 - r.x, r.width);
        r.height = Mathf.Min(1 - r.y, r.height);

        // Camera.rectが正しい射影行列を返すように一旦リセット
        cam.rect = new Rect(0, 0, 1, 1);
        cam.ResetProjectionMatrix();

        // いったん通常の射影行列を獲得
        Matrix4x4 m44_normal = cam.projectionMatrix;

        cam.rect = r;
        // Together these map r's clip-space span onto -1..1; e.g. x 0.25, width 0.5: scale 2 and
        // shift 1 give 2x+1, the shift -1 gives 2x, so -0.5..0.5 fills the viewport.
        Matrix4x4 m44_dir = Matrix4x4.TRS(new Vector3(1 / r.width - 1, 1 / r.height - 1, 0), Quaternion.identity, new Vector3(1 / r.width, 1 / r.height, 1));
        Matrix4x4 m44_trans = Matrix4x4.TRS(new Vector3((-r.x * 2) / r.width, (-r.y * 2) / r.height, 0), Quaternion.identity, Vector3.one);

        cam.projectionMatrix = m44_trans * m44_dir * m44_normal;
    }

    // 描画前に表示範囲を設定する
    private void OnPreRender()
    {
        if (Screen.width <= Screen.height)
        {
            scissorRect = new Rect(0, 0, 1, 1);
        } else
        {
            float topMargin = 0.02f;
            float bottomMargin = 0.96f;
            float imageheight = Screen.height * bottomMargin;
            // Dividing pixels by Screen.width gives a viewport fraction and a pixel-square area;
            // e.g. 1920x1080: height 1036.8 px, width 0.54, left margin 0.23.
            float imagewidth = imageheight / Screen.width;
            float leftMargin = (1 - imagewidth) / 2;
            scissorRect = new Rect(leftMargin, topMargin, imagewidth, bottomMargin);
        }

        // 設定した四角形部分を残して表示する
        setScissorRect(camera, scissorRect);
    }
}
