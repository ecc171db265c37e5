using UnityEngine;

public class BurstlyIntegration
{
    public static void Init(string appId, string zoneId)
    {
        #if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        try
        {
            Debug.Log("Starting Burstly Integration");
            AndroidJavaClass pluginClass        = new AndroidJavaClass("com.selsarix.BurstlyIntegration.BurstlyIntegration");
            pluginClass.CallStatic("Init", appId, zoneId);
            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
        }
        #endif
    }
    public static void OnResume()
    {
        #if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        try
        {
            Debug.Log("Resuming Burstly");
            AndroidJavaClass pluginClass        = new AndroidJavaClass("com.selsarix.BurstlyIntegration.BurstlyIntegration");
            pluginClass.CallStatic("OnResume");
            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
        }
        #endif
    }
    public static void OnPause()
    {
        #if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        try
        {
            Debug.Log("Pausing Burstly");
            AndroidJavaClass pluginClass        = new AndroidJavaClass("com.selsarix.BurstlyIntegration.BurstlyIntegration");
            pluginClass.CallStatic("OnPause");
            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
        }
        #endif
    }
    public static void OnDestroy()
    {
        #if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        try
        {
            Debug.Log("Destroying Burstly");
            AndroidJavaClass pluginClass        = new AndroidJavaClass("com.selsarix.BurstlyIntegration.BurstlyIntegration");
            pluginClass.CallStatic("OnDestroy");
            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
        }
        #endif
    }
    
    public static bool ShowInterstitial()
    {
        #if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return false;
        try
        {
            Debug.Log("Showing interstitial");
            AndroidJavaClass pluginClass        = new AndroidJavaClass("com.selsarix.BurstlyIntegration.BurstlyIntegration");
            return pluginClass.CallStatic<bool>("ShowInterstitial");
            
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
        }
        #endif
        return false;
    }

    private static AndroidJavaObject getContext()
    {
        AndroidJavaClass player     = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity  = player.GetStatic<AndroidJavaObject>("currentActivity");
        return activity.Call<AndroidJavaObject>("getApplicationContext");
    }
}
