using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Text;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// Base class for 1D Barcodes Symbologies
/// </summary>
abstract internal class BarcodeBase3
{
    /// <summary>
    /// Base for linear symbologies: it keeps sizes and options, appends bars to the shape list from
    /// left to right, computes check digits and converts Windows-1252 text.
    /// </summary>
    private string text;
    private double barHeight;
    private double moduleWidth;
    private double wideRatio;
    private bool showText;
    private double cursorX;
    private double fullHeight;
    private double shortHeight;
    private bool drawBars;
    private double altBarHeight;
    private bool useAltHeight;
    private double tallHeight;
    private double narrowWidth;
    private double charGap;
    private double bearing;

    protected ShapeBounds bars;
    private Object tag;

    private bool useChecksum = true;
    private bool showChecksum = true;
    private bool humanReadable = true;
    private string label = string.Empty;
    private Hashtable properties = new Hashtable();

    protected BarcodeBase3()
    {
        // barHeight starts equal to fullHeight; SetFullHeight keeps the two the same and
        // SetTallHeight sets barHeight to three tall units.
        barHeight = 0.2;
        fullHeight = 0.2;
        shortHeight = 0.1;
        // 0.010416666666666666 is 1/96, so a narrow module is one ninety-sixth of the unit used by
        // the other sizes.
        moduleWidth = 0.010416666666666666;
        wideRatio = 2;
        text = string.Empty;
        showText = false;
        drawBars = true;
        altBarHeight = 0.25;
        useAltHeight = false;
        cursorX = 0;
        charGap = 0.03;
        tallHeight = 0.08;
        narrowWidth = 0.02;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }

    public Object GetTag()
    {
        return tag;
    }

    public void SetTag(Object value)
    {
        tag = value;
    }

    public virtual string GetText()
    {
        return text;
    }
    public virtual void SetText(string value)
    {
        text = value;
    }

    public double GetBarHeight()
    {
        return barHeight;
    }
    public void SetBarHeight(double value)
    {
        barHeight = value;
    }

    public double GetModuleWidth()
    {
        return moduleWidth;
    }
    public void SetModuleWidth(double value)
    {
        moduleWidth = value;
    }

    /// <summary>
    /// Wide/Narrow ratio
    /// </summary>
    public double GetWideRatio()
    {
        return wideRatio;
    }
    public void SetWideRatio(double value)
    {
        wideRatio = value;
    }

    public bool GetUseChecksum()
    {
        return useChecksum;
    }
    public void SetUseChecksum(bool value)
    {
        useChecksum = value;
    }

    public bool GetShowChecksum()
    {
        return showChecksum;
    }
    public void SetShowChecksum(bool value)
    {
        showChecksum = value;
    }

    public bool GetHumanReadable()
    {
        return humanReadable;
    }
    public void SetHumanReadable(bool value)
    {
        humanReadable = value;
    }

    public bool GetShowText()
    {
        return showText;
    }
    public void SetShowText(bool value)
    {
        showText = value;
    }

    public double GetFullHeight()
    {
        return fullHeight;
    }
    /// <summary>
    /// fullHeight also becomes barHeight, so bars added later with AddBar match the full bars of
    /// AddBinaryPattern.
    /// </summary>
    public void SetFullHeight(double value)
    {
        fullHeight = value;
        barHeight = value;
    }

    public double GetShortHeight()
    {
        return shortHeight;
    }
    public void SetShortHeight(double value)
    {
        shortHeight = value;
    }

    public bool GetDrawBars()
    {
        return drawBars;
    }
    public void SetDrawBars(bool value)
    {
        drawBars = value;
    }

    public double GetCursorX()
    {
        return cursorX;
    }
    public void SetCursorX(double value)
    {
        cursorX = value;
    }

    public double GetAltBarHeight()
    {
        return altBarHeight;
    }
    public void SetAltBarHeight(double value)
    {
        altBarHeight = value;
    }

    public double GetCharGap()
    {
        return charGap;
    }
    public void SetCharGap(double value)
    {
        charGap = value;
    }

    public double GetTallHeight()
    {
        return tallHeight;
    }
    /// <summary>
    /// barHeight becomes three tall units, e.g. 0.08 gives 0.24, the height of the tallest bar
    /// AddStartStopChar draws.
    /// </summary>
    public void SetTallHeight(double value)
    {
        tallHeight = value;
        barHeight = value * 3;
    }

