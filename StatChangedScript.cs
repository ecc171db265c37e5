/*
 * Floats a text label up or down over a set distance while fading it out, then destroys its game
 * object. The shorter Init overloads fill in defaults: fast speed, and a distance of DISTANCE that
 * is doubled on mobile. Update moves the label by speed times frame time, sets alpha from the
 * distance covered, and destroys the object once the distance is used up.
 */
using UnityEngine;

/// <summary>
/// Script for stat changed
/// </summary>
public class StatChangedScript : MonoBehaviour
{
	public tk2dTextMesh label;

	// speed & distance
	private float SPEED_FAST = 50;
	private float SPEED_SLOW = 50;
	private float DISTANCE = 200;

	// some variables
	private float heightLeft;
	private float totalHeight;
	private bool toBottom;
	private bool isFast;

	public void Init(string text, TextAnchor anchor, bool towardsBottom)
	{
		Init(text, anchor, towardsBottom, true);
	}

	public void Init(string text, TextAnchor anchor, bool towardsBottom, bool isFast)
	{
		Init(text, anchor, towardsBottom, DISTANCE * (GUIManager.Instance.isMobile ? 2 : 1), isFast);
	}

	public void Init(string text, TextAnchor anchor, bool towardsBottom, float length, bool fast)
	{
		label.anchor = anchor;
		label.Text = text;
		toBottom = towardsBottom;
		totalHeight = heightLeft = length;
		isFast = fast;
	}

	void Update()
	{
		float speed = (isFast ? SPEED_FAST : SPEED_SLOW) * (GUIManager.Instance.isMobile ? 2 : 1) * Time.deltaTime;
		label.transform.localPosition += new Vector3(0, (toBottom ? -1 : 1) * speed, 0);

		Color color = label.color;
		// Alpha is the cosine of the travelled fraction times pi/2: 1 at the start, about 0.71
		// halfway, 0 at the end.
		color.a = Mathf.Cos(((totalHeight - heightLeft) / totalHeight) * (Mathf.PI / 2));
		label.color = color;
		label.Commit();

		heightLeft -= speed;
		if (heightLeft < 0)
		{
			Destroy(gameObject);
		}
	}
}
