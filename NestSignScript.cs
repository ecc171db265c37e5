/*
 * Sets the nest sign's text to the translated word "Free!".
 */
using UnityEngine;

public class NestSignScript : MonoBehaviour
{
	public GUIIndentedText signText;
	public BuildingScript building;
	
	public void Init()
	{
		signText.Text = T._("Free!");
	}
}
