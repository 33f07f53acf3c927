/*
 * Renders a symbol from 4-bit characters: a start pattern, one pattern per character, two check
 * patterns and a closing pattern. The check patterns come from an 8-bit polynomial remainder over
 * the characters' bits. CreateBars does the validation BuildPattern depends on and must run first.
 * BuildPattern also stores the two check characters as the tag and builds the label from them.
 */
using System;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

internal sealed class HexCheckBarcode : BarcodeBase3 {
	/// <summary>
	/// Sixteen patterns, indexed by a character's 4-bit position in the alphabet used in
	/// BuildPattern.
	/// </summary>
	private string[] symbolPatterns = new string[] {
		ResourceStrings.LookupString(641623738),
		ResourceStrings.LookupString(641623721),
		ResourceStrings.LookupString(641623704),
		ResourceStrings.LookupString(641623695),
		ResourceStrings.LookupString(641623806),
		ResourceStrings.LookupString(641623789),
		ResourceStrings.LookupString(641623772),
		ResourceStrings.LookupString(641623747),
		ResourceStrings.LookupString(641623602),
		ResourceStrings.LookupString(641623585),
		ResourceStrings.LookupString(641623568),
		ResourceStrings.LookupString(641623559),
		ResourceStrings.LookupString(641623670),
		ResourceStrings.LookupString(641623653),
		ResourceStrings.LookupString(641623636),
		ResourceStrings.LookupString(641623643)
	};

	public HexCheckBarcode() {
		this.SetShowText(true);
	}

	private static string patternStyle = ResourceStrings.LookupString(641613607);
	private static string allowedChars = ResourceStrings.LookupString(641623626);

	internal override void CreateBars() {
		if (this.GetText() == null || this.GetText().Length == 0) {
			throw new BarcodeException(10000);
		}
		if (!BarcodeBase3.MatchesPattern(this.GetText(), allowedChars)) {
			throw new BarcodeException(11000);
		}
		// More than 65 characters is reported with the same code as empty input.
		if (this.GetText().Length > 65) {
			throw new BarcodeException(10000);
		}
		base.CreateBars();
		this.BuildPattern();
	}

	protected void BuildPattern() {
		string alphabet = ResourceStrings.LookupString(641623460);
		byte[] polynomial = new byte[] { 1, 1, 1, 1, 0, 1, 0, 0, 1 };
		// Four bits per character plus eight trailing zero bits that end up holding the remainder;
		// three characters give 20 bits.
		byte[] bits = new byte[this.GetText().Length * 4 + 8];

		// The start pattern uses the same lookup as symbolPatterns[11].
		this.AddPattern(ResourceStrings.LookupString(641623559), patternStyle);

		for (int i = 0; i < this.GetText().Length; i++) {
			// A character missing from the alphabet gives -1, which is out of range for
			// symbolPatterns on the next line.
			int index = alphabet.IndexOf(this.GetText()[i]);
			this.AddPattern(this.symbolPatterns[index], patternStyle);
			// Bits are stored least significant first, so index 5 yields 1, 0, 1, 0.
			bits[4 * i] = (byte)(index & 1);
			bits[4 * i + 1] = (byte)(index >> 1 & 1);
			bits[4 * i + 2] = (byte)(index >> 2 & 1);
			bits[4 * i + 3] = (byte)(index >> 3 & 1);
		}

		// This is long division over GF(2). At each set data bit the 9-entry generator is XORed in
		// starting there, which clears that bit. j + k never passes 4 × length + 7, the last slot,
		// and the final 8 bits are left holding the remainder.
		for (int j = 0; j < 4 * this.GetText().Length; j++) {
			if (bits[j] != 0) {
				for (int k = 0; k < 9; k++) {
					bits[j + k] ^= polynomial[k];
				}
			}
		}

		StringBuilder checkBuilder = new StringBuilder();
		for (int n = 0; n < 8; n++) {
			if (bits[this.GetText().Length * 4 + n] == 0) {
				checkBuilder.Append(ResourceStrings.LookupString(641611813));
			} else {
				checkBuilder.Append(ResourceStrings.LookupString(641622035));
			}
		}

		string checkPattern = checkBuilder.ToString();
		// The remainder's pattern string is split into two 8-character halves, and each half is
		// drawn as its own check pattern.
		string firstCheck = checkPattern.Substring(0, 8);
		this.AddPattern(firstCheck, patternStyle);
		string secondCheck = checkPattern.Substring(8, 8);
		this.AddPattern(secondCheck, patternStyle);

		// A half that equals a symbol pattern is turned back into its alphabet character;
		// otherwise the raw pattern string stays in the tag.
		for (int m = 0; m < 16; m++) {
			if (this.symbolPatterns[m] == firstCheck) {
				firstCheck = alphabet[m].ToString();
				break;
			}
		}
		for (int m = 0; m < 16; m++) {
			if (this.symbolPatterns[m] == secondCheck) {
				secondCheck = alphabet[m].ToString();
				break;
			}
		}

		this.SetTag(firstCheck + secondCheck);
		this.AddPattern(ResourceStrings.LookupString(641623443), ResourceStrings.LookupString(641611228));

		if (this.GetHumanReadable()) {
			// The check characters appear in the label only when both ShowText and ShowChecksum
			// are set.
			if (this.GetShowText() && this.GetShowChecksum()) {
				this.SetLabel(this.GetText() + this.GetTag().ToString());
			} else {
				this.SetLabel(this.GetText());
			}
		}
	}
}
