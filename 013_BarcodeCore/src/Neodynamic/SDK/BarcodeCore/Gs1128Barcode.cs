/*
 * Accepts barcode data only if it matches a looked-up pattern and keeps a copy of it. When
 * human-readable text is on, it rebuilds the label by splitting that copy into four groups joined
 * by a looked-up separator.
 */
namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class Gs1128Barcode : BarcodeSymbol
	{
		private string _c128LData = string.Empty;

		public Gs1128Barcode()
		{
			SetShowText(true);
			cjk(Code128.C);
		}

		public override string GetData()
		{
			return base.GetData();
		}

		public override void SetData(string value)
		{
			// Data that does not match throws error 11000 and leaves both the stored copy and the
			// base data unchanged.
			bool flag = BarcodeBase3.MatchesPattern(value, ResourceStrings.LookupString(641629899));
			if (flag)
			{
				this._c128LData = value;
				base.SetData(value);
			}
			else
			{
				throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
			}
		}

		protected override void ApplyFormatting()
		{
			base.ApplyFormatting();
			if (GetHumanReadable())
			{
				// The groups are characters 0–1, 2–3, 4–9 and 10 onward, so a 16-character value
				// splits into 2, 2, 6 and 6 characters. The stored data needs at least 10
				// characters, or Substring throws.
				SetLabel(this._c128LData.Substring(0, 2) + ResourceStrings.LookupString(641607837) + this._c128LData.Substring(2, 2) + ResourceStrings.LookupString(641607837) + this._c128LData.Substring(4, 6) + ResourceStrings.LookupString(641607837) + this._c128LData.Substring(10));
			}
		}
	}
}
