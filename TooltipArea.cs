/*
 * Each frame the pointer is over the collider and isEnabled is set, fires a TooltipEvent with
 * top-origin y.
 */
using UnityEngine;

public class TooltipArea : MonoBehaviour
{
    public TooltipType type;
    public int param;

    [HideInInspector]
    public bool isEnabled = true;

    void OnMouseOver()
    {
        if (isEnabled)
        {
            EventManager.instance.TriggerEvent(new TooltipEvent(type, Input.mousePosition.x, Screen.height - Input.mousePosition.y, param));
        }
    }
}
