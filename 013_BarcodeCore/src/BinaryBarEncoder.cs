/*
 * Encodes a whole number from 3 to 131070 as a row of bars of two widths with gaps between them.
 * CreateBars validates the text, and Encode has BuildPattern rewrite the shared pattern field as
 * '1', '2' and '0' symbols, then walks it backwards adding one element per symbol.
 */
using System.Text;

internal sealed class BinaryBarEncoder : BarcodeBase3
{
	private double thinBarWidth = 0.019999999552965164;
	private double mediumBarWidth = 0.05999999865889549;
	/// <summary>
	/// Despite its name, this width is given to every '0' symbol, which Encode adds as a gap rather
	/// than a bar; '1' bars use the thin width and '2' bars the medium width.
	/// </summary>
	private double thickBarWidth = 0.03999999910593033;
	private string pattern = string.Empty;

	/// <summary>
	/// A value found in this list is rejected by IsValidValue even when it lies in range.
	/// </summary>
	internal static string[] AllowedValues = new string[]
	{
		ResourceStrings.LookupString(641611829), ResourceStrings.LookupString(641607918), ResourceStrings.LookupString(641607894),
		ResourceStrings.LookupString(641622072), ResourceStrings.LookupString(641622049), ResourceStrings.LookupString(641622058),
		ResourceStrings.LookupString(641622035), ResourceStrings.LookupString(641611995), ResourceStrings.LookupString(641622020),
		ResourceStrings.LookupString(641622029), ResourceStrings.LookupString(641622135), ResourceStrings.LookupString(641622137),
		ResourceStrings.LookupString(641622115), ResourceStrings.LookupString(641622101), ResourceStrings.LookupString(641622111),
		ResourceStrings.LookupString(641622081), ResourceStrings.LookupString(641623988), ResourceStrings.LookupString(641623999),
		ResourceStrings.LookupString(641623970), ResourceStrings.LookupString(641623957), ResourceStrings.LookupString(641623960),
		ResourceStrings.LookupString(641623939), ResourceStrings.LookupString(641624054), ResourceStrings.LookupString(641624057),
		ResourceStrings.LookupString(641624045), ResourceStrings.LookupString(641624017), ResourceStrings.LookupString(641624005),
		ResourceStrings.LookupString(641624009), ResourceStrings.LookupString(641623869), ResourceStrings.LookupString(641623841)
	};

	public double GetThinBarWidth()
	{
		return thinBarWidth;
	}

	public void SetThinBarWidth(double value)
	{
		thinBarWidth = value;
	}

	public double GetMediumBarWidth()
	{
		return mediumBarWidth;
	}

	public void SetMediumBarWidth(double value)
	{
		mediumBarWidth = value;
	}

	public double GetThickBarWidth()
	{
		return thickBarWidth;
	}

	public void SetThickBarWidth(double value)
	{
		thickBarWidth = value;
	}

	internal override void CreateBars()
	{
		if (GetText() == null || GetText().Length == 0)
		{
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
		}
		if (!IsValidValue(GetText()))
		{
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		}
		base.CreateBars();
		Encode();
	}

	public bool IsValidValue(string value)
	{
		// Any parse failure, including non-numeric text or a number too large for int, lands in
		// the catch and yields false instead of an exception.
		try
		{
			int number = int.Parse(value);
			if (number < 3 || number > 131070)
			{
				return false;
			}
			if (BarcodeBase3.IndexOf3(AllowedValues, value) > -1)
			{
				return false;
			}
			return true;
		}
		catch
		{
			return false;
		}
	}

	protected void Encode()
	{
		BuildPattern(GetText());
		// BuildPattern emits the symbol for the lowest step first, so reading backwards puts the
		// last step's symbol on the left.
		for (int i = pattern.Length - 1; i >= 0; i--)
		{
			char symbol = pattern[i];
			double width;
			bool isBar;
			if (symbol == '1')
			{
				width = GetThinBarWidth();
				isBar = true;
			}
			else if (symbol == '2')
			{
				width = GetMediumBarWidth();
				isBar = true;
			}
			else
			{
				width = GetThickBarWidth();
				isBar = false;
			}
			AddBar(isBar, width);
		}
		if (GetHumanReadable())
		{
			SetLabel(GetText());
		}
	}

	private void BuildPattern(string value)
	{
		int number = int.Parse(value);
		if (number < 3 || number > 131070)
		{
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		}
		StringBuilder builder = new StringBuilder();
		int digit = 0;
		// Example for 10: even, so '2', then (10-2)/2 = 4; even, '2', then 1; odd, '1', then 0.
		// With a '0' between steps the pattern is "20201", drawn as thin bar, gap, medium bar,
		// gap, medium bar.
		while (number > 0)
		{
			if (number % 2 == 0)
			{
				builder.Append('2');
				digit = 2;
			}
			else
			{
				builder.Append('1');
				digit = 1;
			}
			number = (number - digit) / 2;
			if (number > 0)
			{
				builder.Append('0');
			}
		}
		pattern = builder.ToString();
	}
}
