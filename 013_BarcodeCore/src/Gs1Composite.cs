/*
 * Validates and encodes content in one of two modes chosen by the gs1Mode flag. SetContent checks
 * input against mode-specific patterns and keeps it in the private content field; Encode rebuilds
 * a data string from that field, hands it to the base class, then replaces the base content with
 * label text. Because the base content is overwritten, Encode starts from the content field, and
 * the mode must be set before SetContent since validation depends on it.
 */
using System;
using System.Text;

internal sealed class Gs1Composite : ContentBarcodeBase
{
	private bool gs1Mode;
	private bool showText = true;
	private string content = string.Empty;

	public bool GetShowText()
	{
		return showText;
	}

	public void SetShowText(bool value)
	{
		showText = value;
	}

	public bool GetGs1Mode()
	{
		return gs1Mode;
	}

	public void SetGs1Mode(bool value)
	{
		gs1Mode = value;
	}

	public override string GetContent()
	{
		return base.GetContent();
	}

	public override void SetContent(string value)
	{
		if (GetGs1Mode())
		{
			if (BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641598231)))
			{
				content = value;
				base.SetContent(value);
				return;
			}
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		}
		// The result of ApplyCheckInParens is stored in content before the pattern checks, so it
		// stays there even when all three checks fail and an exception follows.
		content = Checksum.ApplyCheckInParens(value, ResourceStrings.LookupString(641608946));
		if (BarcodeBase3.MatchesPattern(content, ResourceStrings.LookupString(641600833)) || BarcodeBase3.MatchesPattern(content, ResourceStrings.LookupString(641600659)) || BarcodeBase3.MatchesPattern(content, ResourceStrings.LookupString(641600625)))
		{
			base.SetContent(content);
			return;
		}
		throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
	}

	protected override void Encode()
	{
		StringBuilder builder = new StringBuilder();
		if (GetGs1Mode())
		{
			string delimiter = ResourceStrings.LookupString(641598321);
			string separator = ResourceStrings.LookupString(641598309);
			string terminator = ResourceStrings.LookupString(641598313);
			EnableAlternateEncoding(true);
			builder.Append(ResourceStrings.LookupString(641598301) + delimiter + ResourceStrings.LookupString(641598279) + separator);
			// Each element after a '(' has a lookup string removed and is followed by the
			// separator unless it is the last element; empty elements, such as the one before a
			// leading '(', add nothing.
			string[] elements = content.Split(new char[] { '(' });
			for (int i = 0; i < elements.Length; i++)
			{
				if (elements[i].Length > 0)
				{
					builder.Append(elements[i].Replace(ResourceStrings.LookupString(641598280), string.Empty));
					if (i < elements.Length - 1)
					{
						builder.Append(separator);
					}
				}
			}
			builder.Append(delimiter + terminator);
		}
		else
		{
			// This leading '+' is part of the text passed to ComputeCheckChar at the end.
			builder.Append('+');
			if (content.Contains(ResourceStrings.LookupString(641598269)))
			{
				int prefixEnd = content.IndexOf(ResourceStrings.LookupString(641608931));
				string data;
				if (prefixEnd == -1 || prefixEnd == content.Length - 1)
				{
					data = content;
				}
				else
				{
					data = content.Substring(prefixEnd + 1);
					builder.Append(content, 0, prefixEnd + 1);
				}
				// The data must split on '#' into at least three fields, used as date, quantity
				// and lot; parts[2] is read unconditionally.
				string[] parts = data.Split(new char[] { '#' });
				string dateField = parts[0];
				if (dateField != ResourceStrings.LookupString(641607822))
				{
					builder.Append(ResourceStrings.LookupString(641598245));
					// A two-character date field gets the length digit 8, any other length gets 9.
					builder.Append(dateField.Length == 2 ? 8 : 9);
					builder.Append(dateField);
				}
				string quantityField = parts[1];
				if (quantityField != ResourceStrings.LookupString(641607822))
				{
					if (dateField == ResourceStrings.LookupString(641607822) && !parts[2].StartsWith(ResourceStrings.LookupString(641609813)))
					{
						builder.Append(ResourceStrings.LookupString(641598245));
					}
					builder.Append(quantityField);
				}
				string lotField = parts[2];
				string trailer = string.Empty;
				// A slash at index 0 is not split off; otherwise everything from the first slash
				// on is held back and appended after the lot data.
				if (lotField.IndexOf('/') > 0)
				{
					trailer = lotField.Substring(lotField.IndexOf('/'));
					lotField = lotField.Substring(0, lotField.IndexOf('/'));
				}
				if (lotField.StartsWith(ResourceStrings.LookupString(641609813)))
				{
					if (lotField.Length == 2)
					{
						builder.Append(lotField[1]);
					}
				}
				else
				{
					if (dateField == ResourceStrings.LookupString(641607822) && quantityField == ResourceStrings.LookupString(641607822))
					{
						builder.Append('$');
						if (lotField.StartsWith(ResourceStrings.LookupString(641598254)))
						{
							builder.Append('+');
						}
					}
					else if (lotField.StartsWith(ResourceStrings.LookupString(641598254)))
					{
						// If the searched string is absent, LastIndexOf returns -1 and the insert
						// lands at position 0.
						builder.Insert(builder.ToString().LastIndexOf(ResourceStrings.LookupString(641608893)) + 1, ResourceStrings.LookupString(641608946));
					}
					if (lotField.StartsWith(ResourceStrings.LookupString(641598254)))
					{
						TextAppender.AppendFrom(builder, lotField, 2);
					}
					else
					{
						builder.Append(lotField);
					}
				}
				builder.Append(trailer);
			}
			else
			{
				builder.Append(content);
			}
			builder.Append(Checksum.ComputeCheckChar(builder.ToString()));
		}
		base.SetContent(builder.ToString());
		base.Encode();
		if (GetHumanReadable())
		{
			if (!GetGs1Mode())
			{
				base.SetContent(ResourceStrings.LookupString(641606368) + base.GetContent() + ResourceStrings.LookupString(641606368));
			}
			else
			{
				base.SetContent(content);
			}
			if (showText)
			{
				SetLabel(Checksum.NormalizeInput(base.GetContent()));
				return;
			}
			SetLabel(base.GetContent());
		}
	}
}
