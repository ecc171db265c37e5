/*
 * Holds GridScript, an empty MonoBehaviour, and HttpManager, a lazily created singleton component
 * that runs HTTP requests with Unity's WWW and polls them every frame. Callers queue a request
 * with a callback, an overall timeout and a per-attempt retry timeout. Update starts a request
 * again when an attempt exceeds its retry timeout or returns zero bytes with no error. Each
 * request ends with one callback carrying a Callback, Error or Timeout result, and is then removed
 * from the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class GridScript : MonoBehaviour
{
}

public sealed class HttpManager : SafeDestroyScript
{
	private List<HttpRequestInfo> requests;

	private HttpManager()
	{

	}
	/// <summary>
	/// Cleared by safeDestroy, so the next access to Instance builds a new manager object.
	/// </summary>
	private static HttpManager _instance = null;
	public static HttpManager Instance
	{
		get
		{
			// Creates a GameObject holding the component on first access; initParams must run
			// before any request is queued, or requests would be null.
			if (_instance == null)
			{
				GameObject manager = new GameObject("HttpManager");
				_instance = manager.AddComponent<HttpManager>();
				_instance.initParams();
			}
			return _instance;
		}
	}

	protected override void safeDestroy()
	{
		_instance = null;
	}

	private void initParams()
	{
		this.requests = new List<HttpRequestInfo>();
	}

	public void SendRequestTexture(string url, HttpRequestCallback callback, float timeout)
	{
		// The retry timeout is one second longer than the overall timeout, so the overall timeout
		// always fires first: with timeout 10, retryTimeLeft is still 1 when timeLeft drops below
		// 0. These overloads restart only on zero-byte replies.
		this.SendRequest(url, callback, timeout, timeout + 1f, null, true);
	}
	
	public void SendRequest(string url, HttpRequestCallback callback, float timeout)
	{
		this.SendRequest(url, callback, timeout, timeout + 1f, null, false);
	}

	public void SendRequest(string url, HttpRequestCallback callback, float timeout, float timeoutRetry)
	{
		this.SendRequest(url, callback, timeout, timeoutRetry, null, false);
	}

	public void SendRequest(string url, HttpRequestCallback callback, float timeout, List<WWWRequestParam> requestParams)
	{
		this.SendRequest(url, callback, timeout, timeout + 1f, requestParams, false);
	}

	public void SendRequest(string url, HttpRequestCallback callback, float timeout, float timeoutRetry, List<WWWRequestParam> requestParams)
	{
		this.SendRequest(url, callback, timeout, timeoutRetry, requestParams, false);
	}

	private void SendRequest(string url, HttpRequestCallback callback, float timeout, float timeoutRetry, List<WWWRequestParam> requestParams, bool isTexture)
	{
		HttpRequestInfo requestInfo = new HttpRequestInfo();
		requestInfo.callback = callback;
		requestInfo.timeLeft = timeout;
		requestInfo.retryTime = requestInfo.retryTimeLeft = timeoutRetry;
		requestInfo.isTexture = isTexture;
		requestInfo.url = url;
		requestInfo.requestParams = requestParams;
		// Init starts the download immediately, before the request joins the polling list.
		requestInfo.Init();

		this.requests.Add(requestInfo);
	}
	
	void Update()
	{
		for (int i = 0; i < requests.Count; ++i)
		{
			HttpRequestInfo requestInfo = requests[i];
			if (requestInfo.www.isDone)
			{
				// retry for bytes.length == 0 errors
				if (requestInfo.www.error == null && requestInfo.www.bytes != null && requestInfo.www.bytes.Length == 0 && requestInfo.triesLeft > 0)
				{
					requestInfo.Init();
					Utils.DebugLog("Request returned ZERO size; RETRYING");
				}
				else
				{
					// result can be OK, ERR or TIMEOUT
					HttpRequestResult result = new HttpRequestResult();
					result.resultType = HttpRequestResultType.Callback;
					result.text = string.Empty;
					result.texture = null;
					result.rawData = null;

					if (requestInfo.www.error != null)
					{
						result.resultType = HttpRequestResultType.Error;
						result.text = requestInfo.www.error;
						Utils.DebugLog("Request done; ERROR " + result.text);
					}
					else if (requestInfo.isTexture)
					{
						// Texture requests return the non-readable texture and leave text empty.
						result.texture = requestInfo.www.textureNonReadable;
					}
					else
					{
						result.text = requestInfo.www.text;
						result.rawData = requestInfo.www.bytes;
						Utils.DebugLog("Request done; OK " + result.text);
					}
					
					// triesLeft equals MAX_TRIES - 1 only after the first start, so the round trip
					// time is filled in only for requests that finished on their first attempt;
					// otherwise it stays -1.
					if (requestInfo.triesLeft == HttpRequestInfo.MAX_TRIES - 1)
						result.roundtripTime = Time.realtimeSinceStartup - requestInfo.startTime;

					requestInfo.callback(result);

					// Removing the entry and stepping i back keeps the loop from skipping the next
					// request.
					requests.RemoveAt(i);
					--i;
				}
			}
			else
			{
				// Both timers count down only while the download is still running.
				requestInfo.timeLeft -= Time.deltaTime;
				requestInfo.retryTimeLeft -= Time.deltaTime;
				if (requestInfo.timeLeft < 0)
				{
					Utils.DebugLog("Request TIMED OUT");
					HttpRequestResult result = new HttpRequestResult();
					result.resultType = HttpRequestResultType.Timeout;
					requestInfo.callback(result);

					requests.RemoveAt(i);
					--i;
				}
				else if (requestInfo.retryTimeLeft < 0)
				{
					Utils.DebugLog("Request RETRY-TIMED OUT; trying again");
					// A retry resets only the per-attempt timer; the overall timeLeft keeps
					// counting down.
					requestInfo.retryTimeLeft = requestInfo.retryTime;
					requestInfo.Init();
				}
			}
		}
	}
	
	/// <summary>
	/// Drops every pending request without invoking its callback.
	/// </summary>
	public void CleanUp()
	{
		this.requests = new List<HttpRequestInfo>();
	}
	
	public enum HttpRequestResultType
	{
		Callback,
		Error,
		Timeout
	}
	
	public class HttpRequestResult
	{
		public HttpRequestResultType resultType;
		public string text = string.Empty;
		public byte[] rawData;
		public Texture2D texture;
		public float roundtripTime = -1f;
	}

	public delegate void HttpRequestCallback(HttpRequestResult result);

	private class HttpRequestInfo
	{
		//initial
		public bool isTexture;
		public HttpRequestCallback callback;
		public WWW www;
		public string url;
		public List<WWWRequestParam> requestParams;
		
		//counter
		public float timeLeft;
		public float retryTimeLeft, retryTime;
		/// <summary>
		/// Init decrements this on each start, so after the first attempt it is MAX_TRIES - 1.
		/// </summary>
		public int triesLeft = MAX_TRIES;
		public float startTime;
		
		public static int MAX_TRIES = 5;

		public void Init()
		{
			string str = string.Empty;
			// Without parameters the request is a plain GET; with parameters the fields go into a
			// WWWForm, which WWW sends as a POST.
			if (requestParams == null)
			{
				www = new WWW(url);
			}
			else
			{
				WWWForm form = new WWWForm();
				foreach (var p in requestParams)
				{
					form.AddField(p.key, p.val);
					// Builds the parameter string only for the log line below.
					str += p.key + "=" + p.val + "&";
				}
				www = new WWW(url, form);
			}
			Utils.DebugLog("Request started: " + url + " ||| " + str);
			triesLeft--;
			// The round trip time in Update is measured from this moment, which is reset on every
			// retry.
			startTime = Time.realtimeSinceStartup;
		}
	}
}
