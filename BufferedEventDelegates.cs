/*
 * Declares a delegate type that yields a GameObject from a template, an untyped parameter and a
 * callback object.
 */
using UnityEngine;

public delegate GameObject DelayedItemAdd(GameObject template, object param, GameObject callbackObject);
