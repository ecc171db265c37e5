/*
 * Declares a callback delegate that reports a window's result as an integer.
 */
#region Imports

#region Systems
#endregion

#region Unity
using UnityEngine;
#endregion

#region P31
using Prime31;
#endregion

#endregion

public delegate void WindowCallback(int result);
