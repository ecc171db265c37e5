/*
 * Registers as an event listener, but its handler ignores every event.
 */
using UnityEngine;

public class InitGameCenterScript : MonoBehaviour, IEventListener
{
    void IEventListener.HandleEvent(IEvent e)
    {
    }
}
