/// <summary>
/// Translates the game's texts into the language set with SetLanguage (a language id, as in
/// Translations.LANGUAGE_ENGLISH), from the Translations tables. A text that has no translation in
/// that language, or any text before a language is set, stays as it is.
/// </summary>
public class T
{
	private static CTranslationLanguage language = null;

	public static void SetLanguage(int languageId) {
		language = null;
		foreach(CTranslationLanguage lang in Translations.getTRANSLATION_LANGUAGESList()) {
			if(lang.id == languageId) {
				language = lang;
			}
		}
	}

	public static string _(string text) {
		CTranslationLanguage.translations translation;
		if(text != null && language != null && language.texts != null
		   && language.texts.TryGetValue(text, out translation) && translation.val != null) {
			return translation.val;
		}
		return text;
	}
}
