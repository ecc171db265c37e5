using UnityEngine;

public class IAPSamsungItem
{
    public string ProductID;
    public string Name;
    public string Description;
	public string Price;
}

public class IAPSamsungTicket
{
    public string itemId;
    public string purchaseId;
    public string verifyUrl;
	
	public string param1;
	public string param2;
	public string param3;
}

public class IAPSamsung
{
    private static AndroidJavaObject _plugin;

    static IAPSamsung()
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        using (AndroidJavaClass pluginClass = new AndroidJavaClass("com.selsarix.samsungiap.SamsungiapActivity"))
        {
            _plugin = pluginClass.CallStatic<AndroidJavaObject>("instance");
        }
#endif
    }
	
   
    public static void initIAP(string groupId, int developerMode, bool bVerbose)
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        _plugin.Call("initIAP", groupId, developerMode, bVerbose);
#endif
    }
    public static void showProgressDialog(bool bShow)
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        _plugin.Call("showProgressDialog", bShow);
#endif
    }

    public static void requestProductData(int maxTransactions)
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        _plugin.Call("requestProductInformation", maxTransactions);
#endif
    }
    public static void purchaseProduct(string productId)
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        _plugin.Call("purchaseProduct", productId);
#endif
    }
    public static void requestPurchasedItems(int maxTransactions)
    {
#if UNITY_ANDROID
        if (Application.platform != RuntimePlatform.Android) return;
        _plugin.Call("requestPurchasedItems", maxTransactions);
#endif
    }
}
