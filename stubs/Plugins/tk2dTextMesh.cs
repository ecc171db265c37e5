// Stand-in for the 2D toolkit's text component: keeps text, color, scale and anchor, lays out lines and measures them.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The font art is not in the repository, so every glyph is taken as CHAR_WIDTH wide and lines as
/// LINE_HEIGHT high (in units, before scale).
/// </summary>
public class tk2dTextMesh : MonoBehaviour
{
	private const float CHAR_WIDTH = 12f;
	private const float LINE_HEIGHT = 24f;

	private string _text = string.Empty;
	private string committedText = string.Empty;
	private Color _color = Color.white;
	private Vector3 _scale = new Vector3(1f, 1f, 1f);
	private TextAnchor _anchor;
	private bool _enabled = true;
	// Below 1 when SetIndentedText had to shrink the text to fit its height.
	private float fit = 1f;

	/// <summary>
	/// Setting keeps the text; Commit makes it the one shown.
	/// </summary>
	public string text
	{
		get { return _text; }
		set
		{
			_text = value ?? string.Empty;
			fit = 1f;
		}
	}

	/// <summary>
	/// Sets the text and commits it at once.
	/// </summary>
	public string Text
	{
		get { return _text; }
		set
		{
			text = value;
			Commit();
		}
	}

	public Color color
	{
		get { return _color; }
		set { _color = value; }
	}

	public Vector3 scale
	{
		get { return _scale; }
		set { _scale = value; }
	}

	public TextAnchor anchor
	{
		get { return _anchor; }
		set { _anchor = value; }
	}

	public bool Enabled
	{
		get { return _enabled; }
		set { _enabled = value; }
	}

	public void Commit()
	{
		committedText = _text;
	}

	public void SetIndentedText(string value, float maxWidth)
	{
		SetIndentedText(value, maxWidth, 0f);
	}

	/// <summary>
	/// Breaks the text into lines no wider than maxWidth (a word longer than that keeps a line of its
	/// own); when maxHeight is above zero and the lines are taller, the text is shrunk step by step and
	/// broken again until it fits. Commits the result.
	/// </summary>
	public void SetIndentedText(string value, float maxWidth, float maxHeight)
	{
		string source = value ?? string.Empty;
		float factor = 1f;
		string wrapped = wrap(source, maxWidth, factor);
		while (maxHeight > 0f && lineCount(wrapped) * LINE_HEIGHT * _scale.y * factor > maxHeight && factor > 0.1f) {
			factor *= 0.9f;
			wrapped = wrap(source, maxWidth, factor);
		}
		_text = wrapped;
		fit = factor;
		Commit();
	}

	/// <summary>
	/// Width of the longest line and height of all lines of the committed text, with scale.
	/// </summary>
	public Vector2 GetTextDimensions()
	{
		if (committedText.Length == 0) {
			return Vector2.zero;
		}
		string[] lines = committedText.Split('\n');
		int longest = 0;
		foreach (string line in lines) {
			longest = Mathf.Max(longest, line.Length);
		}
		return new Vector2(longest * CHAR_WIDTH * _scale.x * fit, lines.Length * LINE_HEIGHT * _scale.y * fit);
	}

	private string wrap(string source, float maxWidth, float factor)
	{
		float charWidth = CHAR_WIDTH * _scale.x * factor;
		if (maxWidth <= 0f || charWidth <= 0f) {
			return source;
		}
		int maxChars = Mathf.Max(1, Mathf.FloorToInt(maxWidth / charWidth));
		List<string> lines = new List<string>();
		foreach (string paragraph in source.Split('\n')) {
			StringBuilder line = new StringBuilder();
			foreach (string word in paragraph.Split(' ')) {
				if (line.Length > 0 && line.Length + 1 + word.Length > maxChars) {
					lines.Add(line.ToString());
					line.Length = 0;
				}
				if (line.Length > 0) {
					line.Append(' ');
				}
				line.Append(word);
			}
			lines.Add(line.ToString());
		}
		return string.Join("\n", lines);
	}

	private static int lineCount(string value)
	{
		return value.Split('\n').Length;
	}
}
