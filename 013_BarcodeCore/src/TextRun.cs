/*
 * Holds a piece of styled text and splits it at line breaks into separate runs. SplitLines first
 * replaces two resource strings with a third, then walks the result one character at a time. Text
 * between '\n' characters becomes a run that copies the four style flags, and each '\n' becomes a
 * text-less run built with highlight true. Empty segments produce no text run, so "a\n\nb" gives
 * a, marker, marker, b.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed class TextRun
{
    public TextRun(string text, bool bold, bool italic, bool underline, bool strikethrough)
	{
		this.SetText(text);
		this.SetBold(bold);
		this.SetItalic(italic);
		this.SetStrikethrough(strikethrough);
		this.SetUnderline(underline);
	}
    /// <summary>
    /// The marker constructor leaves text null and all style flags false, so GetText on a marker
    /// returns null.
    /// </summary>
    public TextRun(bool highlight)
	{
		this.SetHighlight(highlight);
	}
	public bool GetBold()
	{
		return this.bold;
	}
	public void SetBold(bool value)
	{
		this.bold = value;
	}
	public bool GetItalic()
	{
		return this.italic;
	}
	public void SetItalic(bool value)
	{
		this.italic = value;
	}
	public bool GetUnderline()
	{
		return this.underline;
	}
	public void SetUnderline(bool value)
	{
		this.underline = value;
	}
	public bool GetStrikethrough()
	{
		return this.strikethrough;
	}
	public void SetStrikethrough(bool value)
	{
		this.strikethrough = value;
	}
	public bool GetHighlight()
	{
		return this.highlight;
	}
	public void SetHighlight(bool value)
	{
		this.highlight = value;
	}
	public string GetText()
	{
		return this.text;
	}
	public void SetText(string value)
	{
		this.text = value;
	}
	public TextRun[] SplitLines()
	{
		List<TextRun> list = new List<TextRun>();
		StringBuilder stringBuilder = new StringBuilder();
		string value;
		value = this.GetText().Replace(ResourceStrings.LookupString(641662090), ResourceStrings.LookupString(641605583)).Replace(ResourceStrings.LookupString(641662195), ResourceStrings.LookupString(641605583));
		for (int i = 0; i < value.Length; i++)
		{
			if (value[i] == '\n')
			{
				if (stringBuilder.Length > 0)
				{
					list.Add(new TextRun(stringBuilder.ToString(), this.GetBold(), this.GetItalic(), this.GetUnderline(), this.GetStrikethrough()));
					stringBuilder.Clear();
				}
				list.Add(new TextRun(true));
			}
			else
			{
				stringBuilder.Append(value[i]);
			}
		}
		if (stringBuilder.Length > 0)
		{
			list.Add(new TextRun(stringBuilder.ToString(), this.GetBold(), this.GetItalic(), this.GetUnderline(), this.GetStrikethrough()));
		}
		return list.ToArray();
	}
	private bool bold;
	private bool italic;
	private bool underline;
	private bool strikethrough;
	private bool highlight;
	private string text;
}
