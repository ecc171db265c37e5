using UnityEngine;

// a gameobject (and its children) marked with this script will be removed instead of being reclaimed
public class ObjectPoolRemove : MonoBehaviour
{
}
