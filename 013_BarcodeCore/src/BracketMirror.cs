/*
 * Supplies helpers and symbol builders for barcodes: a mirrored-character lookup, a modulo-43
 * check character with parenthesis substitution, and three classes that turn text into bar
 * patterns. NumericBarcode checks its text, emits a guard pattern, one table pattern per digit, an
 * optional check digit and a closing guard, then sets the label. TextBarcode keeps caller text in
 * rawData after swapping a parenthesized group for its check character; at build time it adds a
 * prefix, appends a check character from Checksum and can wrap the result for display.
 * PatternBarcode emits pattern pairs in the same guard, data, check, guard order.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

internal abstract class BracketMirror {
    /// <summary>
    /// Maps a bracket-like or relational character to its left-right mirrored counterpart, so
    /// GetMirrorChar('(') is ')' and GetMirrorChar('≤') is '≥'. Any character not listed, including
    /// letters and digits, is returned unchanged, so callers can pass every character through it
    /// without a prior test.
    /// </summary>
    public static char GetMirrorChar(char value) {
		switch (value) {
		case '(': return ')';
		case ')': return '(';
		case '<': return '>';
		case '>': return '<';
		case '[': return ']';
		case ']': return '[';
		case '{': return '}';
		case '}': return '{';
		case '«': return '»';
		case '»': return '«';
		case '༺': return '༻';
		case '༻': return '༺';
		case '༼': return '༽';
		case '༽': return '༼';
		case '᚛': return '᚜';
		case '᚜': return '᚛';
		case '‹': return '›';
		case '›': return '‹';
		case '⁅': return '⁆';
		case '⁆': return '⁅';
		case '⁽': return '⁾';
		case '⁾': return '⁽';
		case '₍': return '₎';
		case '₎': return '₍';
		case '∈': return '∋';
		case '∉': return '∌';
		case '∊': return '∍';
		case '∋': return '∈';
		case '∌': return '∉';
		case '∍': return '∊';
		case '∕': return '⧵';
		case '∼': return '∽';
		case '∽': return '∼';
		case '≃': return '⋍';
		case '≒': return '≓';
		case '≓': return '≒';
		case '≔': return '≕';
		case '≕': return '≔';
		case '≤': return '≥';
		case '≥': return '≤';
		case '≦': return '≧';
		case '≧': return '≦';
		case '≨': return '≩';
		case '≩': return '≨';
		case '≪': return '≫';
		case '≫': return '≪';
		case '≮': return '≯';
		case '≯': return '≮';
		case '≰': return '≱';
		case '≱': return '≰';
		case '≲': return '≳';
		case '≳': return '≲';
		case '≴': return '≵';
		case '≵': return '≴';
		case '≶': return '≷';
		case '≷': return '≶';
		case '≸': return '≹';
		case '≹': return '≸';
		case '≺': return '≻';
		case '≻': return '≺';
		case '≼': return '≽';
		case '≽': return '≼';
		case '≾': return '≿';
		case '≿': return '≾';
		case '⊀': return '⊁';
		case '⊁': return '⊀';
		case '⊂': return '⊃';
		case '⊃': return '⊂';
		case '⊄': return '⊅';
		case '⊅': return '⊄';
		case '⊆': return '⊇';
		case '⊇': return '⊆';
		case '⊈': return '⊉';
		case '⊉': return '⊈';
		case '⊊': return '⊋';
		case '⊋': return '⊊';
		case '⊏': return '⊐';
		case '⊐': return '⊏';
		case '⊑': return '⊒';
		case '⊒': return '⊑';
		case '⊘': return '⦸';
		case '⊢': return '⊣';
		case '⊣': return '⊢';
		case '⊦': return '⫞';
		case '⊨': return '⫤';
		case '⊩': return '⫣';
		case '⊫': return '⫥';
		case '⊰': return '⊱';
		case '⊱': return '⊰';
		case '⊲': return '⊳';
		case '⊳': return '⊲';
		case '⊴': return '⊵';
		case '⊵': return '⊴';
		case '⊶': return '⊷';
		case '⊷': return '⊶';
		case '⋉': return '⋊';
		case '⋊': return '⋉';
		case '⋋': return '⋌';
		case '⋌': return '⋋';
		case '⋍': return '≃';
		case '⋐': return '⋑';
		case '⋑': return '⋐';
		case '⋖': return '⋗';
		case '⋗': return '⋖';
		case '⋘': return '⋙';
		case '⋙': return '⋘';
		case '⋚': return '⋛';
		case '⋛': return '⋚';
		case '⋜': return '⋝';
		case '⋝': return '⋜';
		case '⋞': return '⋟';
		case '⋟': return '⋞';
		case '⋠': return '⋡';
		case '⋡': return '⋠';
		case '⋢': return '⋣';
		case '⋣': return '⋢';
		case '⋤': return '⋥';
		case '⋥': return '⋤';
		case '⋦': return '⋧';
		case '⋧': return '⋦';
		case '⋨': return '⋩';
		case '⋩': return '⋨';
		case '⋪': return '⋫';
		case '⋫': return '⋪';
		case '⋬': return '⋭';
		case '⋭': return '⋬';
		case '⋰': return '⋱';
		case '⋱': return '⋰';
		case '⋲': return '⋺';
		case '⋳': return '⋻';
		case '⋴': return '⋼';
		case '⋶': return '⋽';
		case '⋷': return '⋾';
		case '⋺': return '⋲';
		case '⋻': return '⋳';
		case '⋼': return '⋴';
		case '⋽': return '⋶';
		case '⋾': return '⋷';
		case '⌈': return '⌉';
		case '⌉': return '⌈';
		case '⌊': return '⌋';
		case '⌋': return '⌊';
		case '\u2329': return '\u232A';
		case '\u232A': return '\u2329';
		case '❨': return '❩';
		case '❩': return '❨';
		case '❪': return '❫';
		case '❫': return '❪';
		case '❬': return '❭';
		case '❭': return '❬';
		case '❮': return '❯';
		case '❯': return '❮';
		case '❰': return '❱';
		case '❱': return '❰';
		case '❲': return '❳';
		case '❳': return '❲';
		case '❴': return '❵';
		case '❵': return '❴';
		case '⟃': return '⟄';
		case '⟄': return '⟃';
		case '⟅': return '⟆';
		case '⟆': return '⟅';
		case '⟈': return '⟉';
		case '⟉': return '⟈';
		case '⟋': return '⟍';
		case '⟍': return '⟋';
		case '⟕': return '⟖';
		case '⟖': return '⟕';
		case '⟝': return '⟞';
		case '⟞': return '⟝';
		case '⟢': return '⟣';
		case '⟣': return '⟢';
		case '⟤': return '⟥';
		case '⟥': return '⟤';
		case '⟦': return '⟧';
		case '⟧': return '⟦';
		case '⟨': return '⟩';
		case '⟩': return '⟨';
		case '⟪': return '⟫';
		case '⟫': return '⟪';
		case '⟬': return '⟭';
		case '⟭': return '⟬';
		case '⟮': return '⟯';
		case '⟯': return '⟮';
		case '⦃': return '⦄';
		case '⦄': return '⦃';
		case '⦅': return '⦆';
		case '⦆': return '⦅';
		case '⦇': return '⦈';
		case '⦈': return '⦇';
		case '⦉': return '⦊';
		case '⦊': return '⦉';
		case '⦋': return '⦌';
		case '⦌': return '⦋';
		case '⦍': return '⦐';
		case '⦎': return '⦏';
		case '⦏': return '⦎';
		case '⦐': return '⦍';
		case '⦑': return '⦒';
		case '⦒': return '⦑';
		case '⦓': return '⦔';
		case '⦔': return '⦓';
		case '⦕': return '⦖';
		case '⦖': return '⦕';
		case '⦗': return '⦘';
		case '⦘': return '⦗';
		case '⦸': return '⊘';
		case '⧀': return '⧁';
		case '⧁': return '⧀';
		case '⧄': return '⧅';
		case '⧅': return '⧄';
		case '⧏': return '⧐';
		case '⧐': return '⧏';
		case '⧑': return '⧒';
		case '⧒': return '⧑';
		case '⧔': return '⧕';
		case '⧕': return '⧔';
		case '⧘': return '⧙';
		case '⧙': return '⧘';
		case '⧚': return '⧛';
		case '⧛': return '⧚';
		case '⧵': return '∕';
		case '⧸': return '⧹';
		case '⧹': return '⧸';
		case '⧼': return '⧽';
		case '⧽': return '⧼';
		case '⨫': return '⨬';
		case '⨬': return '⨫';
		case '⨭': return '⨮';
		case '⨮': return '⨭';
		case '⨴': return '⨵';
		case '⨵': return '⨴';
		case '⨼': return '⨽';
		case '⨽': return '⨼';
		case '⩤': return '⩥';
		case '⩥': return '⩤';
		case '⩹': return '⩺';
		case '⩺': return '⩹';
		case '⩽': return '⩾';
		case '⩾': return '⩽';
		case '⩿': return '⪀';
		case '⪀': return '⩿';
		case '⪁': return '⪂';
		case '⪂': return '⪁';
		case '⪃': return '⪄';
		case '⪄': return '⪃';
		case '⪋': return '⪌';
		case '⪌': return '⪋';
		case '⪑': return '⪒';
		case '⪒': return '⪑';
		case '⪓': return '⪔';
		case '⪔': return '⪓';
		case '⪕': return '⪖';
		case '⪖': return '⪕';
		case '⪗': return '⪘';
		case '⪘': return '⪗';
		case '⪙': return '⪚';
		case '⪚': return '⪙';
		case '⪛': return '⪜';
		case '⪜': return '⪛';
		case '⪡': return '⪢';
		case '⪢': return '⪡';
		case '⪦': return '⪧';
		case '⪧': return '⪦';
		case '⪨': return '⪩';
		case '⪩': return '⪨';
		case '⪪': return '⪫';
		case '⪫': return '⪪';
		case '⪬': return '⪭';
		case '⪭': return '⪬';
		case '⪯': return '⪰';
		case '⪰': return '⪯';
		case '⪳': return '⪴';
		case '⪴': return '⪳';
		case '⪻': return '⪼';
		case '⪼': return '⪻';
		case '⪽': return '⪾';
		case '⪾': return '⪽';
		case '⪿': return '⫀';
		case '⫀': return '⪿';
		case '⫁': return '⫂';
		case '⫂': return '⫁';
		case '⫃': return '⫄';
		case '⫄': return '⫃';
		case '⫅': return '⫆';
		case '⫆': return '⫅';
		case '⫍': return '⫎';
		case '⫎': return '⫍';
		case '⫏': return '⫐';
		case '⫐': return '⫏';
		case '⫑': return '⫒';
		case '⫒': return '⫑';
		case '⫓': return '⫔';
		case '⫔': return '⫓';
		case '⫕': return '⫖';
		case '⫖': return '⫕';
		case '⫞': return '⊦';
		case '⫣': return '⊩';
		case '⫤': return '⊨';
		case '⫥': return '⊫';
		case '⫬': return '⫭';
		case '⫭': return '⫬';
		case '⫷': return '⫸';
		case '⫸': return '⫷';
		case '⫹': return '⫺';
		case '⫺': return '⫹';
		case '⸂': return '⸃';
		case '⸃': return '⸂';
		case '⸄': return '⸅';
		case '⸅': return '⸄';
		case '⸉': return '⸊';
		case '⸊': return '⸉';
		case '⸌': return '⸍';
		case '⸍': return '⸌';
		case '⸜': return '⸝';
		case '⸝': return '⸜';
		case '⸠': return '⸡';
		case '⸡': return '⸠';
		case '⸢': return '⸣';
		case '⸣': return '⸢';
		case '⸤': return '⸥';
		case '⸥': return '⸤';
		case '⸦': return '⸧';
		case '⸧': return '⸦';
		case '⸨': return '⸩';
		case '⸩': return '⸨';
		case '\u3008': return '\u3009';
		case '\u3009': return '\u3008';
		case '《': return '》';
		case '》': return '《';
		case '「': return '」';
		case '」': return '「';
		case '『': return '』';
		case '』': return '『';
		case '【': return '】';
		case '】': return '【';
		case '〔': return '〕';
		case '〕': return '〔';
		case '〖': return '〗';
		case '〗': return '〖';
		case '〘': return '〙';
		case '〙': return '〘';
		case '〚': return '〛';
		case '〛': return '〚';
		case '﹙': return '﹚';
		case '﹚': return '﹙';
		case '﹛': return '﹜';
		case '﹜': return '﹛';
		case '﹝': return '﹞';
		case '﹞': return '﹝';
		case '﹤': return '﹥';
		case '﹥': return '﹤';
		case '（': return '）';
		case '）': return '（';
		case '＜': return '＞';
		case '＞': return '＜';
		case '［': return '］';
		case '］': return '［';
		case '｛': return '｝';
		case '｝': return '｛';
		case '｟': return '｠';
		case '｠': return '｟';
		case '｢': return '｣';
		case '｣': return '｢';
		default:
			return value;
		}
    }
}
/// <summary>
/// Check characters are positions in the CheckChars table: each input character is worth its index
/// there, and the check character is the table entry at the sum modulo 43.
/// </summary>
internal sealed class Checksum {
    /// <summary>
    /// Must hold at least 43 characters, because ComputeCheckChar indexes it with values from 0 to
    /// 42.
    /// </summary>
    private static string CheckChars = ResourceStrings.LookupString(641611039);
    /// <summary>
    /// Example: if the characters found in CheckChars have indices 10, 20 and 20, the sum is 50, 50
    /// % 43 is 7, and CheckChars[7] is returned. Characters missing from the table add nothing, an
    /// empty string gives CheckChars[0], and a null string throws.
    /// </summary>
    internal static char ComputeCheckChar(string a) {
		int sum = 0;
		int value = 0;
		for (int i = 0; i < a.Length; i++) {
		value = GetCharValue(a[i]);
		// IndexOf returns -1 for unknown characters; skipping them keeps a stray character from
		// lowering the sum.
		if (value > -1) sum += value;
		}
		int index = sum % 43;
		return CheckChars[index];
    }
    private static int GetCharValue(char a) {
		return CheckChars.IndexOf(a);
    }
    /// <summary>
    /// Applies two replacements in order, the second one writing 'Ø'. Because the first runs before
    /// the second, text produced by the first replacement is also scanned by the second.
    /// </summary>
    internal static string NormalizeInput(string a) {
		string space = ResourceStrings.LookupString(641600826);
		string minus = 'Ø'.ToString();
		return a.Replace(ResourceStrings.LookupString(641611837), space).Replace(ResourceStrings.LookupString(641607822), minus);
	}
    /// <summary>
    /// Swaps the first "(...)" group, parentheses included, for one check character computed over
    /// prefix plus the inner text. Example: "AB(XY)C" gives open 2 and close 5, inner "XY", and the
    /// result is "AB" + ComputeCheckChar(prefix + "XY") + "C".
    /// </summary>
    internal static string ApplyCheckInParens(string a, string prefix) {
		int open = a.IndexOf('(');
		int close = a.IndexOf(')');
		string result;
		// Only the first '(' and first ')' count. The text is returned untouched when either is
		// missing, when ')' comes before '(', or for an empty "()", since close must be at least
		// open + 2.
		if (open != -1 && close != -1 && close > open + 1) {
		try {
		StringBuilder builder = new StringBuilder();
		// Text before '(' is copied only when there is some; the same guard applies to text after
		// ')'.
		if (open > 0)
			builder.Append(a, 0, open);
		string inner = a.Substring(open + 1, close - open - 1);
		char check = ComputeCheckChar(string.Concat(prefix, inner));
		builder.Append(check);
		if (close < a.Length - 1) 
			builder.Append(a, close + 1, a.Length - close - 1);
		result = builder.ToString();
		} catch {
		result = a;
		}
		return result;
		}
		return a;
    }
}
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal static class TextAppender {
    /// <summary>
    /// Appends text from index start to its end; start must lie between 0 and text.Length, and
    /// start equal to text.Length appends nothing.
    /// </summary>
    internal static StringBuilder AppendFrom(StringBuilder a, string text, int start) {
		return a.Append(text, start, text.Length - start);
    }
}
internal class NumericBarcode : BarcodeBase3 {
    /// <summary>
    /// Keyed by boxed digit characters '0' to '9'; filled by InitPatterns, which must run before
    /// BuildPattern looks characters up.
    /// </summary>
    internal Hashtable CharPatterns;
    private static string ValidChars = ResourceStrings.LookupString(641605411);
    [System.Runtime.CompilerServices.SpecialName]
    public override string GetText() {
		return base.GetText().Replace(ResourceStrings.LookupString(641609813), string.Empty);
	}
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetText(string a) {
		base.SetText(a);
	}
    /// <summary>
    /// Validation comes first, so BuildPattern and CalculateCheckDigit can assume non-empty text
    /// made only of characters allowed by ValidChars.
    /// </summary>
    internal override void CreateBars() {
		if (GetText() == null || GetText().Length == 0) 
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
		if (!BarcodeBase3.MatchesPattern(GetText(), ValidChars)) 
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		base.CreateBars();
		BuildPattern();
    }
    /// <summary>
    /// Sums the digits and returns the amount that brings the sum to the next multiple of 10.
    /// Example: "123" sums to 6, 6 % 10 is 6, result 4; "55" sums to 10, remainder 0, result 0, so
    /// the value is always 0 to 9.
    /// </summary>
    public int CalculateCheckDigit() {
		if (GetText() != null && GetText().Length > 0) {
		int sum = 0;
		int checkDigit;
		for (int i = 0; i < GetText().Length; i++) {
		char digit = GetText()[i];
		// Each character is parsed by itself with the invariant culture; a non-digit throws
		// FormatException rather than being skipped.
		sum = sum + int.Parse(digit.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}
		checkDigit = sum % 10;
		if (checkDigit != 0) 
			checkDigit = 10 - checkDigit;
		return checkDigit;
		}
		// Null or empty text is reported with the same code CreateBars uses for missing text.
		throw new Neodynamic.SDK.BarcodeCore.BarcodeException(10000);
	}
    /// <summary>
    /// The same looked-up guard pattern opens and closes the symbol, with the data patterns and the
    /// optional check pattern between them.
    /// </summary>
    protected virtual void BuildPattern() {
		AddBinaryPattern(ResourceStrings.LookupString(641613590));
		for (int i = 0; i < GetText().Length; i++) {
		// A character missing from CharPatterns yields null from the Hashtable, which is passed on
		// to AddBinaryPattern as it is.
		string pattern = (string)CharPatterns[GetText()[i]];
		AddBinaryPattern(pattern);
		}
		// GetShowText decides here whether a check digit is encoded; the digit is also stored
		// through SetTag so the label can show it later.
		if (GetShowText()) {
		try {
		char checkChar = char.Parse(CalculateCheckDigit().ToString(CultureInfo.InvariantCulture));
		string checkPattern = (string)CharPatterns[checkChar];
		AddBinaryPattern(checkPattern);
		SetTag(checkChar);
		} catch {
		throw new Neodynamic.SDK.BarcodeCore.BarcodeException(13000);
		}
		}
		AddBinaryPattern(ResourceStrings.LookupString(641613590));
		if (GetHumanReadable()) {
		// The stored tag is added to the label only when the check digit was encoded and checksum
		// display is on.
		if (GetShowText() && GetShowChecksum()) {
		SetLabel(GetText() + GetTag().ToString());
		return;
		}
		SetLabel(GetText());
		}
    }
    internal virtual void InitPatterns() {
		CharPatterns = new Hashtable();
		CharPatterns.Add('0', ResourceStrings.LookupString(641623427));
		CharPatterns.Add('1', ResourceStrings.LookupString(641623543));
		CharPatterns.Add('2', ResourceStrings.LookupString(641623547));
		CharPatterns.Add('3', ResourceStrings.LookupString(641623535));
		CharPatterns.Add('4', ResourceStrings.LookupString(641623507));
		CharPatterns.Add('5', ResourceStrings.LookupString(641623495));
		CharPatterns.Add('6', ResourceStrings.LookupString(641603552));
		CharPatterns.Add('7', ResourceStrings.LookupString(641623499));
		CharPatterns.Add('8', ResourceStrings.LookupString(641623359));
		CharPatterns.Add('9', ResourceStrings.LookupString(641623331));
    }
}
internal sealed class TextBarcode : BarcodeBase {
    private bool showText;
    /// <summary>
    /// Defaults to true, so labels pass through Checksum.NormalizeInput unless a caller turns it
    /// off.
    /// </summary>
    private bool escapeData = true;
    /// <summary>
    /// Holds the accepted text after parenthesis substitution, without prefix or check character;
    /// BuildSymbol rebuilds the encoded text from it on each call, so repeated builds do not pile
    /// up prefixes.
    /// </summary>
    private string rawData = string.Empty;
    public TextBarcode() {
    }
    public bool GetEscapeData() {
		return escapeData;
    }
    public void SetEscapeData(bool a) {
		escapeData = a;
	}
    public bool GetShowText() {
		return showText;
    }
    public void SetShowText(bool a) {
		showText = a;
	}
    [System.Runtime.CompilerServices.SpecialName]
    public override string GetText() {
		return base.GetText();
	}
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetText(string a) {
		string previous = rawData;
		rawData = Checksum.ApplyCheckInParens(a, ResourceStrings.LookupString(641598128));
		if (BarcodeBase3.MatchesPattern(rawData, ResourceStrings.LookupString(641598137)) || (BarcodeBase3.MatchesPattern(rawData, ResourceStrings.LookupString(641598001)) || BarcodeBase3.MatchesPattern(rawData, ResourceStrings.LookupString(641598036)) || BarcodeBase3.MatchesPattern(rawData, ResourceStrings.LookupString(641597832)))) 
			base.SetText(rawData);
		else {
			// rawData was overwritten before validation, so it is restored to keep it in step with
			// the text last accepted by the base class before the exception leaves.
			rawData = previous;
			throw new Neodynamic.SDK.BarcodeCore.BarcodeException(11000);
		}
	}
    /// <summary>
    /// Encodes the prefix, rawData and a check character computed over both, optionally wrapped in
    /// looked-up strings when ShowText is on, which also switches the symbol to extended mode.
    /// </summary>
    protected override void BuildSymbol() {
		StringBuilder data = new StringBuilder(ResourceStrings.LookupString(641598128));
		data.Append(rawData);
		data.Append(Checksum.ComputeCheckChar(data.ToString()));
		base.SetText(data.ToString());
		if (GetShowText()) {
		string separator = ResourceStrings.LookupString(641598321);
		string terminator = ResourceStrings.LookupString(641598313);
		base.SetText(ResourceStrings.LookupString(641598301) + separator + ResourceStrings.LookupString(641598279) + ResourceStrings.LookupString(641598309) + base.GetText() + separator + terminator);
		SetExtended(true);
		}
		// The base build runs on the encoded text; the wrapping below changes only the text used
		// for the label afterwards.
		base.BuildSymbol();
		if (GetHumanReadable()) {
		// The same looked-up string is placed on both sides of the text shown to readers.
		base.SetText(ResourceStrings.LookupString(641606368) + base.GetText() + ResourceStrings.LookupString(641606368));
		if (escapeData) {
		SetLabel(Checksum.NormalizeInput(base.GetText()));
		return;
		}
		SetLabel(base.GetText());
		}
    }
}
internal sealed class PatternBarcode : NumericBarcode2 {
    /// <summary>
    /// Emits pattern pairs: a guard pair, a separator pair, then for each character its CharMap
    /// pattern followed by the separator pair, an optional check digit pair, and the closing guard
    /// pair.
    /// </summary>
    protected override void BuildSymbol() {
		AddPattern(ResourceStrings.LookupString(641611726), ResourceStrings.LookupString(641611702));
		AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
		for (int i = 0; i < GetText().Length; i++) {
		AddPattern((string)CharMap[GetText()[i]], ResourceStrings.LookupString(641611702));
		AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
		}
		// When GetShowText is true the check digit is encoded, followed by a separator pair, and
		// stored with SetTag for the label.
		if (GetShowText()) {
		try {
		char checkChar = char.Parse(CalculateCheckDigit().ToString(CultureInfo.InvariantCulture));
		AddPattern((string)CharMap[checkChar], ResourceStrings.LookupString(641611702));
		AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
		SetTag(checkChar);
		} catch (Exception ex) {
		throw ex;
		}
		}
		AddPattern(ResourceStrings.LookupString(641611726), ResourceStrings.LookupString(641611702));
		if (GetHumanReadable()) {
		// The label carries the stored check digit only when it was encoded and checksum display
		// is enabled; otherwise it is the plain text.
		if (GetShowText() && GetShowChecksum()) {
		SetLabel(GetText() + GetTag().ToString());
		return;
		}
		SetLabel(GetText());
		}
	}
}
