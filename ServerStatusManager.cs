/*
 * Polls a status URL to tell whether the server is down, starting when CheckStatus is called.
 * Update sends a request and waits up to CHECK_TIMEOUT seconds for it. A reply starting with
 * "down", in any case, marks the server down, and polling goes on every CHECK_INTERVAL seconds.
 * Any other result, including an error or a timeout, marks the server up and stops polling until
 * CheckStatus is called again.
 */
using UnityEngine;

public sealed class ServerStatusManager : MonoBehaviour
{
    private float CHECK_INTERVAL = 30.0f;
    private float CHECK_TIMEOUT = 25.0f;

    private bool serverIsUp = true;
    private bool doCheckStatus;

    private WWW req;
    private float timeLeftInterval, timeLeftTimeout;
    
    private static ServerStatusManager _instance = null;
    public static ServerStatusManager Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("ServerStatusManager");
                _instance = go.AddComponent<ServerStatusManager>();
                // Keeps the lazily created host object alive across scene loads, so the status
                // survives them.
                DontDestroyOnLoad(go);
            }

            return _instance;
        }
    }

    private ServerStatusManager() { }

    public bool IsUp
    {
        get { return serverIsUp; }
        set { } // do nothing
    }

    public void CheckStatus()
    {
        if (!doCheckStatus)
        {
            doCheckStatus = true;
            // Zeroed timers make the next Update send a request at once; a call while polling is
            // already on changes nothing.
            timeLeftInterval = timeLeftTimeout = 0.0f;
        }
    }

    void Update()
    {
        if (doCheckStatus)
        {
            // After a "down" reply, the next request waits until the interval counted from the
            // previous send runs out, e.g. 30 seconds after it went out.
            if (req == null && timeLeftInterval <= 0.0f)
            {
                req = new WWW(Config.SERVER_STATUS_URL);

                timeLeftTimeout = CHECK_TIMEOUT;
                timeLeftInterval = CHECK_INTERVAL;
            }

            timeLeftTimeout -= Time.deltaTime;
            timeLeftInterval -= Time.deltaTime;

            if (req != null)
            {
                // wait until page is loaded or timeout has passed
                if (req.isDone || timeLeftTimeout <= 0.0f)
                {
                    // handle request result
                    if (req.isDone && req.error == null && req.text != null && req.text.ToLower().StartsWith("down"))
                    {
                        Utils.DebugLog("Server is DOWN");
                        serverIsUp = false;
                    }
                    else
                    { // timeout or error; assume server is up and stop checks
                        Utils.DebugLog("Server is UP");
                        serverIsUp = true;
                        doCheckStatus = false;
                    }

                    req = null;
                }
            }
        }
    }
}