    public double GetNarrowWidth()
    {
        return narrowWidth;
    }
    public void SetNarrowWidth(double value)
    {
        narrowWidth = value;
    }

    public double GetBearing()
    {
        return bearing;
    }
    public void SetBearing(double value)
    {
        bearing = value;
    }

    internal void SetBars(ShapeBounds data)
    {
        bars = data;
    }
    /// <summary>
    /// Allocates an empty list on first use, so callers get a list even before CreateBars has run.
    /// </summary>
    internal ShapeBounds GetBars()
    {
        if (bars == null)
            bars = new ShapeBounds();

        return bars;
    }

    public Hashtable GetProperties()
    {
        return properties;
    }

    /// <summary>
    /// Replaces the shape list. Call it before any Add method, because those use bars directly and
    /// do not allocate it.
    /// </summary>
    internal virtual void CreateBars()
    {
        bars = new ShapeBounds();
    }

    /// <summary>
    /// A black bar is widened by bearing and a space is narrowed by the same amount, so a bar then
    /// a space still advances cursorX by their nominal sum. With width 0.01 and bearing 0.002, the
    /// bar is 0.012 wide and the space moves 0.008.
    /// </summary>
    internal void AddBar(bool isBlackBar, double width)
    {
        BoundingBox rect;

        if (isBlackBar)
        {
            // useAltHeight is set only through SetUseAltHeight and picks between altBarHeight and
            // barHeight.
            if (useAltHeight)
                rect = new BoundingBox(cursorX, 0, width + bearing, altBarHeight);
            else
                rect = new BoundingBox(cursorX, 0, width + bearing, barHeight);

            bars.GetShapes().Add(rect);
            cursorX += width + bearing;
        }
        else
            cursorX += width - bearing;
    }

    /// <summary>
    /// Same bearing rule as AddBar, but the caller gives the height and the top, so bars can be
    /// drawn off the baseline.
    /// </summary>
    internal void AddBarSized(bool isBlackBar, double width, double height, double y)
    {
        if (isBlackBar)
        {
            bars.GetShapes().Add(new BoundingBox(cursorX, y, width + bearing, height));
            cursorX += width + bearing;
        }
        else
            cursorX += width - bearing;
    }

    /// <summary>
    /// barInfo sets how many elements are drawn, so altBinaryStr must be at least that long or
    /// indexing throws. 'n' means one module, 'w' means wideRatio modules and a digit means that
    /// many modules. Any other character is skipped and does not move the cursor.
    /// </summary>
    internal void AddPattern(string altBinaryStr, string barInfo)
    {
        // A 'b' in barInfo draws a black bar. Every other character makes a space.
        for (int i = 0; i < barInfo.Length; i++)
        {
            if (altBinaryStr[i] == 'n')
                AddBar(barInfo[i] == 'b', moduleWidth);
            else if (altBinaryStr[i] == 'w')
                AddBar(barInfo[i] == 'b', moduleWidth * wideRatio);
            else if (UnitConverter2.IsDigit(altBinaryStr[i]))
                AddBar(barInfo[i] == 'b', moduleWidth * (altBinaryStr[i] - '0'));
        }
    }

    /// <summary>
    /// Same width codes as AddPattern, with every bar given the height and top passed in.
    /// </summary>
    internal void AddPatternSized(string altBinaryStr, string barInfo, double height, double y)
    {
        for (int i = 0; i < barInfo.Length; i++)
        {
            if (altBinaryStr[i] == 'n')
                AddBarSized(barInfo[i] == 'b', moduleWidth, height, y);
            else if (altBinaryStr[i] == 'w')
                AddBarSized(barInfo[i] == 'b', moduleWidth * wideRatio, height, y);
            else if (UnitConverter2.IsDigit(altBinaryStr[i]))
                AddBarSized(barInfo[i] == 'b', moduleWidth * (altBinaryStr[i] - '0'), height, y);
        }
    }

    /// <summary>
    /// Each character makes one bar: '0' gives a short bar aligned to the bottom of the full
    /// height, and any other character gives a full-height bar. The cursor then moves one module
    /// plus one wide module. With the defaults that is 1/96 + 2/96 = 0.03125 per bar.
    /// </summary>
    internal void AddBinaryPattern(string binaryStr)
    {
        for (int i = 0; i < binaryStr.Length; i++)
        {
            if (binaryStr[i] == '0')
                bars.GetShapes().Add(new BoundingBox(cursorX, fullHeight - shortHeight, moduleWidth + bearing, shortHeight));
            else
                bars.GetShapes().Add(new BoundingBox(cursorX, 0, moduleWidth + bearing, fullHeight));

            cursorX += moduleWidth + moduleWidth * wideRatio;
        }

    }

