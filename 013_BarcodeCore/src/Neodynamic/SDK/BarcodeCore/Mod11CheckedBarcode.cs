/*
 * Appends a check character to the barcode text. Empty text is rejected with 10000 and text
 * failing a looked-up pattern with 11000. Otherwise it derives a weighted mod-11 digit from the
 * first ten characters and appends that digit plus a looked-up suffix, then reapplies formatting.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class Mod11CheckedBarcode : BarcodeEncoderBase
	{
		private string validCharacters = ResourceStrings.LookupString(641604565);

		public Mod11CheckedBarcode()
		{
			this.SetShowText(false);
		}

		internal override void AppendCheckDigit()
		{
			bool flag = this.GetText() == null || this.GetText().Length == 0;
			if (flag)
			{
				throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
			}
			bool flag2 = !BarcodeBase3.MatchesPattern(this.GetText(), this.validCharacters);
			if (flag2)
			{
				throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
			}
			// The base step runs first, so the check digit is computed from the text as the base
			// step leaves it.
			base.AppendCheckDigit();
			string text = base.GetText();
			char c = this.ComputeCheckDigit();
			string value = text + c.ToString() + ResourceStrings.LookupString(641604413);
			base.SetText(value);
			this.ApplyFormatting();
		}

		protected internal override char ComputeCheckDigit()
		{
			bool flag = this.GetText() != null && this.GetText().Length > 0;
			if (flag)
			{
				int[] weights = new int[]
				{
					9,
					7,
					8,
					6,
					4,
					2,
					3,
					5,
					9,
					7
				};
				int sum = 0;
				// Exactly the first ten characters are read, so the text must be at least ten
				// long. Non-digit characters add nothing to the sum.
				for (int i = 0; i < 10; i++)
				{
					bool flag2 = UnitConverter2.IsDigit(this.GetText()[i]);
					if (flag2)
					{
						sum += int.Parse(this.GetText().Substring(i, 1)) * weights[i];
					}
				}
				// A remainder of 0 gives '5' and 1 gives '0'; any other gives the digit 11 −
				// remainder (1–9). For '0000000001' the sum is 1×7 = 7, the remainder is 7, and
				// the result is '4'.
				int remainder = sum % 11;
				if (remainder == 0)
				{
					return '5';
				}
				if (11 - remainder == 10)
				{
					return '0';
				}
				return (11 - remainder).ToString()[0];
			}
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(13000);
		}
	}
}
