/*
 * Validates assigned text against four patterns after a check step. At build time it encodes a
 * fixed prefix, the text and a computed check character. When the human-readable option is on, it
 * wraps that string in delimiters and uses it as the label.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class TextBarcode2 : BarcodeSymbol
	{
		private bool showText = true;

		private string text = string.Empty;

		public TextBarcode2()
		{
		}

		public bool GetShowText()
		{
			return showText;
		}

		public new void SetShowText(bool value)
		{
			showText = value;
		}

		public override string GetText()
		{
			return base.GetText();
		}

		public override void SetText(string value)
		{
			// Restoring the previous value means a rejected input leaves the stored text unchanged
			// when the exception is thrown.
			string previous = text;
			text = Checksum.ApplyCheckInParens(value, ResourceStrings.GetString(641598128));
			if (BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641598137)) || (BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641598001)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641598036)) || BarcodeBase3.MatchesPattern(text, ResourceStrings.GetString(641597832))))
			{
				base.SetText(text);
				return;
			}
			text = previous;
			throw new BarcodeException(11000);
		}

		protected override void BuildRepresentation()
		{
			base.SetShowText(true);
			System.Text.StringBuilder builder = new System.Text.StringBuilder(ResourceStrings.GetString(641598128));
			builder.Append(text);
			// The check character is computed over the prefix and the text together.
			builder.Append(Checksum.ComputeCheckChar(builder.ToString()));
			base.SetText(builder.ToString());
			base.BuildRepresentation();
			if (GetHumanReadable())
			{
				// The wrapping happens after the base representation is built.
				base.SetText(ResourceStrings.GetString(641606368) + base.GetText() + ResourceStrings.GetString(641606368));
				// With showText on, the label is the wrapped text passed through NormalizeInput;
				// otherwise it is used as is.
				if (showText)
				{
					SetLabel(Checksum.NormalizeInput(base.GetText()));
					return;
				}
				SetLabel(base.GetText());
			}
		}
	}
}
