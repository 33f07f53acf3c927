/*
 * Turns the barcode text into a run of bars and spaces. The text is checked against a numeric or
 * full-ASCII pattern, then converted to symbol values: raw ASCII bytes, or one value per character
 * pair in numeric mode. Those values are framed by fixed start and stop values, with a checksum
 * when GetShowText is true, and each one is drawn from a 16-bit entry of a pattern table.
 * CreateBars drives the sequence, and BuildSymbols fills _data and _symbols for EncodeBars to
 * render. Set the encoding before SetText, because SetText reads it when deciding whether to pad.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Neodynamic.SDK.BarcodeCore;

internal sealed class TelepenBarcode : BarcodeBase3
{
    private static string s_numericPattern = ResourceStrings.LookupString(641613866);

    private static string s_asciiPattern = ResourceStrings.LookupString(641611042);

    private TelepenEncoding _encoding;

    private byte[] _data;

    private byte[] _symbols;

    /// <summary>
    /// Holds 127 entries, indexed by symbol values 0 to 126. ToPattern renders each entry as 16
    /// binary digits, one module per digit.
    /// </summary>
    private static int[] s_patterns = new int[]
    {
        61166, 48058, 58298, 44782, 60346, 47342, 35054, 43962, 60986, 47854, 58094, 44602, 60142, 41530, 35386, 43758,
        61114, 48014, 58254, 44730, 60302, 47290, 35002, 43918, 59534, 47802, 58042, 43150, 60090, 41614, 35470, 43706,
        61154, 48046, 58286, 44770, 60334, 47330, 35042, 43950, 60974, 47842, 58082, 44590, 60130, 41518, 35374, 43746,
        61102, 47650, 57890, 44718, 59938, 47278, 34990, 43554, 59554, 47790, 58030, 43170, 60078, 41634, 35490, 43694,
        61162, 48056, 58296, 44778, 60344, 47338, 35050, 43960, 60984, 47850, 58090, 44600, 60138, 41528, 35384, 43754,
        61112, 48010, 58250, 44728, 60298, 47288, 35000, 43914, 59530, 47800, 58040, 43146, 60088, 41610, 35466, 43704,
        61064, 48042, 58282, 44680, 60330, 47240, 34952, 43946, 60970, 47752, 57992, 44586, 60040, 41514, 35370, 43656,
        61098, 47656, 57896, 44714, 59944, 47274, 34986, 43560, 59560, 47786, 58026, 43176, 60074, 41640, 35496
    };

    public override string GetText()
    {
        return base.GetText();
    }

    /// <summary>
    /// In Numeric mode, odd-length input is stored with a looked-up string put in front, because
    /// BuildSymbols reads characters in pairs and indexes i + 1. Even-length input, and all
    /// full-ASCII input, is stored unchanged.
    /// </summary>
    public override void SetText(string a)
    {
        if (this.GetEncoding() == TelepenEncoding.Numeric)
        {
            if (a.Length % 2 != 0)
            {
                base.SetText(ResourceStrings.LookupString(641607822) + a);
                return;
            }
            base.SetText(a);
            return;
        }
        else
        {
            base.SetText(a);
        }
    }

    public TelepenEncoding GetEncoding()
    {
        return this._encoding;
    }

    public void SetEncoding(TelepenEncoding a)
    {
        this._encoding = a;
    }

    /// <summary>
    /// Null or empty text throws error 10000, and text failing IsValidInput throws 11000, before
    /// any bars are built. base.CreateBars runs before EncodeBars appends bars.
    /// </summary>
    internal override void CreateBars()
    {
        if (this.GetText() == null || this.GetText().Length == 0)
        {
            throw new BarcodeException(10000);
        }
        if (!this.IsValidInput(this.GetText()))
        {
            throw new BarcodeException(11000);
        }
        base.CreateBars();
        this.EncodeBars();
    }

    /// <summary>
    /// Any encoding other than FullASCII is validated with the numeric pattern.
    /// </summary>
    public bool IsValidInput(string a)
    {
        if (this._encoding != TelepenEncoding.FullASCII)
        {
            return Regex.IsMatch(a, TelepenBarcode.s_numericPattern);
        }
        return Regex.IsMatch(a, TelepenBarcode.s_asciiPattern);
    }

    /// <summary>
    /// Symbol value 127 produces no bars. Every other value indexes s_patterns, and each '1' digit
    /// of its 16-digit pattern is passed to AddBar as true, each '0' as false, all at the module
    /// width.
    /// </summary>
    protected void EncodeBars()
    {
        byte symbol;
        string pattern;
        this.BuildSymbols();
        for (int i = 0; i < this._symbols.Length; i++)
        {
            symbol = this._symbols[i];
            if (symbol != 127)
            {
                pattern = this.ToPattern(TelepenBarcode.s_patterns[(int)symbol]);
                for (int j = 0; j < pattern.Length; j++)
                {
                    this.AddBar(pattern[j] == '1', this.GetModuleWidth());
                }
            }
        }
        if (this.GetHumanReadable())
        {
            this.SetLabel(this.GetText());
        }
    }

    /// <summary>
    /// Outside full-ASCII mode, characters are taken in pairs. A pair whose second character is 'X'
    /// or 'x' maps its first digit to 17 to 26 (digit 3 gives 20); any other pair goes through
    /// EncodeDigitPair. _symbols then holds 95 first, the data, the checksum in the next-to-last
    /// slot when present, and 122 last.
    /// </summary>
    private void BuildSymbols()
    {
        int i;
        int k;
        int index;
        if (this._encoding == TelepenEncoding.FullASCII)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            this._data = encoding.GetBytes(this.GetText());
        }
        else
        {
            this._data = new byte[this.GetText().Length / 2];
            index = 0;
            for (i = 0; i < this.GetText().Length; i += 2)
            {
                if (this.GetText()[i + 1] == 'X' || this.GetText()[i + 1] == 'x')
                {
                    this._data[index] = (byte)((byte)this.GetText()[i] - 48 + 17);
                }
                else
                {
                    this._data[index] = this.EncodeDigitPair(this.GetText()[i], this.GetText()[i + 1]);
                }
                index++;
            }
        }
        if (this.GetShowText())
        {
            byte checksum = this.ComputeChecksum(this._data);
            this._symbols = new byte[this._data.Length + 3];
            this._symbols[this._symbols.Length - 2] = checksum;
        }
        else
        {
            this._symbols = new byte[this._data.Length + 2];
        }
        this._symbols[0] = 95;
        this._symbols[this._symbols.Length - 1] = 122;
        for (k = 0; k < this._data.Length; k++)
        {
            this._symbols[k + 1] = this._data[k];
        }
    }

    private string ToPattern(int a)
    {
        return Convert.ToString(a, 2).PadLeft(16, '0');
    }

    /// <summary>
    /// Two digit characters become 27 plus their two-digit value: "00" gives 27, "42" gives 69 and
    /// "99" gives 126, the last index of s_patterns.
    /// </summary>
    private byte EncodeDigitPair(char a, char b)
    {
        int tens = ((byte)a - 48) * 10;
        return (byte)(tens + ((byte)b - 48) + 27);
    }

    /// <summary>
    /// Returns the value that brings the byte sum to a multiple of 127. For example, bytes 27 and
    /// 40 sum to 67, giving 60; a sum already divisible by 127 gives 0.
    /// </summary>
    private byte ComputeChecksum(byte[] a)
    {
        int sum = 0;
        for (int i = 0; i < a.Length; i++)
        {
            sum += a[i];
        }
        if (sum % 127 != 0)
        {
            return (byte)(127 - sum % 127);
        }
        return 0;
    }
}
