/*
 * Builds bar patterns, human-readable labels and codeword lists for three kinds of symbols, plus
 * two string-mirroring helpers. The two BarcodeBase3 subclasses share one flow: CreateBars rejects
 * empty text and text that fails a pattern check, runs the base CreateBars, then calls a
 * symbol-specific builder that appends patterns and sets the tag and label. NumericBarcode2 turns
 * each digit into bars through CharMap and can add a weighted mod-10 check digit. Pdf417Encoder
 * derives a column count from Dimension, converts a compact encoding's bit string into codewords,
 * then pads them and appends error-correction words.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// Digit symbol whose bars come from CharMap; InitializeCharMap must run before BuildSymbol,
/// because CharMap is null until then.
/// </summary>
internal class NumericBarcode2 : BarcodeBase3
{
    public NumericBarcode2() { }
    protected System.Collections.Hashtable CharMap;
    public static string AllowedChars = ResourceStrings.LookupString(641605411);
    internal override void CreateBars()
    {
        if (null == GetText() || GetText().Length == 0) throw new BarcodeException(10000);

        // The length check on the line above comes first, so the pattern test only ever sees
        // non-empty text.
        if (!BarcodeBase3.MatchesPattern(GetText(), AllowedChars)) throw new BarcodeException(11000);

        base.CreateBars();

        this.BuildSymbol();

    }


    /// <summary>
    /// Weights digits from the right by 3, 1, 3, and so on. For "123": evenSum = 3 + 1 = 4 and
    /// oddSum = 2, so (4*3 + 2) % 10 = 4, giving 10 - 4 = 6. Any failure, such as a non-digit
    /// character, is rethrown as BarcodeException(13000).
    /// </summary>
    public int CalculateCheckDigit()
    {
        int oddSum = 0, evenSum = 0;

        try
        {
            if (null != GetText() && GetText().Length > 0)
            {
                // The rightmost digit always gets the weight of 3, whatever the length of the
                // text.
                bool even = true;
                for (int i = GetText().Length - 1; i >= 0; i--)
                {
                    if (even)
                        evenSum += int.Parse(GetText()[i].ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                    else
                        oddSum += int.Parse(GetText()[i].ToString(System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);

                    even = !even;
                }

                int checkSum = (evenSum * 3 + oddSum) % 10;
                // A remainder of 0 stays 0 instead of becoming 10, so the result is always a
                // single digit from 0 to 9.
                if (checkSum != 0)
                {
                    checkSum = 10 - checkSum;
                }
                return checkSum;
            }
            else
                throw new BarcodeException(13000);
        }
        catch
        {
            throw new BarcodeException(13000);
        }

    }
    protected virtual void BuildSymbol()
    {
        // Start pattern. Each digit's CharMap string is then written one element at a time, and
        // every element is followed by the same separator pattern.
        this.AddPattern(ResourceStrings.LookupString(641628188), ResourceStrings.LookupString(641613618));

        string digit;

        string pattern;
        int i;
        for (i = 0; i < GetText().Length; i++)
        {
            // Assumes every character has an entry; CreateBars has already checked the text
            // against AllowedChars.
            digit = (string)this.CharMap[GetText()[i]];
            for (int j = 0; j < digit.Length; j++)
            {
                this.AddPattern(digit[j].ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                this.AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
            }
        }

        //check digit
        if (this.GetShowText())
        {
            try
            {
                // The check digit is a single digit, so char.Parse always gets one character, and
                // that digit can be looked up in CharMap.
                char cSum = char.Parse(CalculateCheckDigit().ToString(System.Globalization.CultureInfo.InvariantCulture));
                pattern = (string)this.CharMap[cSum];
                for (i = 0; i < pattern.Length; i++)
                {
                    this.AddPattern(pattern[i].ToString(System.Globalization.CultureInfo.InvariantCulture), ResourceStrings.LookupString(641613598));
                    this.AddPattern(ResourceStrings.LookupString(641613657), ResourceStrings.LookupString(641604380));
                }
                // The tag stores the check digit so the label code further down can append it.
                this.SetTag(cSum);
            }
            catch (Exception err)
            { throw err; }
        }

        // Stop pattern, added after the data and after the check digit, if there is one.
        this.AddPattern(ResourceStrings.LookupString(641611694), ResourceStrings.LookupString(641611702));

        if (this.GetHumanReadable())
        {
            // The digit can only appear in the label if ShowText was on, since the tag is set only
            // in that case.
            if (this.GetShowText() && this.GetShowChecksum())
            {
                this.SetLabel(GetText() + this.GetTag().ToString());
            }
            else
            {
                this.SetLabel(GetText());
            }
        }
    }

    protected virtual void InitializeCharMap()
    {
        CharMap = new System.Collections.Hashtable();
        CharMap.Add('0', ResourceStrings.LookupString(641609794));
        CharMap.Add('1', ResourceStrings.LookupString(641611694));
        CharMap.Add('2', ResourceStrings.LookupString(641611666));
        CharMap.Add('3', ResourceStrings.LookupString(641611654));
        CharMap.Add('4', ResourceStrings.LookupString(641611658));
        CharMap.Add('5', ResourceStrings.LookupString(641611774));
        CharMap.Add('6', ResourceStrings.LookupString(641611746));
        CharMap.Add('7', ResourceStrings.LookupString(641611734));
        CharMap.Add('8', ResourceStrings.LookupString(641611738));
        CharMap.Add('9', ResourceStrings.LookupString(641628161));
    }
}
internal sealed class Pdf417Encoder : Pdf417Base
{
    internal int Dimension;
    protected override bool TryEncodeSymbol()
    {
        int numEccWords;
        TelepenEncoder.EncodeResult compactResult;
        int rows;
        // Example: Dimension 100 gives (1100 + 16) / 17 - 4 = 65 - 4 = 61 data columns.
        int dataColumns = (Dimension * 11 + 22 - 1 - 5) / 17 - 4;
        if (dataColumns < 1) throw new ArgumentException();
        compactResult = TelepenEncoder.Encode(Gs1128Barcode2.ExpandApplicationIds(GetText()), 3, (short)dataColumns);

        int dataLength;
        // First codeword: the number of non-ECC codewords the grid holds.
        int totalCodewords = dataColumns * compactResult.Rows - compactResult.Ecc;
        dataWords = new System.Collections.ArrayList();
        dataWords.Add(totalCodewords);
        dataWords.Add(920);
        string binary = compactResult.Bits;
        // Integer division means any trailing bits that do not fill a whole byte are dropped.
        int bytesCreated = binary.Length / 8;
        byte[] byteTempTotal = new byte[bytesCreated];
        for (rows = 0; rows < bytesCreated; rows++)
        {
            byteTempTotal[rows] = (byte)System.Convert.ToInt32(binary.Substring(rows * 8, 8), 2);
        }
        dataWords.AddRange(ConvertWordLength(byteTempTotal));
        int allWordCount = dataWords.Count;
        //set ecc
        numEccWords = compactResult.Ecc;
        int errorCorrectionLevel = 0;
        // Finds the level whose 2^(level+1) equals the ECC count; for example, 8 ECC words give
        // level 2. With no match, the loop ends at 9.
        for (errorCorrectionLevel = 0; errorCorrectionLevel <= 8; errorCorrectionLevel++)
        {
            if ((int)Math.Pow(2, errorCorrectionLevel + 1) == numEccWords) break;
        }
        SetErrorCorrectionLevel((Pdf417ErrorCorrection)errorCorrectionLevel);
        this.columns = dataColumns;
        this.rows = compactResult.Rows;
        GetProperties().Add(ResourceStrings.LookupString(641613781), this.columns);
        GetProperties().Add(ResourceStrings.LookupString(641613761), this.rows);
        // Rejects a grid over 928 codewords, after the column and row properties have already been
        // recorded.
        if ((this.rows * this.columns) > 928) return false;
        // Pads with 900 until the data reaches totalCodewords; nothing is padded if it already
        // does.
        dataLength = totalCodewords - allWordCount;
        if (dataLength > 0)
        {
            for (rows = 0; rows < dataLength; rows++)
            {
                dataWords.Add(900);
            }
        }

        int[] tmpLocalDataWords = (int[])dataWords.ToArray(typeof(int));
        dataWords.AddRange(GenerateECC(tmpLocalDataWords, Pdf417Base.EccCoefficients, numEccWords, errorCorrectionLevel));
        return true;
    }
}
/// <summary>
/// Checks the text, emits one start/stop character per code-set character that DataSplitter
/// returns, and builds a grouped label.
/// </summary>
internal sealed class GroupedBarcode : BarcodeBase3
{
    private string FormattedData = string.Empty;
    internal string extraText = string.Empty;
    public GroupedBarcode() { }

    private static string validationRegularExp = ResourceStrings.LookupString(641611822);
    internal override void CreateBars()
    {
        if (null == GetText() || GetText().Length == 0) throw new BarcodeException(10000);

        if (!BarcodeBase3.MatchesPattern(GetText(), validationRegularExp)) throw new BarcodeException(11000);

        base.CreateBars();

        this.LayoutText();
    }


    protected void LayoutText()
    {
        string dataSet = DataSplitter.FindCodeSet(this.GetText(), out extraText);

        if (null != dataSet)
        {
            for (int i = 0; i < dataSet.Length; i++)
            {
                this.AddStartStopChar(dataSet[i]);
            }
        }

        if (this.GetText().Length > 10)
        {
            // Example: "0123456789AB" becomes "01", separator, "23456789", separator, "AB". Text
            // shorter than 10 characters makes Substring throw.
            FormattedData = GetText().Substring(0, 2) + ResourceStrings.LookupString(641611837) + GetText().Substring(2, 8) + ResourceStrings.LookupString(641611837) + GetText().Substring(10);
        }
        else
        {
            FormattedData = GetText().Substring(0, 2) + ResourceStrings.LookupString(641611837) + GetText().Substring(2, 8);
        }

        // The tag is the separator followed by whatever extra text FindCodeSet returned.
        this.SetTag(ResourceStrings.LookupString(641611837) + extraText);
        this.SetLabel(FormattedData);

    }
}
internal static class StringExtensions
{
    /// <summary>
    /// Returns the mirror of the current string.
    /// </summary>
    internal static string Reverse(this string data)
    {
        // Copies the characters from the back into a new buffer, so "abc" becomes "cba" and an
        // empty string stays empty; a null string throws.
        char[] tmp = new char[data.Length];
        int c = 0;
        for (int i = data.Length - 1; i >= 0; i--)
        {
            tmp[c++] = data[i];
        }
        return new string(tmp);


    }
    /// <summary>
    /// Returns the mirror of a string by words.
    /// </summary>
    internal static string ReverseWords(this string data)
    {
        // Splits only on single spaces, so repeated spaces leave empty words, which are rejoined
        // as they were: "one two  x" becomes "x  two one".
        string[] mirrored = data.Split(new char[] { ' ' });
        Array.Reverse(mirrored);

        System.Text.StringBuilder result = new System.Text.StringBuilder();

        for (int i = 0; i < mirrored.Length; i++)
        {
            result.Append(mirrored[i]);
            if (i < mirrored.Length - 1) result.Append(' ');

        }

        return result.ToString();
    }
}
