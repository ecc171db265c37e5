// Stand-in for the engine: TouchScreenKeyboard; no keyboard here, it keeps the text it was opened with.
namespace UnityEngine
{
	public class TouchScreenKeyboard
	{
		public static bool hideInput { get; set; }

		public string text { get; set; }
		public bool active { get; set; }
		public bool done { get; internal set; }

		TouchScreenKeyboard(string text) { this.text = text; active = true; }

		/// <summary>
		/// Unity opens the device keyboard with these options; every overload here ignores all but
		/// text and shows nothing.
		/// </summary>
		public static TouchScreenKeyboard Open(string text) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert) { return new TouchScreenKeyboard(text); }
		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder) { return new TouchScreenKeyboard(text); }
	}

	public enum TouchScreenKeyboardType
	{
		Default,
		ASCIICapable,
		NumbersAndPunctuation,
		URL,
		NumberPad,
		PhonePad,
		NamePhonePad,
		EmailAddress
	}
}
