/*
 * Static helpers shared across the game: platform and language detection, lenient parsing, time
 * and number formatting, queuing dialog and arrow events on the EventManager, fitting building and
 * dino models into a GUI rectangle, server-adjusted Unix timestamps, hex and colour conversion,
 * random picks and a clipped normal distribution, and filling reward or gift slots. The only
 * shared state is the timestamp group: GetUnixTimestamp subtracts timestampDiff, which this class
 * reads but never assigns, from a real timestamp cached once per frame. InitReward and InitGift
 * either set an icon and text or hand off to CreateBuildingAndPosition or ScaleAndPositionDino,
 * which do the measuring, scaling, rotating and particle adjustment. Because of the alias below,
 * every Object parameter in this class is a UnityEngine.Object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

public class Utils
{
    /// <summary>
    /// Seconds subtracted from the local UTC time to get server time: with a real time of 1000000
    /// and a diff of 30, GetUnixTimestamp returns 999970.
    /// </summary>
    public static int timestampDiff;
    public static float preciseTimestampDiff;
    public static bool timestampDiffInitialized = false;
    /// <summary>
    /// Cache for HelperGetRealUnixTimestamp, holding the value and the frame it was taken on; the
    /// frame starts at -1, which Time.frameCount never equals, so the first call always computes.
    /// </summary>
    private static int lastRealUnixTimestamp = 0;
    private static int lastRealUnixTimestampFrame = -1;
	
	/// <summary>
	/// Restarts the game flow by loading the "gui_mobile_preload" scene.
	/// </summary>
	public static void RefreshGame()
	{
		Application.LoadLevel("gui_mobile_preload");
	}
	
    /// <summary>
    /// Maps the runtime platform, and on Android the store chosen by BuildInfo.ANDROID_VERSION, to
    /// a platform constant. An Android build for an unrecognised store returns PLATFORM_UNKNOWN, as
    /// do the editor and every platform not listed.
    /// </summary>
    public static int GetPlatform()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE)
            {
                return Constants.PLATFORM_GOOGLE_PLAY;
            }
            if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON)
            {
                return Constants.PLATFORM_AMAZON;
            }
            if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_SAMSUNG)
            {
                return Constants.PLATFORM_SAMSUNG;
            }
            
            return Constants.PLATFORM_UNKNOWN;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return Constants.PLATFORM_ITUNES;
        }
		else if (Application.platform == RuntimePlatform.FlashPlayer)
		{
			return Constants.PLATFORM_FACEBOOK;
		}
        else
        {
            return Constants.PLATFORM_UNKNOWN;
        }
    }

    /// <summary>
    /// Turns the id from GetLanguage into its display name, or "unknown" when the translation table
    /// has no entry for that id.
    /// </summary>
    public static String GetLanguageName()
    {
        Int32 languageCode = GetLanguage();
        if (Translations.getLANGUAGES().ContainsKey(languageCode))
        {
            return Translations.getLANGUAGES()[languageCode].name;
        }
        else
        {
            return "unknown";
        }
    }

    /// <summary>
    /// Compares the lower-cased device language with each language's code_android and returns the
    /// first match, falling back to English. The comparison is exact, so a code_android containing
    /// upper-case letters can never match.
    /// </summary>
    public static Int32 GetLanguage()
    {
		string lang = AndroidUtils.GetLanguage();
		
		foreach(CLanguage l in Translations.getLANGUAGESList())
		{
			if (lang.ToLower().Equals(l.code_android))
			{
			   return l.id;
			}
		}

		return Translations.LANGUAGE_ENGLISH;
    }

    public static bool IsEditor()
    {
        return (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor);
    }

    /// <summary>
    /// Frees memory in order: the object pool (only when the GUI asks to conserve memory), unused
    /// Unity assets, the managed heap, then the Java heap through java.lang.System.gc. An exception
    /// from the Java call is only logged through DebugLog.
    /// </summary>
    public static void ClearMemory()
    {
        if (GUIManager.Instance.shouldConserveMemory)
        {
            ObjectPool.Instance.ClearAll();
        }

		Resources.UnloadUnusedAssets();
		
		// make garbage java clear its memory.
    	GC.Collect();
    	try
    	{
    		AndroidJavaClass s = new AndroidJavaClass("java.lang.System");
        	s.CallStatic("gc");
    	}
    	catch (Exception e)
    	{
    		Utils.DebugLog(e.Message);
    		Utils.DebugLog(e.StackTrace);
    	}
    }

    /// <summary>
    /// Registers a pTween running from fromVal to toVal over time seconds, passing the method name
    /// as the tween's update callback on target. The ints are stored in the same fields
    /// AnimateFloat uses.
    /// </summary>
    public static void AnimateTextNumber(GameObject target, String method, int fromVal, int toVal, float time)
    {
        pTweenParams tweenParams = new pTweenParams();
        tweenParams.pFrom = fromVal;
        tweenParams.pTo = toVal;
        tweenParams.pTime = time;
        tweenParams.pUpdate = method;
        pTween.AddTween(target, tweenParams);
    }

    public static void AnimateFloat(GameObject target, String method, float fromVal, float toVal, float time)
    {
        pTweenParams tweenParams = new pTweenParams();
        tweenParams.pFrom = fromVal;
        tweenParams.pTo = toVal;
        tweenParams.pTime = time;
        tweenParams.pUpdate = method;
        pTween.AddTween(target, tweenParams);
    }	
	
    /// <summary>
    /// Any parse failure, including a null or malformed string, yields 0. float.Parse follows the
    /// current culture's number format, so which decimal separator is accepted depends on the
    /// device locale.
    /// </summary>
    public static float parseFloat(String text)
    {
        try
        {
            return float.Parse(text);
        }
        catch {}
        return 0;
    }

    /// <summary>
    /// ToString is called outside any try, so a null object throws here instead of returning 0; the
    /// same holds for every Object overload below.
    /// </summary>
    public static float parseFloat(Object obj)
    {
        return parseFloat(obj.ToString());
    }

    /// <summary>
    /// Only the exact strings "True" and "true" give true; "TRUE", " true" or "1" give false, and
    /// null throws.
    /// </summary>
    public static bool parseBool(String text)
    {
        return text.Equals("True") || text.Equals("true");
    }

    public static bool parseBool(Object obj)
    {
        return parseBool(obj.ToString());
    }

    /// <summary>
    /// Keeps only the digit characters and concatenates them, with no overflow check: "-12a3" gives
    /// 123, "1.5" gives 15, and an empty or digit-free string gives 0.
    /// </summary>
    public static int parseInt(String text)
    {
		int ret = 0;
        
		foreach(char ch in text)
		{
			if (ch >= '0' && ch <= '9')
			{
				ret = ret*10 + (ch - '0');
			}
		}
		return ret;
    }

    public static int parseInt(Object obj)
    {
        return parseInt(obj.ToString());
    }

    public static string parseString(Object obj)
    {
        return obj.ToString();
    }
	
    /// <summary>
    /// Inserts a space every three digits from the right: 1234567 becomes "1234567", then "1234
    /// 567" at cur 4, then "1 234 567" at cur 1.
    /// </summary>
    public static String FormatNumber(int val)
    {
        String result = Sprintf.s("%d", val);
        int cur = result.Length;
        while (cur > 3)
        {
            cur -= 3;
            result = result.Substring(0, cur) + " " + result.Substring(cur);
        }
        return result;
    }

    /// <summary>
    /// Takes seconds, rounds up to whole minutes and splits them into days, hours and minutes.
    /// 90061 s becomes ceil(1501.02) = 1502 min, giving 1 day, 62 min left, then 1 h 2 m, formatted
    /// as "1d 01h 02m"; under a day the days field is omitted.
    /// </summary>
    public static String FormatDinoTimeLeft(int val)
    {
        val = Mathf.CeilToInt(val/60f);
        int days = Mathf.FloorToInt(val/(24*60f));
        val -= days*(24*60);
        int hours = Mathf.FloorToInt(val/60f);
        val -= hours*60;
        int mins = val;
        if (days > 0)
        {
            return Sprintf.s("%dd %02dh %02dm", days, hours, mins);
        }
        else
        {
            return Sprintf.s("%02dh %02dm", hours, mins);
        }
    }

    /// <summary>
    /// Picks the coarsest two units that fit, with strict thresholds: above ten days only days are
    /// shown, so exactly 86400 s falls to the hour branch as "24h 0m", and 90061 s gives "1d 1h".
    /// Every format string passes through T._ for translation.
    /// </summary>
    public static String FormatTimeLeftSimple(int left)
    {
        if (left > 10 * 24 * 3600)
        {
            int days = Mathf.FloorToInt(left / 86400f);
            return Sprintf.s(T.@_("%dd"), days);
        }
        else if (left > 24 * 3600)
        {
            int days = Mathf.FloorToInt(left / 86400f);
            left -= days * 24 * 3600;
            int hours = Mathf.FloorToInt(left / 3600f);
            return Sprintf.s(T.@_("%dd %dh"), days, hours);
        }
        else if (left > 3600)
        {
            int hours = Mathf.FloorToInt(left / 3600f);
            left -= hours * 3600;
            int mins = Mathf.FloorToInt(left / 60f);
            return Sprintf.s(T.@_("%dh %dm"), hours, mins);
        }
        else
        {
            int mins = Mathf.FloorToInt(left / 60f);
            left -= mins * 60;
            int secs = left;
            return Sprintf.s(T.@_("%dm %ds"), mins, secs);
        }
    }

    /// <summary>
    /// Minutes are not capped at 60, so 3725 s gives "62:05".
    /// </summary>
    public static String FormatMinutesSeconds(int val)
    {
        int mins = Mathf.FloorToInt(val/60f);
        val -= mins*60;
        int secs = val;
        return Sprintf.s("%02d:%02d", mins, secs);
    }

    /// <summary>
    /// Hours are not capped at 24, so 3725 s gives "01:02:05" and 90000 s gives "25:00:00".
    /// </summary>
    public static String FormatHoursMinutesSeconds(int left)
    {
        int left_hours = Mathf.FloorToInt(left/(60*60f));
        left -= left_hours*60*60;
        int left_mins = Mathf.FloorToInt(left/60f);
        left -= left_mins*60;
        int left_secs = left;
        return Sprintf.s("%02d:%02d:%02d", left_hours, left_mins, left_secs);
    }

    /// <summary>
    /// Every dialog helper below that shows a reward ends here. The event is queued rather than
    /// fired immediately, and rewardType and rewardParam choose the model or icon the window shows.
    /// </summary>
    public static void DialogWindow(String title, String message, String yesBut, String noBut, int rewardType, int rewardParam, WindowCallback cb)
    {
        WindowEvent ev = new WindowEvent("Open", "DialogWindow", cb);
        ev.title = title;
        ev.message = message;
        ev.yesButton = yesBut;
        ev.noButton = noBut;
        ev.callback = cb;
        ev.rewardType = rewardType;
        ev.rewardParam = rewardParam;
        EventManager.instance.QueueEvent(ev);
    }

    /// <summary>
    /// Dialog with no reward, carried as REWARD_NONE with parameter 0.
    /// </summary>
    public static void YesNoDialog(String title, String message, String yesBut, String noBut, WindowCallback cb)
    {
        DialogWindow(title, message, yesBut, noBut, Achievements.REWARD_NONE, 0, cb);
    }

    /// <summary>
    /// Like DialogWindow with a dino reward, but it leaves noButton unset and adds the animated
    /// flag that DialogWindow never sets.
    /// </summary>
    public static void TameTrainDialog(String title, String message, String okBut, int dinoId, WindowCallback cb, bool animated)
    {
        WindowEvent ev = new WindowEvent("Open", "DialogWindow", cb);
        ev.title = title;
        ev.message = message;
        ev.yesButton = okBut;
        ev.callback = cb;
        ev.rewardType = Achievements.REWARD_DINO;
        ev.rewardParam = dinoId;
        ev.animated = animated;
        EventManager.instance.QueueEvent(ev);
    }

    /// <summary>
    /// ErrorWindow with acknowledge set; RefreshDialog differs only by clearing that flag.
    /// </summary>
    public static void ErrorDialog(String message)
    {
        WindowEvent ev = new WindowEvent("Open", "ErrorWindow");
        ev.message = message;
        ev.acknowledge = true;
        EventManager.instance.QueueEvent(ev);
    }

    public static void RefreshDialog(String message)
    {
        WindowEvent ev = new WindowEvent("Open", "ErrorWindow");
        ev.message = message;
        ev.acknowledge = false;
        EventManager.instance.QueueEvent(ev);
    }

    /// <summary>
    /// Single-button dialog, expressed as an empty no-button label.
    /// </summary>
    public static void OKDialog(String title, String message, String okBut, WindowCallback cb = null)
    {
        DialogWindow(title, message, okBut, String.Empty, Achievements.REWARD_NONE, 0, cb);
    }

    /// <summary>
    /// Sends a "Call" event to the open DialogWindow carrying type, instead of opening a new
    /// window.
    /// </summary>
    public static void CloseDialog(int type)
    {
        EventManager.instance.QueueEvent(new WindowEvent("Call", "DialogWindow", type));
    }

    public static void OKDialogDino(String title, String message, String okBut, int dinoId)
    {
        DialogWindow(title, message, okBut, String.Empty, Achievements.REWARD_DINO, dinoId, null);
    }

    public static void OKDialogDino(String title, String message, String okBut, int dinoId, WindowCallback cb)
    {
        DialogWindow(title, message, okBut, String.Empty, Achievements.REWARD_DINO, dinoId, cb);
    }

    public static void OKDialogBuilding(String title, String message, String okBut, int buildingId)
    {
        DialogWindow(title, message, okBut, String.Empty, Achievements.REWARD_BUILDING, buildingId, null);
    }

    public static void YesNoDialogDino(String title, String message, String yesBut, String noBut, int dinoId, WindowCallback cb)
    {
        DialogWindow(title, message, yesBut, noBut, Achievements.REWARD_DINO, dinoId, cb);
    }

    public static void YesNoDialogBuilding(String title, String message, String yesBut, String noBut, int buildingId, WindowCallback cb)
    {
        DialogWindow(title, message, yesBut, noBut, Achievements.REWARD_BUILDING, buildingId, cb);
    }

    /// <summary>
    /// Returns null when the building id has no definition. Otherwise it takes an instance from the
    /// object pool, parents it under parent and fits it into imageArea using the building's
    /// size_coef.
    /// </summary>
    public static GameObject CreateBuildingAndPositionNoRotation(int buildingId, Rect imageArea, GameObject parent)
    {
        CBuilding bld = GameUtils.GetBuildingById(buildingId);
        if (bld != null)
        {
            GameObject go = ObjectPool.Instance.GetBuildingById(buildingId);
            go.transform.parent = parent.transform;
            ScaleAndPositionBuildingNoRotation(go, imageArea, bld.size_coef);
            return go;
        }
        return null;
    }

    public static GameObject CreateBuildingAndPosition(int buildingId, Rect imageArea, GameObject parent)
    {
        CBuilding bld = GameUtils.GetBuildingById(buildingId);
        if (bld != null)
        {
            GameObject go = ObjectPool.Instance.GetBuildingById(buildingId);
            go.transform.parent = parent.transform;
            ScaleAndPositionBuilding(go, imageArea, bld.size_coef);
            return go;
        }
        return null;
    }

    /// <summary>
    /// Forwards to the NoRotation variant, so both Create methods end with the same fixed rotation.
    /// </summary>
    public static float ScaleAndPositionBuilding(GameObject go, Rect imageArea, float scaleCoef)
    {
        return ScaleAndPositionBuildingNoRotation(go, imageArea, scaleCoef);
    }
    
    /// <summary>
    /// Despite its name this sets a fixed view rotation after scaling: a -35 degree yaw followed by
    /// a -35 degree pitch. The bounds used for scaling are therefore measured before this rotation
    /// is applied.
    /// </summary>
    public static float ScaleAndPositionBuildingNoRotation(GameObject go, Rect imageArea, float scaleCoef)
    {
        float scale = scaleAndPositionBuildingInternal(go, imageArea, scaleCoef);
        
        go.transform.localRotation = Quaternion.Euler(-35, 0, 0) *
        							 Quaternion.Euler(0, -35, 0);
        								
       	return scale; 
          	
    }
    
    /// <summary>
    /// Fits a building into imageArea. Bounds come from the world-space AABBs of all MeshRenderers
    /// under the object's current transform. effWidth is the larger of the X and Z extents, and
    /// effHeight is the Y extent plus coef times that width. With no MeshRenderer both stay 0 and
    /// the divisions give a non-finite scale.
    /// </summary>
    private static float scaleAndPositionBuildingInternal(GameObject go, Rect imageArea, float scaleCoef)
    {
        go.transform.localPosition = new Vector3(0, 0, -10f);

        // Colliders are switched on for buildings, the opposite of ScaleAndPositionDino.
        var arr = go.GetComponentsInChildren<Collider>();
        foreach (var col in arr)
        {
            col.enabled = true;
        }

        float coef = 0.2f;
        float scale = 1e+10f;
        float effWidth = 0;
        float effHeight = 0;
        Vector3 minBounds = new Vector3(1e+10f, 1e+10f, 1e+10f);
        Vector3 maxBounds = new Vector3(-1e+10f, -1e+10f, -1e+10f);

        var renderers = go.GetComponentsInChildren<MeshRenderer>();
        foreach (var r in renderers)
        {
            minBounds = Vector3.Min(minBounds, r.bounds.min);
            maxBounds = Vector3.Max(maxBounds, r.bounds.max);
            float size = Mathf.Max(Mathf.Abs(maxBounds.x - minBounds.x), Mathf.Abs(maxBounds.z - minBounds.z));
            if (effWidth < size)
                effWidth = size;

            float height = Mathf.Abs(maxBounds.y - minBounds.y) + size * coef;
            if (effHeight < height)
                effHeight = height;
        }
        // Scale fits both dimensions. Example: area (0,0,100,100), Y extent 2, width 2, so
        // effHeight 2.4; scale = min(50, 41.67) = 41.67, excessHeight 0, posY = -(2.4*41.67*0.2) =
        // -20, giving a local position of (50, -80, -300).
        scale = Mathf.Min(imageArea.width / effWidth, imageArea.height / effHeight);
        scale *= scaleCoef;
        float posX = 0;
        float posY = 0;

        float excessWidth = imageArea.width - effWidth * scale;
        float excessHeight = imageArea.height - effHeight * scale;
        if (excessWidth > 0) posX -= excessWidth / 2;
        if (excessHeight > 0) posY -= excessHeight / 2;
        posY -= effHeight * scale * coef;

        // X is the centre of the area and Y is negated, so the area's bottom edge maps to -(y +
        // height), raised by posY. Z -300 puts the model in front of the GUI plane.
        go.transform.localPosition = new Vector3(imageArea.x + imageArea.width / 2, -(imageArea.y + imageArea.height + posY), -300);
        go.transform.localScale = new Vector3(scale, scale, scale);
        
		// Particle size and speed are scaled along with the model. They are multiplied, so calling
		// this twice on the same instance compounds the factor.
		var particles = go.GetComponentsInChildren<ParticleSystem>();
        foreach (var particle in particles)
        {
            particle.startSize *= scale;
            particle.startSpeed *= scale;
        }
        
        return scale;
    }
    
    /// <summary>
    /// World-space Y extent of all MeshRenderers. With none, the sentinels remain and the result is
    /// 2e10.
    /// </summary>
    public static float GetBuildingHeight(GameObject go)
    {
        Vector3 minBounds = new Vector3(1e+10f, 1e+10f, 1e+10f);
        Vector3 maxBounds = new Vector3(-1e+10f, -1e+10f, -1e+10f);

        var renderers = go.GetComponentsInChildren<MeshRenderer>();
        foreach (var r in renderers)
        {
            minBounds = Vector3.Min(minBounds, r.bounds.min);
            maxBounds = Vector3.Max(maxBounds, r.bounds.max);
        }

        return Mathf.Abs(maxBounds.y - minBounds.y);
    }

    /// <summary>
    /// Returns the first Animation in GetComponentsInChildren order (the object itself first) that
    /// has at least one clip, or null.
    /// </summary>
    public static Animation GetDinoAnimation(GameObject go)
    {
        var arr = go.GetComponentsInChildren<Animation>();
        foreach (var anim in arr)
        {
            if (anim.GetClipCount() > 0)
            {
                return anim;
            }
        }
        return null;
    }

    /// <summary>
    /// Fits a dino into imageArea. Colliders are disabled, and the fit box is fixed when the name
    /// contains "arnie" (checked before the DinoSkin), for T-rex, bronto and trice kinds, and for
    /// objects with no DinoSkin at all. Only a DinoSkin of another kind falls through to the
    /// renderer measurement. posY is a fraction of the area height: a 100x130 area with the T-rex
    /// box gives scale min(83.3, 100) = 83.3 and Y = -(130 - 26) = -104.
    /// </summary>
    public static float ScaleAndPositionDino(GameObject go, Rect imageArea)
    {
        DinoSkin ds = go.GetComponent<DinoSkin>();

        go.transform.localPosition = new Vector3(0, 0, -10f);

        var arr = go.GetComponentsInChildren<Collider>();
        foreach (var col in arr)
        {
            col.enabled = false;
        }

        float scale = 1e+10f;
        float effWidth = 0;
        float effHeight = 0;
        float posY = 0;

        bool sizeCalculated = false;

        if (go.name.Contains("arnie"))
        {
            effWidth = 1.2f;
            effHeight = 1.3f;
            float sx = Mathf.Min(imageArea.width / effWidth, imageArea.height / effHeight);
            if (sx < scale) scale = sx;
            posY = -0.2f*imageArea.height;
            sizeCalculated = true;
        }
        else if (ds != null)
        {
            int dinoKind = GameUtils.GetDinoById(ds.dinoId).kind.id;
            if (dinoKind == Dinos.DINO_KIND_TREX)
            {
                effWidth = 1.2f;
                effHeight = 1.3f;
                float sx = Mathf.Min(imageArea.width / effWidth, imageArea.height / effHeight);
                if (sx < scale) scale = sx;
                posY = -0.2f * imageArea.height;
                sizeCalculated = true;
            }
            else if (dinoKind == Dinos.DINO_KIND_BRONTO)
            {
                effWidth = 1.2f;
                effHeight = 1.55f;
                float sx = Mathf.Min(imageArea.width / effWidth, imageArea.height / effHeight);
                if (sx < scale) scale = sx;
                posY = -0.165f * imageArea.height;
                sizeCalculated = true;
            }
            else if (dinoKind == Dinos.DINO_KIND_TRICE)
            {
                effWidth = 1.4f;
                effHeight = 1.4f;
                float sx = Mathf.Min(imageArea.width / effWidth, imageArea.height / effHeight);
                if (sx < scale) scale = sx;
                posY = -0.26f * imageArea.height;
                sizeCalculated = true;
            }
        }
        else
        {
            effWidth = 1f;
            effHeight = 1f;
            float sx = Mathf.Min(imageArea.width/ effWidth, imageArea.height / effHeight);
            if (sx < scale) scale = sx;
            posY = -0.3f * imageArea.height;
            sizeCalculated = true;
        }

        // calculate size
        if (!sizeCalculated)
        {
            // Measured path: each renderer's horizontal diagonal is used as its width so the model
            // fits at any yaw, scale is the minimum over renderers taken separately, and posY
            // stays 0.
            var renderers = go.GetComponentsInChildren<MeshRenderer>();
            foreach (var r in renderers)
            {
                Vector3 size = r.bounds.size;
                float W = Mathf.Sqrt(size.x*size.x + size.z*size.z);
                if (effWidth < W) effWidth = W; // since all dinosaurs are symmetrical
                if (effHeight < size.y) effHeight = size.y;

                float s = Mathf.Min(imageArea.width / W, imageArea.height / size.y);
                if (s < scale) scale = s;
            }
        }

        go.transform.localPosition = new Vector3(imageArea.x + imageArea.width / 2, -(imageArea.y + imageArea.height + posY), -300);
        go.transform.localScale = new Vector3(scale, scale, scale);
        // Same -35 degree pitch as buildings, applied after a 215 degree yaw.
        go.transform.localRotation = Quaternion.Euler(-35, 0, 0) * Quaternion.Euler(0, 215, 0);

        // Only start size is scaled for dinos, not speed. Emission is further multiplied by a
        // ParticleSystemGui coefficient when one is present, and both multiply again on repeated
        // calls.
        var particles = go.GetComponentsInChildren<ParticleSystem>();
        foreach (var particle in particles)
        {
            particle.startSize *= scale;
            ParticleSystemGui psg = particle.gameObject.GetComponent<ParticleSystemGui>();
            if (psg != null)
            {
                particle.emissionRate *= psg.guiEmissionCoef;
            }
        }
        return scale;
    }

    /// <summary>
    /// Starts the clip at a random point in [0,1] of its length; nothing happens if there is no
    /// clip-bearing Animation or no clip with that name.
    /// </summary>
    public static void PlayDinoAnimationRandomTime(GameObject go, string name)
    {
        Animation anim = Utils.GetDinoAnimation(go);
        if (anim != null && anim[name] != null)
        {
            anim[name].normalizedTime = UnityEngine.Random.Range(0, 1f);
            anim.Play(name);
        }
    }

    public static void PlayDinoAnimationFromStart(GameObject go, string name)
    {
        Animation anim = Utils.GetDinoAnimation(go);
        if (anim != null && anim[name] != null)
        {
            anim[name].normalizedTime = 0;
            anim.Play(name);
        }
    }

    /// <summary>
    /// Sets the active state on the whole hierarchy, not just on the root.
    /// </summary>
    public static void ObjectActive(GameObject go, bool val)
    {
        go.SetActiveRecursively(val);
    }

    /// <summary>
    /// Only objects that carry a Collider get the layer; others, including a root without a
    /// collider, keep their layer.
    /// </summary>
    public static void SetLayerRecursively(GameObject go, int layer)
    {
        var arr = go.GetComponentsInChildren<Collider>();
        foreach (var col in arr)
        {
            col.gameObject.layer = layer;
        }
    }

    /// <summary>
    /// Transform.Find matches a direct child name or a '/'-separated path, not deeper descendants
    /// by bare name; use SearchHierarchy for that.
    /// </summary>
    public static GameObject GetObjectByName(GameObject go, string name)
    {
        Transform tr = go.transform.Find(name);
        if (tr == null) { return null; }
        else { return tr.gameObject; }
    }

    /// <summary>
    /// Finds the first object with a Renderer whose name contains the fragment, matching
    /// case-sensitively; objects without a Renderer are never returned.
    /// </summary>
    public static GameObject GetObjectByNameFragment(GameObject go, string name)
    {
        var arr = go.GetComponentsInChildren<Renderer>();
        foreach (var r in arr)
        {
            if (r.gameObject.name.Contains(name))
            {
                return r.gameObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Whole seconds since 1970 UTC, computed at most once per frame, so every caller within a
    /// frame sees the same value.
    /// </summary>
    public static int HelperGetRealUnixTimestamp()
    {
        if (lastRealUnixTimestampFrame != Time.frameCount)
        {
            // update cache
            lastRealUnixTimestampFrame = Time.frameCount;
            lastRealUnixTimestamp = (int)((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);
        }

        return lastRealUnixTimestamp;
    }

    /// <summary>
    /// Not cached, so two calls in one frame can differ and need not agree with the cached seconds
    /// value.
    /// </summary>
    public static long HelperGetRealUnixTimestampMilli()
    {
        return (long)((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds * 1000);
    }

    // get the current timestamp with the timestamp difference, to make it virtually equal to the server's one
    public static int GetUnixTimestamp()
    {
        // Server-adjusted seconds: real 1000000 with timestampDiff 30 gives 999970.
        return HelperGetRealUnixTimestamp() - timestampDiff;
    }

    public static long GetUnixTimestampMilli()
    {
        // The diff is widened to long before multiplying by 1000 so the product cannot overflow
        // int.
        return HelperGetRealUnixTimestampMilli() - ((long)timestampDiff) * 1000;
    }

    /// <summary>
    /// Converts a server timestamp to seconds from now, negative if already past: ts 1000100 at
    /// server time 1000000 gives 100. TsToAbsolute is the inverse.
    /// </summary>
    public static int TsToRelative(int ts)
    {
        return ts - GetUnixTimestamp();
    }

    public static int TsToAbsolute(int ts)
    {
        return GetUnixTimestamp() + ts;
    }

    /// <summary>
    /// Writes to the Unity log only in debug builds; every logging helper here routes through this
    /// flag.
    /// </summary>
    public static void DebugLog(string comment)
    {
        if (BuildInfo.IS_DEBUG)
        {
            Debug.Log(comment);
        }
    }

    /// <summary>
    /// Prefixes the message with the local seconds-within-minute times 1000 plus milliseconds, a
    /// value from 0 to 59999 that wraps every minute.
    /// </summary>
    public static void LogSystemTime(string comment)
    {
        if (BuildInfo.IS_DEBUG)
        {
            DateTime curTime = DateTime.Now;
            DebugLog(Sprintf.s("%05d: %s", curTime.Second * 1000 + curTime.Millisecond, comment));
        }
    }

    /// <summary>
    /// Debug-only append of one line to a fixed file, reopening and closing it on every call. It
    /// returns early on Android and iOS, and any I/O exception is swallowed.
    /// </summary>
    public static void LogToFile(string comment)
    {
        if (BuildInfo.IS_DEBUG)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return; //! Because WriteAllText it's too slow
            }
            try
            {
                String fileName = @"d:\unity.txt";
                if (Application.platform == RuntimePlatform.Android)
                {
                    fileName = @"/sdcard/unity.txt";
                }

                StreamWriter sw = new StreamWriter(@fileName, true);
                sw.WriteLine(comment);
                sw.Close();
            }
            catch { }
        }
    }
	
    /// <summary>
    /// Same as the single-argument version, but the file name is built from name plus ".txt".
    /// </summary>
    public static void LogToFile(String name, String comment)
    {
        if (BuildInfo.IS_DEBUG)
        {
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return; //! Because WriteAllText it's too slow
            }
            try
            {
                String fileName = @"d:\" + name + ".txt";
                if (Application.platform == RuntimePlatform.Android)
                {
                    fileName = @"/sdcard/" + name + ".txt";
                }

                StreamWriter sw = new StreamWriter(@fileName, true);
                sw.WriteLine(comment);
                sw.Close();
            }
            catch { }
        }
    }
    
    /// <summary>
    /// Gives every object that has a MeshFilter a Rigidbody through AddRigidbody.
    /// </summary>
    public static void AddRigidbodies(GameObject go)
    {
        var arr = go.GetComponentsInChildren<MeshFilter>();
        foreach (var mf in arr)
        {
            Utils.AddRigidbody(mf.gameObject);
        }
    }
    
    /// <summary>
    /// Skips objects that already have a Rigidbody. The new one is kinematic and ignores gravity,
    /// so physics never moves it.
    /// </summary>
    public static void AddRigidbody(GameObject go)
    {
        if (go.GetComponent<Rigidbody>() == null)
        {
            var rb = go.AddComponent<Rigidbody>();
            rb.isKinematic = true;
            rb.useGravity = false;
        }
    }

    /// <summary>
    /// Hides every quest arrow in one event using ArrowTypes.All.
    /// </summary>
    public static void ClearArrows()
    {
        EventManager.instance.TriggerEvent(new QuestArrowEvent("Hide", ArrowTypes.All));
    }

    public static void ShowArrow(ArrowTypes type, float size)
    {
        EventManager.instance.TriggerEvent(new QuestArrowEvent("Show", type, size));
    }

    /// <summary>
    /// Shows an arrow at the default size of 1.
    /// </summary>
    public static void ShowArrow(ArrowTypes type)
    {
        ShowArrow(type, 1f);
    }

    public static void HideArrow(ArrowTypes type)
    {
        EventManager.instance.TriggerEvent(new QuestArrowEvent("Hide", type));
    }

    /// <summary>
    /// Returns the centre of a map cell: cell (2,3) maps to (2.5, 3.5) times UNIT_SIZE.
    /// </summary>
    public static Vector2 MapToWorldCoords(Point pt)
    {
        return new Vector2((pt.x + 0.5f)*Constants.UNIT_SIZE, (pt.y + 0.5f)*Constants.UNIT_SIZE);
    }

    public static Point WorldToMapCoords(Vector2 pt)
    {
        // Inverse of MapToWorldCoords: a cell centre maps back to its cell exactly, and points
        // exactly on a cell edge are settled by Mathf.RoundToInt's handling of .5.
        return new Point(Mathf.RoundToInt(pt.x/Constants.UNIT_SIZE - 0.5f), Mathf.RoundToInt(pt.y/Constants.UNIT_SIZE - 0.5f));
    }

    /// <summary>
    /// Returns the first free nest, scanning islands in list order. With nurseryFirst true the
    /// nursery is checked at its normal place in the list; with false it is skipped in the loop and
    /// tried only after every other island. Returns NEST_NONE when none is free.
    /// </summary>
    public static int GetFreeNest(bool nurseryFirst)
    {
        foreach (CIsland isl in Map.getISLANDSList())
        {
            if (!nurseryFirst && isl.id == Map.ISLAND_NURSERY)
                continue;
            int freeNest = GameManager.Instance.GetNextFreeIslandNest(isl.id);
            if (freeNest != Constants.NEST_NONE) return freeNest;
        }
        if (!nurseryFirst)
        {
            int freeNest = GameManager.Instance.GetNextFreeIslandNest(Map.ISLAND_NURSERY);
            if (freeNest != Constants.NEST_NONE) return freeNest;
        }
        return Constants.NEST_NONE;
    }

    public static Vector2 WorldToScreenCoords(Vector3 position)
    {
        return WorldToScreenCoords(position, GUIManager.Instance.mapCamera);
    }

    /// <summary>
    /// Flips Y to a top-left origin and, on mobile, rescales to the virtual GUI resolution. A
    /// 1920x1080 screen with a 960x540 virtual size turns screen point (960, 270) into (480, 405).
    /// </summary>
    public static Vector2 WorldToScreenCoords(Vector3 position, Camera camera)
    {
        Vector3 result = camera.WorldToScreenPoint(position);
        if (GUIManager.Instance.isMobile)
        {
            return new Vector2(result.x/Screen.width*GUIManager.Instance.virtualWidth,
                                (Screen.height - result.y)/Screen.height*GUIManager.Instance.virtualHeight);
        }
        else
        {
            return new Vector2(result.x, Screen.height - result.y);
        }
    }

    /// <summary>
    /// Lower-case hex, two characters per byte with the high nibble first: {0x1F, 0xA0} gives
    /// "1fa0". Null gives an empty string.
    /// </summary>
    public static String BinToHex(byte[] bin)
    {
        if (bin == null) return String.Empty;
        char[] res = new char[bin.Length*2];
        int current = 0;
        foreach (byte b in bin)
        {
            int ib = b;
            res[current++] = HalfByteToHex((ib >> 4) & 0x0F);
            res[current++] = HalfByteToHex(ib & 0x0F);
        }
        return new String(res);
    }

    /// <summary>
    /// Values outside 0 to 15 yield '0'; BinToHex masks its input, so it never reaches that case.
    /// </summary>
    public static char HalfByteToHex(int val)
    {
        if (val >= 0 && val <= 9)
        {
            return (char)('0' + val);
        }
        else if (val >= 10 && val <= 15)
        {
            return (char)('a' + val - 10);
        }
        else return '0';
    }

    /// <summary>
    /// Non-hex characters count as digit 0 but still shift, so "1g" gives 16. Beyond eight digits
    /// the high bits shift out, an empty string gives 0, and null throws.
    /// </summary>
    public static int HexToInt(String hex)
    {
        int result = 0;
        for (int i = 0; i < hex.Length; i++)
        {
            int val = 0;
            int ch = hex[i];
            if (ch >= 'A' && ch <= 'F') val = 10 + ch-'A';
            else if (ch >= 'a' && ch <= 'f') val = 10 + ch-'a';
            else if (ch >= '0' && ch <= '9') val = ch-'0';
            result = result << 4;
            result += val;
        }
        return result;
    }

    /// <summary>
    /// Expects exactly six hex digits with no '#'; any other length gives opaque white. "FF8000"
    /// gives (1, 0.502, 0) with alpha 1.
    /// </summary>
    public static Color HexColorToFloatSolidColor(String hex)
    {
        if (hex.Length != 6)
        {
            return new Color(1,1,1,1);
        }
        return new Color((float)HexToInt(hex.Substring(0, 2))/255.0f,
                            (float)HexToInt(hex.Substring(2, 2)) / 255.0f,
                            (float)HexToInt(hex.Substring(4, 2)) / 255.0f);
    }

    /// <summary>
    /// Removes and returns a random element, mutating the list. On an empty list Range(0,0) returns
    /// 0 and the indexer throws.
    /// </summary>
    public static int GetRandomValueAndRemove(List<int> arr)
    {
        int id = UnityEngine.Random.Range(0, arr.Count);
        int rep = arr[id];
        arr.RemoveAt(id);
        return rep;
    }

    /// <summary>
    /// The integer Range excludes its maximum, so every index is valid; an empty list throws.
    /// </summary>
    public static string GetRandomItem(List<string> arr)
    {
        return arr[UnityEngine.Random.Range(0, arr.Count)];
    }

    public static int GetRandomItemInt(List<int> arr)
    {
        return arr[UnityEngine.Random.Range(0, arr.Count)];
    }

    /// <summary>
    /// Icon gifts set a sprite and caption and return null. Building and dino gifts hide the icon
    /// and return the spawned, fitted model, where a dino uses its static object. Unknown types
    /// clear both icon and text.
    /// </summary>
    public static GameObject InitGift(int type, int param, GUIIndentedText giftText, tk2dSprite giftIcon, Rect imageArea, GameObject parent)
    {
        if (type == Gifts.GIFT_ENERGY)
        {
            giftIcon.Enabled = true;
            giftIcon.spriteId = giftIcon.GetSpriteIdByName("reward_energy");
            giftText.Text = T.@_("Energy");
        }
        else if (type == Gifts.GIFT_COINS)
        {
            giftIcon.Enabled = true;
            giftIcon.spriteId = giftIcon.GetSpriteIdByName("reward_coins");
            giftText.Text = T.@_("Coins");
        }
        else if (type == Gifts.GIFT_MYSTERY)
        {
            giftIcon.Enabled = true;
            giftIcon.spriteId = giftIcon.GetSpriteIdByName("reward_mysterygift");
            giftText.Text = T.@_("Mystery Gift");
        }
        else if (type == Gifts.GIFT_FRIEND)
        {
            giftIcon.Enabled = true;
            giftIcon.spriteId = giftIcon.GetSpriteIdByName("reward_friend");
            giftText.Text = String.Empty;
        }
        else if (type == Gifts.GIFT_EXPAND)
        {
            giftIcon.Enabled = true;
            giftIcon.spriteId = giftIcon.GetSpriteIdByName("reward_unlock");
            giftText.Text = String.Empty;
        }
        else if (type == Gifts.GIFT_BUILDING)
        {
            giftIcon.Enabled = false;
            giftText.Text = T.@_("Decoration");
            return CreateBuildingAndPosition(param, imageArea, parent);
        }
        else if ((type == Gifts.GIFT_DINO) || (type == Gifts.GIFT_LIMITED_DINO))
        {
            giftIcon.Enabled = false;
            giftText.Text = T.@_("Dino");
            GameObject dino = GameUtils.GetDinoById(param).GetStaticObject();
            dino.transform.parent = parent.transform;
            ScaleAndPositionDino(dino, imageArea);
            return dino;
        }
        else
        {
            giftIcon.Enabled = false;
            giftText.Text = String.Empty;
        }
        return null;
    }

    /// <summary>
    /// Prefers the indented text when both are given; if both are null nothing is set.
    /// </summary>
    private static void setRewardText(tk2dTextMesh rewardText, GUIIndentedText rewardTextIndented, string text)
    {
        if (rewardTextIndented != null)
        {
            rewardTextIndented.Text = text;
        }
        else if (rewardText != null)
        {
            rewardText.Text = text;
        }
    }

    public static GameObject InitReward(int rewardType, int rewardValue, tk2dTextMesh rewardText, GUIIndentedText rewardTextIndented, tk2dSprite rewardIcon, Rect rewardArea, GameObject parent)
    {
        return InitReward(rewardType, rewardValue, rewardText, rewardTextIndented, rewardIcon, rewardArea, parent, false);
    }
    
    /// <summary>
    /// Currency rewards show their number and icon and return null. Buildings and dinos return a
    /// fitted model, and animated dinos use the live object with a randomly phased "Idle"; any
    /// other type clears the slot.
    /// </summary>
    public static GameObject InitReward(int rewardType, int rewardValue, tk2dTextMesh rewardText, GUIIndentedText rewardTextIndented, tk2dSprite rewardIcon, Rect rewardArea, GameObject parent, bool animated)
    {
        if (rewardType == Achievements.REWARD_COINS ||
        	rewardType == Achievements.REWARD_GEMS ||
        	rewardType == Achievements.REWARD_ENERGY ||
        	rewardType == Achievements.REWARD_XP ||
			rewardType == Achievements.REWARD_BASE_COINS ||
			rewardType == Achievements.REWARD_BASE_COINS_XP)
        {
            setRewardText(rewardText, rewardTextIndented, Sprintf.s("%d", rewardValue));
            if (rewardType == Achievements.REWARD_COINS) rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_coins");
			else if (rewardType == Achievements.REWARD_BASE_COINS || rewardType == Achievements.REWARD_BASE_COINS_XP) 
			{
				// For base-coin rewards rewardValue is a percentage of the current level's
				// base_coins, and the text set above is replaced: base_coins 250 at 40 shows
				// "100".
				rewardIcon.spriteId = rewardIcon.GetSpriteIdByName(rewardType == Achievements.REWARD_BASE_COINS ? "reward_coins" : "reward_coins_xp");
				CLevel lvl = GameUtils.GetLevel(GameManager.Instance.Level);
				int coins = PreciseRoundToInt(lvl.base_coins * (rewardValue/ 100f));
				setRewardText(rewardText, rewardTextIndented, Sprintf.s("%d", coins));
			}
        	else if (rewardType == Achievements.REWARD_GEMS) rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_gems");
        	else if (rewardType == Achievements.REWARD_ENERGY) rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_energy");
        	else if (rewardType == Achievements.REWARD_XP) rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_xp");
            rewardIcon.Enabled = true;
        }
        else if (rewardType == Achievements.REWARD_BUILDING)
        {
            setRewardText(rewardText, rewardTextIndented, String.Empty);
            rewardIcon.Enabled = false;
            return CreateBuildingAndPosition(rewardValue, rewardArea, parent);
        }
        else if (rewardType == Achievements.REWARD_DINO)
        {
            CRarity rarity = GameUtils.GetDinoById(rewardValue).rarity;
            // Dino rewards show the translated rarity name prefixed with '^' and the rarity's
            // color_index.
            setRewardText(rewardText, rewardTextIndented, Sprintf.s("^%d%s", rarity.color_index, T.@_(rarity.name)));
            rewardIcon.Enabled = false;
            GameObject go;
            if (animated)
            {
                go = GameUtils.GetDinoById(rewardValue).GetObject();
            }
            else
            {
                go = GameUtils.GetDinoById(rewardValue).GetStaticObject();
            }
            go.transform.parent = parent.transform;
            ScaleAndPositionDino(go, rewardArea);
            if (animated)
            {
                PlayDinoAnimationRandomTime(go, "Idle");
            }
            return go;
        }
        else
        {
            setRewardText(rewardText, rewardTextIndented, String.Empty);
            rewardIcon.Enabled = false;
        }
        return null;
    }

    /// <summary>
    /// Only coins, gems, energy, buildings and dinos have names; every other type, XP included,
    /// gives an empty string.
    /// </summary>
    public static string GetRewardName(int rewardType, int rewardValue)
    {
        if (rewardType == Achievements.REWARD_COINS)
        {
            return Sprintf.s(T.@_("%s Coins"), FormatNumber(rewardValue));
        }
        else if (rewardType == Achievements.REWARD_GEMS)
        {
            return Sprintf.s(T.@_("%s Gems"), FormatNumber(rewardValue));
        }
        else if (rewardType == Achievements.REWARD_ENERGY)
        {
            return Sprintf.s(T.@_("%s Energy"), FormatNumber(rewardValue));
        }
        else if (rewardType == Achievements.REWARD_BUILDING)
        {
            return T.@_(GameUtils.GetBuildingById(rewardValue).name);
        }
        else if (rewardType == Achievements.REWARD_DINO)
        {
            return GameUtils.GetDinoById(rewardValue).GetName();
        }
        return String.Empty;
    }

    /// <summary>
    /// Depth-first pre-order search that checks current itself first and returns the first
    /// transform with an exactly equal name, or null.
    /// </summary>
    public static Transform SearchHierarchy(Transform current, string name)
    {
        if (current.name == name)
        {
            return current;
        }
        foreach (Transform child in current)
        {
            Transform found = Utils.SearchHierarchy(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Rounds to the nearest multiple of 10^spaces: 1234.5 with spaces 2 gives round(12.345) = 12,
    /// so 1200. Zero or negative spaces round to a whole number.
    /// </summary>
    public static int PreciseRoundToSpaces(float num, int spaces)
    {
        int multiply = 1;
        for (int i = 0; i < spaces; i++)
        {
            multiply *= 10;
        }
        return (Utils.PreciseRoundToInt(num/multiply)*multiply);
    }
    /// <summary>
    /// Rounds by formatting to six decimals and walking the 5th to the 1st decimal digit right to
    /// left, carrying 1 whenever digit plus carry reaches 5. For 2.45 ("2.450000") the 2nd decimal
    /// 5 carries into the 1st, where 4 + 1 = 5, so the result is 3. The integer part is read back
    /// with parseInt.
    /// </summary>
    public static int PreciseRoundToInt(float num)
    {
        const int roundPosition = 5;
        const int charZero = '0';
        int remainder = 0;
        String str = Sprintf.s("%1.6f", num);
        int dotIdx = str.IndexOf(".");
        if (dotIdx == -1)
        {
            return Mathf.RoundToInt(num);
        }
        for (int i = Math.Min(dotIdx + roundPosition, str.Length - 1); i > dotIdx; i--)
        {
            int val = str[i] - charZero + remainder;
            if (val >= 5) remainder = 1;
            else remainder = 0;
        }
        return parseInt(str.Substring(0, dotIdx)) + remainder;
    }
	
    /// <summary>
    /// Opens the BuyCurrency window for coins or gems, naming the currency in the message; any
    /// other currency does nothing.
    /// </summary>
    public static void NotEnoughCurrency(int currency)
    {
        if (currency == Constants.CURRENCY_COINS)
        {
            WindowEvent wev = new WindowEvent("Open", "BuyCurrency");
            wev.message = "Coins";
            EventManager.instance.QueueEvent(wev);
        }
        else if (currency == Constants.CURRENCY_GEMS)
        {
            WindowEvent wev = new WindowEvent("Open", "BuyCurrency");
            wev.message = "Gems";
            EventManager.instance.QueueEvent(wev);
        }
    }

    /// <summary>
    /// Builds the camera's visible world rectangle from orthographicSize (half the height) and the
    /// screen aspect, centred on the camera's x and y. It reports true only if a corner of rect
    /// lies inside, so a rect larger than the view on every side gives false.
    /// </summary>
    public static bool IsRectangleVisibleFromOrtographicCamera(Rect rect, Camera camera)
    {
        float visibleHeight = camera.orthographicSize * 2;
        float visibleWidth = ((float)Screen.width / (float)Screen.height) * visibleHeight;
        Rect visibleRect = new Rect(camera.transform.position.x - visibleWidth/2, camera.transform.position.y - visibleHeight/2, visibleWidth, visibleHeight);
        Vector2[] vectors = new Vector2[4];
        vectors[0] = new Vector2(rect.xMin, rect.yMin);
        vectors[1] = new Vector2(rect.xMin, rect.yMax);
        vectors[2] = new Vector2(rect.xMax, rect.yMin);
        vectors[3] = new Vector2(rect.xMax, rect.yMax);
        foreach (Vector2 vector2 in vectors)
        {
            if (visibleRect.xMin <= vector2.x && vector2.x <= visibleRect.xMax && visibleRect.yMin <= vector2.y && vector2.y <= visibleRect.yMax)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// For each edge, a negative cross product puts the point to the right, so the vertices must
    /// run counter-clockwise in a y-up frame and points on an edge count as inside. For the unit
    /// square and (0.5,0.5) the first edge gives 1*0.5 - 0*0.5 = 0.5. Fewer than three vertices
    /// give false.
    /// </summary>
    public static bool IsPointInsideConvexPolygon(Vector2[] edges, Vector2 point)
    {
        if (edges.Length <= 2)
        {
            return false;
        }
        for (int i = 0; i < edges.Length; i++)
        {
            Vector2 vP1 = edges[i];
            Vector2 vP2 = edges[(i + 1)%edges.Length];
            if ((vP2.x - vP1.x)*(point.y - vP1.y) - (vP2.y - vP1.y)*(point.x -vP1.x) < 0)
            {
                return false;
            }
        }
        return true;
    }

    public static void DrawMapRectangle(Vector2[] corners, Color color, float duration)
    {
        for (int i = 0; i < corners.Length; i++)
        {
            // Map (x,y) is drawn on the world XZ plane at height 0, and the modulo closes the loop
            // from the last corner back to the first.
            Debug.DrawLine(new Vector3(corners[i].x, 0, corners[i].y), new Vector3(corners[(i + 1) % corners.Length].x, 0, corners[(i + 1) % corners.Length].y), color, duration, false);
        }
    }
    
    /// <summary>
    /// No validation: any character is offset from '0', so 'a' gives 49.
    /// </summary>
    public static int CharToNumber(char ch)
    {
        return ch - '0';
    }
    
    public static string FormatCoinsXpDinoscore(int coins, int xp, int dinoscore)
    {
        // Only the first value gets a "+" sign.
        return Sprintf.s("+%s %s, %s %s, %s %s", Constants.SIGN_COINS, FormatNumber(coins), Constants.SIGN_XP, FormatNumber(xp), Constants.SIGN_DINOSCORE, FormatNumber(dinoscore));
    }

    /// <summary>
    /// Box-Muller transform. Range(0f,1f) can return 0, making Log give negative infinity and the
    /// sample infinite or NaN.
    /// </summary>
    private static float nextGaussian(float mu, float sigma)
    {
        float u1 = UnityEngine.Random.Range(0f, 1f);
        float u2 = UnityEngine.Random.Range(0f, 1f);

        float randStdNormal = Mathf.Sqrt(-2.0f * Mathf.Log(u1)) * Mathf.Sin(2.0f * Mathf.PI * u2);
        return mu + sigma * randStdNormal;
    }

    private static float getNormalDistributionBase()
    {
        while (true)
        {
            // Clamping to plus or minus three sigma and dividing by 6 maps finite samples into
            // [0,1] centred on 0.5. An infinite sample clamps to an end, and a NaN fails both
            // comparisons and is drawn again.
            float res = 0.5f + Mathf.Clamp(Utils.nextGaussian(0, 1), -3, 3) / 6;
            if (res >= 0 && res <= 1)
            {
                return res;
            }
        }
    }

    public static float GetNormalDistribution(float fromVal, float toVal)
    {
        float mult = Utils.getNormalDistributionBase();
        // Maps a [0,1] sample into [fromVal, toVal], with the mean at the midpoint and a standard
        // deviation of (toVal - fromVal)/6.
        return (toVal - fromVal) * Utils.getNormalDistributionBase() + fromVal;
    }

    public static int GetNormalDistributionInt(int fromVal, int toVal)
    {
        // Floors the sample and clamps it into [fromVal, toVal - 1], so toVal is exclusive: for
        // 0..10 a sample of exactly 10.0 becomes 9.
        int retVal = Mathf.FloorToInt(Utils.GetNormalDistribution(fromVal, toVal));
        if (retVal < fromVal)
        {
            retVal = fromVal;
        }
        else if (retVal >= toVal)
        {
            retVal = toVal - 1;
        }
        return retVal;
    }
    
    /// <summary>
    /// Opens this app's own store page for the store the Android build targets; any other build
    /// does nothing.
    /// </summary>
    public static void OpenAppStore() {
		if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_GOOGLE)
		{
			AndroidUtils.OpenGooglePlayUrl(AndroidUtils.GetPackageName());
		}
		else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_AMAZON)
		{
			AndroidUtils.OpenAmazonUrl(AndroidUtils.GetPackageName());
		}
		else if (BuildInfo.ANDROID_VERSION == Versions.ANDROID_VERSION_SAMSUNG)
		{
			AndroidUtils.OpenSamsungUrl(AndroidUtils.GetPackageName());
		}
    }
	    
    /// <summary>
    /// Logs the URL in debug builds, then hands it to the platform through Application.OpenURL.
    /// </summary>
    public static void OpenURL(String url) {
        DebugLog("Opening url: " + url);
        Application.OpenURL(url);
    }

    /// <summary>
    /// Instantiates the speech_bubble resource, tags it with ObjectPoolRemove and places it under
    /// parent at zero scale. The scale argument goes to SpeechBubbleScript.Init with the texts, not
    /// to the transform.
    /// </summary>
    public static GameObject AddBubble(Transform parent, Vector3 pos, float scale, List<BubbleTextInfo> texts)
    {
        GameObject go = UnityEngine.Object.Instantiate(Resources.Load("speech_bubble")) as GameObject;
        go.AddComponent<ObjectPoolRemove>();
        go.transform.parent = parent;
        go.transform.localPosition = pos;
        go.transform.localScale = new Vector3(0, 0, 0);
        go.transform.localRotation = Quaternion.identity;
        SpeechBubbleScript sbs = go.GetComponent<SpeechBubbleScript>();
        sbs.Init(texts, scale);
        return go;
    }

    public static void AddRemoveEffectPretty(Vector3 pos)
    {
        // Raises the effect half a unit above pos, spawns an unparented CrateEffect there and
        // plays the "gui_xp" sound.
        pos += new Vector3(0, 0.5f, 0);
        UnityEngine.Object.Instantiate(Resources.Load("CrateEffect"), pos, Quaternion.identity);
        AudioManager.Instance.PlaySound("gui_xp");
    }
}
