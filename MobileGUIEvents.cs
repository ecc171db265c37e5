/*
 * Empty virtual tap hooks that touch controls override.
 */
using UnityEngine;

public class MobileGUIEvents : GUIButton
{
	public virtual void OnTapDown(Vector2 pos) {}
	public virtual void OnTapUp(Vector2 pos) {}
	public virtual void OnTapEnter(Vector2 pos) {}
	public virtual void OnTapExit() {}
}
