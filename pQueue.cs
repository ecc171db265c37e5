/*
 * Runs tweens and callbacks queued on a GameObject one after another. Only the head item's delay
 * counts down, so each delay is a gap after the previous item, not an absolute time. When the
 * delay drops below zero, the item runs and is removed, at most one item per frame. An empty queue
 * destroys itself.
 */
using UnityEngine; 
using System.Collections.Generic;

public class pQueue : MonoBehaviour { 

    List<pQueueItem> items = new List<pQueueItem>(); 
    
    public static pQueue AddQueue(GameObject parent) 
    { 
        return parent.AddComponent<pQueue>(); 
    } 
    
    /// <summary>
    /// Removes every queue on the object at once, dropping pending items without running them.
    /// </summary>
    public static void Stop(GameObject parent) 
    { 
        pQueue[] queues = parent.GetComponents<pQueue>(); 
        foreach (pQueue queue in queues) 
        { 
            DestroyImmediate(queue); 
        } 
    } 
    
    public void AddTween(GameObject parent, pTweenParams param, float delay) 
    { 
        pQueueItem item = new pQueueItem(); 
        item.type = pQueueItem.QueueType.Tween; 
        item.parent = parent; 
        item.param = param; 
        item.delay = delay; 
        
        items.Add(item); 
    } 
    
    public void AddFunction(System.Action callback, float delay) 
    { 
        pQueueItem item = new pQueueItem(); 
        item.type = pQueueItem.QueueType.Function; 
        item.callback = callback; 
        item.delay = delay; 
        items.Add(item); 
    } 
    
    void Update() 
    { 
        // An empty queue removes itself on its next Update, so add items right after AddQueue.
        if (items.Count <= 0) 
        { 
            Destroy(this); 
            return; 
        } 
        
        pQueueItem item = items[0]; 
        // Example: a delay of 0.5 over 0.3 s frames goes to 0.2, then -0.1, so the item runs on
        // the second frame.
        item.delay -= Time.deltaTime; 
        
        if (item.delay < 0f) 
        { 
            executeItem(item); 
            items.RemoveAt(0); 
        } 
    } 
    
    private void executeItem(pQueueItem item) 
    { 
        if (item.type == pQueueItem.QueueType.Tween) 
        { 
            pTween.AddTween(item.parent, item.param); 
        } 
        else if (item.type == pQueueItem.QueueType.Function) 
        { 
            item.callback.Invoke(); 
        } 
    } 
    
    private class pQueueItem 
    { 
        public enum QueueType 
        { 
            Tween, 
            Function 
        } 
        public QueueType type; 
        public GameObject parent; 
        public pTweenParams param; 
        public System.Action callback; 
        public float delay; 
    } 
    
} 
