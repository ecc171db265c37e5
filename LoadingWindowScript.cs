/*
 * Runs a pooled dino model around an ellipse while the loading window is open. OnWindowInit
 * fetches and places the model, Update moves it each frame, and OnWindowClose returns it to the
 * pool.
 */
using UnityEngine;

public class LoadingWindowScript : MonoBehaviour
{
	public tk2dTextMesh loadingText;
	public Rect imageArea;
	public float speed;
	
	private GameObject image;
	public Vector2 mid;
	public float width;
	public float height;
	public float angularSpeed;
	
	private float angle;
	
	private bool isClockwise;

	private void OnWindowInit(WindowEvent evt)
	{
		loadingText.Text = T._("Loading...");
		
		if (image == null)
			image = ObjectPool.Instance.GetObject("arnie");
		
		image.transform.parent = gameObject.transform;
		Utils.ScaleAndPositionDino(image, imageArea);
		Animation anim = Utils.GetDinoAnimation(image);
		
		if (anim != null) {
			anim["Run"].normalizedTime = Random.Range(0.0f, 1.0f);
			anim.Play("Run");
		}

		isClockwise = true;
		// isClockwise is always true here, so the start angle is -0.65 radians.
		angle = isClockwise ? -0.65f : 3.5f;
		// Called once directly so the model is placed before the first frame.
		Update();
	}

	private void Update()
	{
		if (image == null)
			return;

		// angularSpeed is in radians per second; at 2, a 0.5 second frame adds 1 radian.
		angle += Time.deltaTime * angularSpeed;
		if (angle > Mathf.PI * 2)
			angle -= Mathf.PI * 2;
			
		float realAngle = isClockwise ? angle : -angle;

		image.transform.localRotation = 
			Quaternion.Euler(-30, 0, 0) * 
			Quaternion.Euler(0, (isClockwise ? 180 : 0) + 57.29578f * realAngle, 0);

		image.transform.localPosition = new Vector3(
			mid.x + Mathf.Cos(realAngle) * width, 
			-mid.y - Mathf.Sin(realAngle) * height,
			-500
		);
	}

	private void OnWindowClose()
	{
		if (image != null) {
			ObjectPool.Instance.Reclaim(image);
			image = null;
		}
	}
}
