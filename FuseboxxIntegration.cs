/*
 * Keeps a single scene object that wraps FuseAPI ad sessions. Init registers three FuseAPI
 * callbacks and starts a session. Session start and each ad close trigger an availability check,
 * whose answer is cached for ShowInterstitial. Destroying the object clears the singleton and
 * removes the callbacks.
 */
using UnityEngine;

public class FuseboxxIntegration : SafeDestroyScript {

    private static FuseboxxIntegration _instance = null;
    
    public static FuseboxxIntegration Instance {
        get {
            // Looks for a root object with this name first and creates one otherwise; initParams
            // runs in both cases.
            if (_instance == null) {
                GameObject mobject = GameObject.Find ("/FuseboxxIntegration");
                if (mobject != null) {
                    _instance = mobject.GetComponent<FuseboxxIntegration> ();
                    _instance.initParams();
                } else {
                    mobject = new GameObject ("FuseboxxIntegration");
                    _instance = mobject.AddComponent<FuseboxxIntegration> ();
                    _instance.initParams();
                }
            }
            return _instance;
        }
    }
    
    protected override void safeDestroy()
    {
        _instance = null;
        UnRegisterActions();
    }

    private void Awake()
    {
        // Reading Instance fills the singleton as soon as the object wakes; Nop has no effect of
        // its own.
        FuseboxxIntegration.Instance.Nop();
    }

    public void Nop() { }

	protected void initParams () {
    }

    /// <summary>
    /// Must be called before an ad can become available, since only these handlers set
    /// isAdAvailable.
    /// </summary>
    public void Init (string apiKey) {
        RegisterActions();
        FuseAPI.StartSession (apiKey);
    }

    private void RegisterActions() {
        FuseAPI.SessionStartReceived += sessionStarted;
        FuseAPI.AdAvailabilityResponse += adAvailabilityResponse;
        FuseAPI.AdWillClose += adWillClose;
    }

    private void sessionStarted() {
        FuseAPI.CheckAdAvailable();
    }

    private bool isAdAvailable = false;

    private void adAvailabilityResponse(int isAdAvailable, int hasError){
        // True only when the availability flag is 1 and the error flag is 0; for example, (1,1)
        // counts as unavailable.
        this.isAdAvailable = isAdAvailable == 1 && hasError == 0;
    }

    private void adWillClose() {
        FuseAPI.CheckAdAvailable();
    }

    private void UnRegisterActions() {
        FuseAPI.SessionStartReceived -= sessionStarted;
        FuseAPI.AdAvailabilityResponse -= adAvailabilityResponse;
        FuseAPI.AdWillClose -= adWillClose;
    }

    /// <summary>
    /// Returns whether an ad was available to show.
    /// </summary>
    public bool ShowInterstitial() {
        if (!isAdAvailable)
            return false;
        // The flag is not cleared here; adWillClose asks for availability again after the ad
        // closes.
        FuseAPI.ShowAd();
        return true;
    }

}
