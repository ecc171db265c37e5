using System.Collections.Generic;

/// <summary>
/// The texts of one language, keyed by the text they stand for.
/// </summary>
public class CTranslationLanguage
{
	public int id;
	public Dictionary<string, translations> texts;

	public CTranslationLanguage(int _id, Dictionary<string, translations> _texts)
	{
		this.id = _id;
		this.texts = _texts;
	}

	/// <summary>
	/// One text: the key it is looked up by and what is shown for it.
	/// </summary>
	public class translations
	{
		public string key;
		public string val;

		public translations(string _key, string _val)
		{
			this.key = _key;
			this.val = _val;
		}
	}
}