    internal void AddSolidRect(double left, double top, double width)
    {
        // Square shape: width is used for both sides.
        bars.GetShapes().Add(new BoundingBox(left, top, width, width));
    }

    internal void AddBarWithWidth(double left, double top, double width, uint height)
    {
        // Width is passed twice and height goes in as a fifth argument of type uint.
        bars.GetShapes().Add(new BoundingBox(left, top, width, width, height));
    }

    internal void AddBarFlagged(double left, double top, double width, double height, bool roundEnds)
    {
        bars.GetShapes().Add(new BoundingBox(left, top, width, height, roundEnds));
    }

    /// <summary>
    /// Converts to a byte with Windows-1252 Western European (Latin) encoding from a string
    /// </summary>
    /// <param name="input">The character input</param>
    public byte ToCp1252Byte(char input)
    {
        //Ensure we use the right code page to convert the byte array into string using GetEncoding(1252)
        //If we omit RegisterProvider line, then the Code Page won't be present when running .NET Core
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        //Encodes the string (containing extended chars) into an array of bytes.
        //And return the first byte (that should be the only one)
        return Encoding.GetEncoding(1252).GetBytes(input.ToString(CultureInfo.InvariantCulture))[0];
    }

    /// <summary>
    /// Converts to a string with Windows-1252 Western European (Latin) encoding from an array of bytes
    /// </summary>
    /// <param name="input">The byte input</param>
    public string DecodeCp1252(byte[] input)
    {
        //Ensure we use the right code page to convert the byte array into string using GetEncoding(1252)
        //If we omit RegisterProvider line, then the Code Page won't be present when running .NET Core
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        return Encoding.GetEncoding(1252).GetString(input);
    }

    /// <summary>
    /// Converts to an array of bytes with Windows-1252 Western European (Latin) encoding from a string
    /// </summary>
    /// <param name="input">The string input</param>
    public byte[] EncodeCp1252(string input)
    {
        //Ensure we use the right code page to convert the byte array into string using GetEncoding(1252)
        //If we omit RegisterProvider line, then the Code Page won't be present when running .NET Core
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        return Encoding.GetEncoding(1252).GetBytes(input);
    }

    /// <summary>
    /// search inside an array of strings
    /// returns its index position if found
    /// returns -1 if not
    /// </summary>
    /// <param name="ArrayTOSearch">Array to search in</param>
    /// <param name="search">the string to search</param>
    public static int IndexOf3(string[] ArrayTOSearch, string search)
    {
        for (int i = 0; i < ArrayTOSearch.Length; i++)
        {
            if (ArrayTOSearch[i].CompareTo(search) == 0)
                return i;
        }

        return -1;
    }

    /// <summary>
    /// search inside an array of integers
    /// returns its index position if found
    /// returns -1 if not
    /// </summary>
    /// <param name="ArrayTOSearch">Array to search in</param>
    /// <param name="search">the integer to search</param>
    public static int IndexOf4(int[] ArrayTOSearch, int search)
    {
        for (int i = 0; i < ArrayTOSearch.Length; i++)
        {
            if (ArrayTOSearch[i] == search)
                return i;
        }

        return -1;
    }


    /// <summary>
    /// Searches inside an multidimensional array[2][string] (key/value)
    /// Returns the index position of the array where the string has been found
    /// Otherwise it returns -1
    /// </summary>
    /// <param name="ArrayTOSearch">Multidimensional array to search (array[2][string])</param>
    /// <param name="search">string to search</param>
    public static int IndexOf2(string[][] ArrayTOSearch, string search)
    {
        for (int i = 0; i < ArrayTOSearch.Length; i++)
        {
            if (search.CompareTo(ArrayTOSearch[i][0]) == 0)
                return i;
        }

        return -1;
    }

    internal void SetUseAltHeight(bool value)
    {
        useAltHeight = value;
    }

