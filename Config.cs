/// <summary>
/// Server addresses and service settings. The start scripts overwrite APP_URL and SESSION_ID in
/// the editor, and the login and register replies replace SESSION_ID. Keys of outside services
/// are left empty.
/// </summary>
public class Config
{
	public static string APP_URL = "http://localhost:8080/dinos/";
	public static string SESSION_ID = string.Empty;
	public static string CDN_URL = "http://localhost:8080/dinos/cdn/";
	// Answers "down..." while the server is down for maintenance.
	public static string SERVER_STATUS_URL = "http://localhost:8080/dinos/status";

	// A Sprintf format taking the Facebook user id.
	public static string FACEBOOK_IMAGE_URL = "http://localhost:8080/dinos/picture/%s";
	public static string[] FACEBOOK_PERMISSIONS_READ = new string[0];
	public static string[] FACEBOOK_PERMISSIONS_PUBLISH = new string[0];
	public static string FB_CANVAS_NAME = string.Empty;
	public static string FB_CANVAS_URL = "http://localhost:8080/dinos/canvas/";

	public static string FLURRY_API_KEY_ANDROID = string.Empty;
	public static string FUSEBOXX_API_KEY = string.Empty;
	public static string GOOGLE_PLAY_PUBLIC_KEY = string.Empty;
	public static bool GOOGLE_PLAY_IS_AJA = false;
	public static bool AMAZON_IS_AJA = false;

	public static int LANGUAGE = Translations.LANGUAGE_ENGLISH;
}