    /// <summary>
    /// A character outside 0–3 and A/D/F/T adds no bar but still moves the cursor. '0'/'F' is 3
    /// tall units from the top, '1'/'A' is 2 units from the top, '3'/'T' is the single middle unit,
    /// and '2'/'D' is 2 units down from the middle.
    /// </summary>
    internal void AddStartStopChar(char value)
    {
        switch (value)
        {
            case ('0'):
            case ('F'):
                bars.GetShapes().Add(new BoundingBox(cursorX, 0, narrowWidth + bearing, tallHeight * 3));
                break;

            case ('1'):
            case ('A'):
                bars.GetShapes().Add(new BoundingBox(cursorX, 0, narrowWidth + bearing, tallHeight * 2));
                break;

            case ('3'):
            case ('T'):
                bars.GetShapes().Add(new BoundingBox(cursorX, tallHeight, narrowWidth + bearing, tallHeight));
                break;

            case ('2'):
            case ('D'):
                bars.GetShapes().Add(new BoundingBox(cursorX, tallHeight, narrowWidth + bearing, tallHeight * 2));
                break;
        }

        // Every character moves the cursor by narrowWidth + charGap, which with the defaults is
        // 0.05.
        cursorX += narrowWidth + charGap;

    }


    /// <summary>
    /// Calculates a Modulus 10 check digit which is added to the right end of the barcode value
    /// </summary>
    /// <param name="val">The barcode value used to calculate de check digit</param>
    public static int GetEan13CheckDigit(string val)
    {
        // Null or empty input throws BarcodeException 13000. Every character must be a digit, or
        // Convert throws.
        if (val != null && val.Length > 0)
        {
            int checkdigit;
            int i;

            int sum = 0;
            int multiply = 0;
            bool itemIsOdd = true;
            // Counting from the right, the 1st, 3rd and later odd positions get weight 3 and the
            // others weight 1. For "12345" this is (5+3+1)*3 + (4+2) = 33, so the check digit is
            // 10-3 = 7.
            for (i = val.Length - 1; i >= 0; i--)
            {
                if (itemIsOdd)
                    multiply += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                else
                    sum += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

                itemIsOdd = !itemIsOdd;
            }

            checkdigit = (multiply * 3 + sum) % 10;

            // A remainder of 0 maps to 0 and not to 10, so the result is always one digit.
            if (checkdigit != 0)
                checkdigit = 10 - checkdigit;

            return checkdigit;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Calculates a Modulus 10 check digit weighted by 9 and 4 which is added to the right end of the barcode value
    /// </summary>
    /// <param name="val">The barcode value used to calculate de check digit</param>
    public static int GetCheckDigitWeights9And4(string val)
    {
        if (val != null && val.Length > 0)
        {
            int checkdigit;
            int i;

            int sum = 0;
            int multiply = 0;
            // Counting from the left, even indices go to sum with weight 4 and odd indices go to
            // multiply with weight 9. For "12" this is (2*9 + 1*4) % 10 = 2, so the check digit is
            // 8.
            bool itemIsOdd = false;
            for (i = 0; i < val.Length; i++)
            {
                if (itemIsOdd)
                    multiply += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                else
                    sum += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

                itemIsOdd = !itemIsOdd;
            }

            checkdigit = (multiply * 9 + sum * 4) % 10;

            if (checkdigit != 0)
                checkdigit = 10 - checkdigit;

            return checkdigit;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Calculates a second Modulus 10 check digit which is added to the right end of the barcode value
    /// </summary>
    /// <param name="val">The barcode value used to calculate de second check digit</param>
    public static int GetLuhnCheckDigit(string val)
    {
        if (val != null && val.Length > 0)
        {
            int sum2 = 0;
            int i;
            int multiply;
            multiply = 0;
            int sum = 0;
            bool itemIsOdd = false;
            int tempValue = 0;
            // From the left, even indices are doubled and the digits of the result are added, so 7
            // becomes 14 and then 1+4 = 5. Odd indices count once. For "79" this is 5 + 9 = 14, so
            // the check digit is 6.
            for (i = 0; i < val.Length; i++)
            {
                if (itemIsOdd)
                    multiply += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                else
                {
                    tempValue = Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) * 2;
                    if (tempValue > 9)
                        sum += Int32.Parse(tempValue.ToString().Substring(0, 1)) + Int32.Parse(tempValue.ToString().Substring(1, 1));
                    else
                        sum += tempValue;
                }

                itemIsOdd = !itemIsOdd;
            }

            sum2 = (multiply + sum) % 10;

            if (sum2 != 0)
                sum2 = 10 - sum2;

            return sum2;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Calculates a Modulus 10 check digit (weight 3 on every second digit from the left) which is added to the right end of the barcode value.
    /// </summary>
    /// <param name="val">The barcode value used to calculate de second check digit</param>
    public static int GetEan8CheckDigit(string val)
    {
        if (val != null && val.Length > 0)
        {
            int checkdigit;
            int i;

            int sum = 0;
            int multiply = 0;
            // From the left, odd indices have weight 3, so the parity depends on the left end and
            // not on the length. For "1234" this is (2+4)*3 + (1+3) = 22, so the check digit is 8.
            bool itemIsOdd = false;
            for (i = 0; i < val.Length; i++)
            {
                if (itemIsOdd)
                    multiply += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                else
                    sum += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

                itemIsOdd = !itemIsOdd;
            }

            checkdigit = (multiply * 3 + sum) % 10;

            if (checkdigit != 0)
                checkdigit = 10 - checkdigit;

            return checkdigit;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Calculates a check digit from the digit sum of a weighted sum of the barcode value.
    /// </summary>
    /// <param name="val">The barcode value used to calculate de second check digit</param>
    public static int GetWeightedDigitSum(string val)
    {
        if (val != null && val.Length > 0)
        {
            int sum = 0;
            int i;
            int multiply = 0;
            int sum2 = 0;
            int sum3 = 0;
            bool itemIsOdd = false;
            for (i = 0; i < val.Length; i++)
            {
                if (itemIsOdd)
                    sum2 += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                else
                    multiply += Convert.ToInt32(val[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

                itemIsOdd = !itemIsOdd;
            }

            // Odd indices are weighted 11 and even indices 1. The digits of the total are then
            // added, and the last digit of that sum is the check digit. For "12" this is 2*11 + 1
            // = 23, then 2+3 = 5.
            sum = (sum2 * 11) + multiply;
            string sumStr = sum.ToString();
            sum = 0;
            for (i = 0; i < sumStr.Length; i++)
                sum += int.Parse(sumStr.Substring(i, 1));

            sum3 = sum % 10;

            return sum3;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Calculates a Modulus 97 check character which is added to the right end of the barcode value
    /// </summary>
    /// <param name="val">The barcode value used to calculate de check character</param>
    public static int GetMod97Check(string val)
    {
        if (val != null && val.Length > 0)
        {
            int i = 0;

            int sum = 0;
            int checkdigit;
            while (i < val.Length)
            {
                // Each character code is weighted by its index plus 2. (byte) keeps only the low 8
                // bits of each char. The result is in the range 0–96.
                sum += (byte)val[i] * (i + 2);
                i++;
            }

            checkdigit = sum % 97;

            return checkdigit;
        }

        throw new BarcodeException(13000);
    }


    /// <summary>
    /// Calculates a Modulus 7 check digit which is added to the right end of the barcode value
    /// </summary>
    /// <param name="val">The barcode value used to calculate de check character</param>
    public static int GetMod7CheckDigit(string val)
    {
        // val must parse as an Int32. Non-digits or a value above int.MaxValue make Int32.Parse
        // throw.
        if (val != null && val.Length > 0)
            return Int32.Parse(val) % 7;

        throw new BarcodeException(13000);
    }

    public static int GetMod11CheckDigit(string val)
    {
        // Only 8-character input is accepted. Each digit is weighted by the matching character of
        // the weight string, which must be at least 8 long.
        if (val != null && val.Length == 8)
        {
            int checkdigit;
            int i;
            string digitdigit = ResourceStrings.LookupString(641613798);
            int sum = 0;
            for (i = 0; i < val.Length; i++)
            {
                sum += ((byte)val[i] - '0') * ((byte)digitdigit[i] - '0');
            }
            checkdigit = sum % 11;

            // A remainder of 1 would give 10, which does not fit in one digit, so the input is
            // rejected. A remainder of 0 stays 0.
            if (checkdigit == 1)
                throw new BarcodeException(13000);
            else
            {
                if (checkdigit == 0)
                    checkdigit = 0;
                else
                    checkdigit = 11 - checkdigit;
            }

            return checkdigit;
        }

        throw new BarcodeException(13000);
    }

    /// <summary>
    /// Evaluates whether a string data matches a regular expression
    /// </summary>
    /// <param name="Data">The string that is to be tested</param>
    /// <param name="Expression">The regular expression to be matched</param>
    public static bool MatchesPattern(string Data, string Expression)
    {
        // The regex is compiled anew on every call.
        Regex re = new Regex(Expression);
        return (re.IsMatch(Data));
    }

    /// <summary>
    /// Subclasses must override this, because the base reports every value as not valid.
    /// </summary>
    public virtual bool IsValid()
    {
        return false;
    }
}
