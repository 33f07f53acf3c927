using System;
using System.Globalization;
using Neodynamic.SDK.BarcodeCore;

/// <summary>
/// Wraps the Code128 symbol so that input is first passed through Checksum.ApplyCheckInParens and
/// checked, and only at layout time is it extended with a leading "0" and a computed check
/// character. SetText keeps the checked value in a private field, and LayoutSymbols rebuilds the
/// base text from that field each time.
/// </summary>
internal sealed class EncodedDataSymbol : Code128Barcode2
{
    /// <summary>
    /// When true, the human-readable label is the base text passed through Checksum.NormalizeInput;
    /// when false, the label is the raw base text.
    /// </summary>
    bool encodeOutput = true;

    /// <summary>
    /// Holds the last accepted input after ApplyCheckInParens, without the "0" prefix and check
    /// character that LayoutSymbols adds.
    /// </summary>
    string data = string.Empty;

    public EncodedDataSymbol()
    { 
    }

    public bool GetEncodeOutput()
    {
        return this.encodeOutput; 
    }
    public void SetEncodeOutput(bool a)
    { 
        encodeOutput = a;
    }

    public override string GetText()
    {
        return base.GetText(); ;
    }

    /// <summary>
    /// The value is stored before validation so the MatchesPattern tests can read it; only a match
    /// against one of the listed character sets reaches base.SetText.
    /// </summary>
    public override void SetText(string a)
    {
        string previous = data;
        data = Checksum.ApplyCheckInParens(a, "0");

        if (BarcodeBase3.MatchesPattern(this.data, "0123456789") || BarcodeBase3.MatchesPattern(this.data, "01235") || BarcodeBase3.MatchesPattern(this.data, "0125") || BarcodeBase3.MatchesPattern(this.data, "01"))
        {
            base.SetText(this.data);
        }
        else
        {
            // Restores the previous accepted value before throwing, so a rejected SetText leaves
            // the field as it was.
            data = previous;
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);
        }
    }

    protected override void LayoutSymbols()
    {
        //Now we add EAN13 binary to the main binary

        System.Text.StringBuilder ean13binaryStr = new System.Text.StringBuilder("0");
        // The string being built is "0" followed by the stored data. For data "123", the check
        // character is computed over "0123".
        ean13binaryStr.Append(this.data);
        ean13binaryStr.Append(Checksum.ComputeCheckChar(ean13binaryStr.ToString()));

        // Base text is replaced with the extended string just before layout; the private field
        // stays unextended, so a second layout starts again from the same input instead of
        // prefixing twice.
        base.SetText(ean13binaryStr.ToString());
        base.LayoutSymbols();

        // The label is set after base.LayoutSymbols so that it reflects the extended text now held
        // by the base.
        if (GetHumanReadable())
        {
            // adding (01) prefix for expanded EAN13 code  
            if (this.encodeOutput)
                this.SetLabel(Checksum.NormalizeInput(base.GetText()));
            else
                this.SetLabel(base.GetText());
        }       

    }
} //EncodedDataSymbol class ends



/// <summary>
/// MSI-style symbol: CreateBars validates the digits, then EncodeSymbol appends a start pattern,
/// one table pattern per digit, optional check digits chosen by checksumMode, a stop pattern and
/// the label.
/// </summary>
internal sealed class MsiSymbol : BarcodeBase3
{
    /// <summary>
    /// Keyed by char '0' to '9'; lookups must use a char, since a string key would find no entry
    /// and yield null.
    /// </summary>
    System.Collections.Hashtable encodingTable;
    /// <summary>
    /// Selects which check-digit scheme EncodeSymbol appends; its default value gives a single
    /// two-mod-10 digit.
    /// </summary>
    MsiChecksum checksumMode; 

    private static string barPattern = "010";
    /// <summary>
    /// Only these characters pass the CreateBars validation, so every character reaching
    /// EncodeSymbol has an encodingTable entry.
    /// </summary>
    private static string validChars = "0123456789";

    public MsiSymbol()
    {
        this.InitEncodingTable();
    }

    public MsiChecksum GetChecksumMode()
    {
        return this.checksumMode;
    }
    public void SetChecksumMode(MsiChecksum a)
    {
        checksumMode = a;
    }

    /// <summary>
    /// Empty or null text throws BarcodeNoDataSupplied, and any non-digit throws
    /// BarcodeInvalidData, before any bars are created.
    /// </summary>
    internal override void CreateBars()
    {
        //Validating...

        //Validating if the Data has been set.
        if (this.GetText() == null || this.GetText().Length == 0)
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeNoDataSupplied);

        //Validating if the Data has a valid value.
        if (!BarcodeBase3.MatchesPattern(this.GetText(), MsiSymbol.validChars))
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

        // The base step runs first, and only then are this symbol's patterns added by
        // EncodeSymbol.
        base.CreateBars();

        this.EncodeSymbol();
    }

    /// <summary>
    /// Works right to left: digits in even positions are summed, digits in odd positions are joined
    /// into a number that is doubled, and the digits of the product are added to the sum. For
    /// "1234567", the even digits are 6+4+2=12, the odd ones give 1357*2=2714 with digit sum 14,
    /// the total is 26, and the check digit is 10-6=4. Null or empty input throws
    /// BarcodeNoDataSupplied.
    /// </summary>
    public int CalculateTwoMod10Checksum(string data)
    {
        if (data != null && data.Length > 0)
        {
            string dataToProcess = string.Empty;

            int sum, i;
            // Starts true because the rightmost digit counts as position one, which is odd.
            bool isOdd = true;                        

            //Take the string, starting from the rightmost digit and working to the left. 
            //Sum the digits in the even numbered positions and collect the odd numbered ones.
            sum = 0;
            for (i = data.Length - 1; i >= 0; i--)
            {
                if (!isOdd)
                    sum += int.Parse(data[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

                // Odd digits are prepended, so the collected number keeps their original
                // left-to-right order.
                if (isOdd)
                    dataToProcess = data[i].ToString(CultureInfo.InvariantCulture) + dataToProcess;
                    
                isOdd = !isOdd;
            }

            // Multiply the number created by the odd numbered digits by 2.
            dataToProcess = (long.Parse(dataToProcess, CultureInfo.InvariantCulture) * 2).ToString(CultureInfo.InvariantCulture);
            
            // Sum the even numbered and odd numbered positions.
            for (i = dataToProcess.Length - 1; i >= 0; i--)            
                sum += int.Parse(dataToProcess[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);           

            // Find the minimal number to add to be divisible by 10.
            int checkDigit = sum % 10;
            // A sum already divisible by 10 gives check digit 0 rather than 10, so the result is
            // always a single digit from 0 to 9.
            if (checkDigit != 0)
                checkDigit = 10 - checkDigit;

            return (checkDigit);
        }
        else
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeNoDataSupplied);       
    }


    /// <summary>
    /// Weights run 2,3,4,5,6,7 from the rightmost digit and then repeat, and the result is the
    /// weighted sum modulo 11. For "1234567" the products are 14+18+20+20+18+14+2=106, and 106 % 11
    /// = 7. A remainder of 10 is reported as -1. Null or empty input throws BarcodeNoDataSupplied.
    /// </summary>
    public int CalculateMod11Checksum(string data)
    {
        if (data != null && data.Length > 0)
        {
            int w = 2;	//weight factor            
            int pSum = 0;
            int sSum = 0;

            for (int i = data.Length - 1; i >= 0; i--)
            {                    
                pSum = pSum + int.Parse(data[i].ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) * w;
                w++;

                // Resets the weight after 7, so the eighth digit from the right is weighted 2
                // again.
                if (w > 7)
                    w = 2;
            }

            sSum = pSum % 11;

            if (sSum == 10)
                return -1;
            else
                return (sSum);
        }
        else
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeNoDataSupplied);       
    }
    /// <summary>
    /// Uses GetText() throughout, so CreateBars must have validated the text first; a character
    /// outside encodingTable would pass a null pattern to AddPattern.
    /// </summary>
    protected void EncodeSymbol()
    {
        string checkSumDigits = null;

        // Start pattern, added before any data digit.
        base.AddPattern(ResourceStrings.LookupString(641625417), ResourceStrings.LookupString(641625266));

        for (int inpLen = 0; inpLen < GetText().Length; inpLen++)
        {
            // Each data character is looked up by its char value and added together with the
            // shared barPattern.
            base.AddPattern((string)encodingTable[this.GetText()[inpLen]], MsiSymbol.barPattern);
        }

        //adding check digit if requested        
        if (GetShowText())
        {
            // Check digits are computed and encoded only when GetShowText() is true; otherwise the
            // stop pattern follows the data directly and the tag is not updated.
            try
            {   
                checkSumDigits = string.Empty;
                int checkSum = -1;

                // The default mode appends one two-mod-10 digit; any mode not matched below leaves
                // checkSumDigits empty, so no check digits are added.
                if (GetChecksumMode() == default(MsiChecksum))
                {
                    checkSum = this.CalculateTwoMod10Checksum(this.GetText());
                    checkSumDigits = checkSum.ToString();
                }
                else if ((GetChecksumMode() == MsiChecksum.TwoMod10))
                {
                    checkSumDigits = this.CalculateTwoMod10Checksum(this.GetText()).ToString();
                    // The second digit is computed over the text with the first digit already
                    // appended; for "1234567" the first digit is 4 and the second is computed over
                    // "12345674".
                    checkSum = this.CalculateTwoMod10Checksum(this.GetText() + checkSumDigits);
                    checkSumDigits = checkSumDigits + checkSum.ToString();
                }
                else if ((GetChecksumMode() == MsiChecksum.Mod11AndMod10))
                {
                    checkSum = this.CalculateMod11Checksum(this.GetText());
                    // A Mod11 result of -1 (remainder 10) contributes no digit, so only the mod-10
                    // digit over the unchanged text is appended.
                    if (checkSum > -1)
                        checkSumDigits = checkSum.ToString();
                    checkSum = this.CalculateTwoMod10Checksum(this.GetText() + checkSumDigits);
                    checkSumDigits = checkSumDigits + checkSum.ToString();
                }

                // Check digits use the same table patterns as data digits.
                for (int checkDigitsLen = 0; checkDigitsLen < checkSumDigits.Length; checkDigitsLen++)
                {
                    base.AddPattern((string)encodingTable[checkSumDigits[checkDigitsLen]], MsiSymbol.barPattern);
                }

                // The tag keeps the check digits so the label step below can append them.
                this.SetTag(checkSumDigits);
            }
            catch (Exception)
            {
                // Any failure while computing or encoding the check digits, such as a parse error,
                // is reported as BarcodeInvalidDataForChecksum.
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidDataForChecksum);
            }
        }

        // Stop pattern, added after the data and any check digits.
        base.AddPattern(ResourceStrings.LookupString(641625275), ResourceStrings.LookupString(641604366));

        if (this.GetHumanReadable())
        {

            // The check digits appear in the label only when both show-text and show-checksum are
            // on; otherwise the label is the bare text.
            if (GetShowText() && GetShowChecksum()){
                this.SetLabel(this.GetText() + this.GetTag().ToString());
            }

            else{
                this.SetLabel(this.GetText());
            }
        }

    }

    /// <summary>
    /// Fills the digit-to-pattern table once, from the constructor, before any encoding can run.
    /// </summary>
    void InitEncodingTable()
    {
        this.encodingTable = new System.Collections.Hashtable();

        this.encodingTable.Add('0', "0100100100100");
        this.encodingTable.Add('1', "1001001001100100");
        this.encodingTable.Add('2', "1001001100101100");
        this.encodingTable.Add('3', "10010011001101100");
        this.encodingTable.Add('4', "1001100101001100");
        this.encodingTable.Add('5', "10011001010011100");
        this.encodingTable.Add('6', "10011001011001100");
        this.encodingTable.Add('7', "100110010100100100");
        this.encodingTable.Add('8', "1001100101001001100");
        this.encodingTable.Add('9', "1001100101011001000");
    }
}

/// <summary>
/// Validates ISBT 128 input against per-structure tables held in Isbt128Symbol and renders it as a
/// DataMatrix. SetText chooses the tables by dataStructure, so SetDataStructure must be called
/// before SetText, and BuildModules must see the same structure. BuildModules adds the optional
/// check character, rewrites the base text with the structure's prefix, and builds the label.
/// </summary>
internal sealed class Isbt128CompositeSymbol : DataMatrixBarcode
{
    Isbt128DataStructure dataStructure;
    /// <summary>
    /// Filled by BuildModules only for structures whose hasCheckCharacter entry is true; otherwise
    /// it stays empty.
    /// </summary>
    string checkCharacter = string.Empty;    
      
    /// <summary>
    /// For structure 22 this holds the full input including any prefix; for other structures it
    /// holds the input with the prefix removed.
    /// </summary>
    string data = string.Empty;

    public Isbt128CompositeSymbol()
    {
        
    }

    public Isbt128DataStructure GetDataStructure()
    {
        return this.dataStructure;
    }
    public void SetDataStructure(Isbt128DataStructure a)
    {       
        dataStructure = a;
    }

    public override string GetText()
    {
        return base.GetText();
    }

    /// <summary>
    /// The enum value indexes Isbt128Symbol.prefixes, patterns and hasCheckCharacter, all of which
    /// have 34 entries.
    /// </summary>
    public override void SetText(string a)
    {
        int dataIdentifierIndex = (int)dataStructure;

        string data2Condense = Isbt128Symbol.prefixes[dataIdentifierIndex];
       
        string p = null;
        // A leading copy of the structure's prefix is stripped, so input is accepted with or
        // without it.
        if (a.StartsWith(data2Condense))
            p = a.Substring(data2Condense.Length);
        else
            p = a;

        // Structure 22 carries several fields: a two-digit field count, a five-character header,
        // and then fields each introduced by '=' or '&'.
        if (dataIdentifierIndex == 22)
        {
            //Supplier/DIN/UDI/Lot Full...
            int lotCountInt = 0;
            try
            {
                // A count that is not a number leaves lotCountInt at 0, which the next check
                // rejects like an explicit zero.
                lotCountInt = int.Parse(p.Substring(0, 2));
            }
            catch { }

            if (lotCountInt <= 0)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

            System.Collections.ArrayList dataOnly = new System.Collections.ArrayList();
            // Skips the first five characters, so auxStr starts at the first separator; input
            // shorter than six characters fails here with an exception from Substring or the
            // indexer.
            string auxStr = p.Substring(5);
            if (auxStr[0] != '=' && auxStr[0] != '&')
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

            // Splitting on '=' and then on '&' yields one entry per field. For example, "=AB&CD"
            // gives "AB" and "CD", which must match a declared count of 2.
            string[] auxStrLots = auxStr.Substring(1).Split('='); //the list of lots that will be splitted
            for (int sLot = 0; sLot < auxStrLots.Length; sLot++)
                dataOnly.AddRange(auxStrLots[sLot].Split('&')); //Split the list of lots by '=' and '&'


            if (dataOnly.Count != lotCountInt)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);


            int piPos = -1;
            int piCode = -1;
            string dataStr = null;

            foreach (object item in dataOnly)
            {
                // Uses the first occurrence of the field text in auxStr; position 0 is rejected
                // because a field must follow a separator.
                piPos = auxStr.IndexOf(item.ToString());
                if (piPos < 1)
                    throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

                //get the <=
                if (ResourceStrings.LookupString(641629196).IndexOf(auxStr[piPos]) >= 0)
                {
                    //<= Found!
                    dataStr = item.ToString();
                    piCode = 0; //reset so we get a valid table code
                }
                else
                {
                    //get 2 chars previuos to the =,&
                    piCode = BarcodeBase3.IndexOf3(Isbt128Symbol.prefixes, auxStr.Substring(piPos - 1, 2));
                    // The two characters are the one before the field and the field's first
                    // character; they must match a prefix with index 1 or higher, and that index
                    // selects the field's pattern.
                    if (piCode < 1)
                        throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

                    // get the data
                    dataStr = item.ToString().Substring(1);
                }

                // Every field must match its chosen pattern, or the whole input is rejected.
                if (!BarcodeBase3.MatchesPattern(dataStr, Isbt128Symbol.patterns[piCode]))
                    throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);
            }

            // The unstripped input is stored, because BuildModules passes structure-22 data to the
            // base without adding a prefix.
            this.data = a;
            base.SetText(a);
            return;

        }
        else
        {
            // Any other structure needs the stripped text to match that structure's single
            // pattern.
            if (BarcodeBase3.MatchesPattern(p, Isbt128Symbol.patterns[dataIdentifierIndex]))
            {
                this.data = p;
                base.SetText(p);
                return;
            }
        }
        
        // Reached only when a non-22 structure fails its pattern check.
        throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);      
    }


    /// <summary>
    /// Reads the data stored by SetText and the current dataStructure, so it must run after a
    /// successful SetText.
    /// </summary>
    protected override void BuildModules()
    {
        //compute check character if the data structure requires it
        int dataIdentifierIndex = (int)dataStructure;


        if (Isbt128Symbol.hasCheckCharacter[dataIdentifierIndex])
        {
            string data2ComputeCheckChar = this.data;

            // For structure 0 the last two characters are left out of the check-character input.
            if (dataIdentifierIndex == 0)
            {
                //Supplier/DIN/UDI/Lot Full...
                //remove last 2 digits that never take part in the check-char calculation. More info on http://www.isbt128.org/
                data2ComputeCheckChar = this.data.Substring(0, data.Length - 2);                
            }
            
            // See Isbt128Symbol.ComputeCheckCharacter for how the mod-37 character is derived.
            this.checkCharacter = Isbt128Symbol.ComputeCheckCharacter(data2ComputeCheckChar);
        }
                

        //the base method will use the data specified (GetText())
        if (dataIdentifierIndex == 22)
        {
            //special case to allow passing multiple fields separated by >
            base.SetText(this.data);
        }
        else
        {
            // The base text is rebuilt from the prefix and the stripped data each time, so
            // repeated builds do not stack prefixes.
            base.SetText(Isbt128Symbol.prefixes[dataIdentifierIndex] + this.data); //we are setting the <DataIdentifier> + <FNC>+ <OptionalDataField>
        }
        

        // The label is set after the base build, and the check character is never encoded in the
        // modules, only shown in the label.
        base.BuildModules();

        if (GetHumanReadable())
        {
            string dataIdentifierString = ("Data Identifier = {0}");

            if (dataIdentifierIndex == 0)
            {
                dataIdentifierString = ("Data Identifier = {0} {1} {2} {3} Check Character = {4}");

                string data = this.data + this.checkCharacter;

                // Splits data plus check character into fields of 5, 2, 6, 2 and 1 characters, so
                // structure 0 needs at least 15 data characters.
                this.SetLabel(string.Format(dataIdentifierString, data.Substring(0, 5), data.Substring(5, 2), data.Substring(7, 6), data.Substring(13, 2), data.Substring(15, 1)));

                return;
            }

            if (Isbt128Symbol.hasCheckCharacter[dataIdentifierIndex])
            {
                dataIdentifierString = ("Data Identifier = {0} Check Character = {1}");
                this.SetLabel(string.Format(dataIdentifierString, this.data, this.checkCharacter));
            }
            else
            {
                // For structures without a check character, checkCharacter is still empty here, so
                // the label shows only the data.
                this.SetLabel(string.Format(dataIdentifierString, this.data + this.checkCharacter));
            }
        }

    }



} //Isbt128CompositeSymbol class ends

/// <summary>
/// Accepts digits only and, at encode time, turns a 12-digit value into 13 digits by inserting a
/// check digit. It then sends three FNC1-separated groups of 2, 8 and 3 digits to the base encoder
/// and labels them in groups of 2-2-3-3-3.
/// </summary>
internal sealed class Code128CompactSymbol : BarcodeSymbol
{
    string data = string.Empty;

    public Code128CompactSymbol()
    {
        base.SetShowText(true);
        // Text display is turned on and Code128.Auto is passed to the base cjk before any data is
        // set.
        base.cjk(Code128.Auto);        
    }

    public override string get_Data()
    {
        return base.get_Data(); ;
    }

    /// <summary>
    /// Non-digit input throws before either the private copy or the base data changes.
    /// </summary>
    public override void set_Data(string a)
    {
        if (BarcodeBase3.MatchesPattern(a, "0123456789"))
        {
            this.data = a;
            base.set_Data(a);
        }
        else
        {
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);
        }
    }

    protected override void EncodeSymbol()
    {

        
        // For "123456789012", the check digit is taken from "34567890" and inserted after the
        // first ten digits, giving "1234567890" + check + "12".
        if (this.data.Length == 12){
            //compute UPC checksum
            int checkSum = BarcodeBase3.GetMod11CheckDigit(this.data.Substring(2, 8));
            // The private field is overwritten, so a later EncodeSymbol sees 13 digits and does
            // not insert a second check digit.
            this.data = this.data.Substring(0, 10) + checkSum.ToString() + this.data.Substring(10, 2);      
        }


        // Inputs shorter than 13 digits after the insertion are rejected; characters beyond the
        // thirteenth are ignored by the Substring calls below.
        if (this.data.Length < 13)
            throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

        //the base method will use the data specified and adding barcode character to separte JAN parts
        base.set_Data(
            "[FNC1]" +
            this.data.Substring(0, 2) +
            "[FNC1]" +
            this.data.Substring(2, 8) +
            "[FNC1]" +
            this.data.Substring(10, 3)
        );


        base.EncodeSymbol();
       

        if (GetHumanReadable())
        {
            // The label spaces the first thirteen digits as 2, 2, 3, 3 and 3 characters.
            this.SetLabel(this.data.Substring(0, 2) + " " +
                this.data.Substring(2, 2) + " " +
                this.data.Substring(4, 3) + " " +
                this.data.Substring(7, 3) + " " +

                this.data.Substring(10, 3));
        }

    }
} //Code128CompactSymbol class ends

/// <summary>
/// Holds the ISBT 128 tables shared with Isbt128CompositeSymbol and the mod-37 check character, and
/// applies the same validation, prefixing and labelling rules to the linear symbol through set_Data
/// and EncodeSymbol.
/// </summary>
internal sealed class Isbt128Symbol : BarcodeSymbol
{
    /// <summary>
    /// Indexed by the structure number; entries 0, 10 to 15, 18 and 26 require a check character.
    /// </summary>
    internal static bool[] hasCheckCharacter = 
    {
        true, false, false, false, false, false, false, false, false, false,
        true, true, true, true, true, true, false, false, true, false,
        false, false, false, false, false, false, true, false, false, false,
        false, false, false, false
    };

    /// <summary>
    /// Prefix per structure; set_Data strips it from input, EncodeSymbol prepends it, and the
    /// structure-22 field check searches it for two-character codes.
    /// </summary>
    internal static string[] prefixes = 
    {
        ResourceStrings.LookupString(641628277), ResourceStrings.LookupString(641628285), ResourceStrings.LookupString(641628262),
        ResourceStrings.LookupString(641628271), ResourceStrings.LookupString(641628240), ResourceStrings.LookupString(641628249),
        ResourceStrings.LookupString(641628226), ResourceStrings.LookupString(641628235), ResourceStrings.LookupString(641630140),
        ResourceStrings.LookupString(641630117), ResourceStrings.LookupString(641630126), ResourceStrings.LookupString(641630103),
        ResourceStrings.LookupString(641630104), ResourceStrings.LookupString(641630081), ResourceStrings.LookupString(641630090),
        ResourceStrings.LookupString(641630195), ResourceStrings.LookupString(641630180), ResourceStrings.LookupString(641630189),
        ResourceStrings.LookupString(641630166), ResourceStrings.LookupString(641630175), ResourceStrings.LookupString(641630144),
        ResourceStrings.LookupString(641608822), ResourceStrings.LookupString(641630153), ResourceStrings.LookupString(641630002),
        ResourceStrings.LookupString(641630011), ResourceStrings.LookupString(641629996), ResourceStrings.LookupString(641629973),
        ResourceStrings.LookupString(641629982), ResourceStrings.LookupString(641606410), ResourceStrings.LookupString(641606509),
        ResourceStrings.LookupString(641629959), ResourceStrings.LookupString(641629960), ResourceStrings.LookupString(641606500),
        ResourceStrings.LookupString(641630065)
    };

    /// <summary>
    /// Character-set pattern per structure, used with MatchesPattern; several structures share the
    /// same entry.
    /// </summary>
    internal static string[] patterns = 
    {
        ResourceStrings.LookupString(641630074), ResourceStrings.LookupString(641629872), ResourceStrings.LookupString(641629865),
        ResourceStrings.LookupString(641629946), ResourceStrings.LookupString(641629928), ResourceStrings.LookupString(641629946),
        ResourceStrings.LookupString(641629928), ResourceStrings.LookupString(641629946), ResourceStrings.LookupString(641629928),
        ResourceStrings.LookupString(641629919), ResourceStrings.LookupString(641629899), ResourceStrings.LookupString(641629899),
        ResourceStrings.LookupString(641629899), ResourceStrings.LookupString(641629899), ResourceStrings.LookupString(641629899),
        ResourceStrings.LookupString(641629899), ResourceStrings.LookupString(641629754), ResourceStrings.LookupString(641629715),
        ResourceStrings.LookupString(641629698), ResourceStrings.LookupString(641629784), ResourceStrings.LookupString(641629592),
        ResourceStrings.LookupString(641629690), ResourceStrings.LookupString(641629650), ResourceStrings.LookupString(641629928),
        ResourceStrings.LookupString(641629632), ResourceStrings.LookupString(641629946), ResourceStrings.LookupString(641629899),
        ResourceStrings.LookupString(641629498), ResourceStrings.LookupString(641629552), ResourceStrings.LookupString(641629551),
        ResourceStrings.LookupString(641629510), ResourceStrings.LookupString(641629365), ResourceStrings.LookupString(641629345),
        ResourceStrings.LookupString(641629412)
    };

    Isbt128DataStructure dataStructure;
    string checkCharacter = string.Empty;

    string data = string.Empty;

    public Isbt128Symbol()
    {
        
    }

  

    /// <summary>
    /// Only digits and uppercase letters count: digits are worth 0 to 9 and letters 10 to 35. Each
    /// step sets the total to (total + value) * 2 % 37, and the result indexes symbolArray at (38 -
    /// total) % 37. For "A1": A gives (0+10)*2%37=20, 1 gives (20+1)*2%37=5, and (38-5)%37=33
    /// selects 'X'.
    /// </summary>
    internal static string ComputeCheckCharacter(string data)
    {
        int asciicode = 0;
        int d, i;
        int fin = 0;
        d = 0;
        char charToProccess;
        bool isDigit = false;
        bool isLetter = false;       
        string symbolArray = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ$/+%-.*)";


        for (i = 0; i < data.Length; i++)
        {
            charToProccess = data[i];
            // The char is cast to a byte, so only its low eight bits are compared with the digit
            // and letter ranges.
            asciicode = (byte)charToProccess;

            //Find the value of each character('0','1'...'9','A'...'Z').
            isDigit = ((asciicode >= 48) && (asciicode <= 57));//48=ascii code for 0, 57=ascii code for 9
            isLetter = ((asciicode >= 65) && (asciicode <= 90));//65=ascii code for A, 90=ascii code for Z

            // Any other character, such as '=' or a space, is skipped and does not change the
            // running total.
            if (isDigit || isLetter)
            {

                if (isDigit)
                    d = asciicode - '0';//Don't forget +48,For Eg:0=48,1=49,....
                else
                    d = asciicode - '7'; //because asciicode-55+10       ->         55=65-10,and the value of A is 10, B is 11...   
              
                //Add the character's value to the data check sum
                fin = (fin + d) * 2 % 37;
            }
        }

        //Find the difference between the data check sum and the modulus value(37).
        d = (38 - fin) % 37;

        // The total stays between 0 and 36, so the index is at most 36 and always within
        // symbolArray.
        return symbolArray[d].ToString();

    }


    public Isbt128DataStructure GetDataStructure()
    {
        return this.dataStructure;
    }
    public void SetDataStructure(Isbt128DataStructure a)
    {        
        dataStructure = a;
    }

    public override string get_Data()
    {
        return base.get_Data();
    }

    /// <summary>
    /// Applies the same prefix stripping, structure-22 field checks and storage rules as
    /// Isbt128CompositeSymbol.SetText; dataStructure must be set first.
    /// </summary>
    public override void set_Data(string a)
    {
        int dataIdentifierIndex = (int)dataStructure;

        string data2Condense = Isbt128Symbol.prefixes[dataIdentifierIndex];

        string p = null;
        if (a.StartsWith(data2Condense))        
            p = a.Substring(data2Condense.Length);
        else
            p = a;

        if (dataIdentifierIndex == 22)
        {
            //Supplier/DIN/UDI/Lot Full...
            int lotCountInt = 0;
            try
            {
                // A count that is not a number leaves 0, which is rejected just below.
                lotCountInt = int.Parse(p.Substring(0, 2));
            }
            catch { }

            if (lotCountInt <= 0)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

            System.Collections.ArrayList dataOnly = new System.Collections.ArrayList();
            string auxStr = p.Substring(5);
            if (auxStr[0] != '=' && auxStr[0] != '&')
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

            string[] auxStrLots = auxStr.Substring(1).Split('='); //the list of lots that will be splitted
            for (int sLot = 0; sLot < auxStrLots.Length; sLot++)
                dataOnly.AddRange(auxStrLots[sLot].Split('&')); //Split the list of lots by '=' and '&'


            // The number of fields split out by '=' and '&' must equal the declared count.
            if (dataOnly.Count != lotCountInt)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);


            int piPos = -1;
            int piCode = -1;
            string dataStr = null;

            foreach (object item in dataOnly)
            {
                piPos = auxStr.IndexOf(item.ToString());
                if (piPos < 1)
                    throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

                //get the <=
                if (ResourceStrings.LookupString(641629196).IndexOf(auxStr[piPos]) >= 0)
                {
                    //<= Found!
                    dataStr = item.ToString();
                    piCode = 0; //reset so we get a valid table code
                }
                else
                {
                    //get 2 chars previuos to the =,&
                    piCode = BarcodeBase3.IndexOf3(Isbt128Symbol.prefixes, auxStr.Substring(piPos - 1, 2));
                    if (piCode < 1)
                        throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);

                    // get the data
                    dataStr = item.ToString().Substring(1);
                }

                if (!BarcodeBase3.MatchesPattern(dataStr, Isbt128Symbol.patterns[piCode]))
                    throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);
            }

            // The full input is kept for structure 22, since EncodeSymbol adds no prefix for it.
            this.data = a;
            base.set_Data(a);
            return;

        }
        else
        {
            if (BarcodeBase3.MatchesPattern(p, Isbt128Symbol.patterns[dataIdentifierIndex]))
            {
                this.data = p;
                base.set_Data(p);
                return;
            }
        }

        throw new BarcodeException(BarcodeException.ExceptionType.BarcodeInvalidData);
    }

   
    /// <summary>
    /// Same steps as the composite BuildModules: an optional check character, then the prefix, the
    /// base encoding and the label, in that order.
    /// </summary>
    protected override void EncodeSymbol()
    {
        //compute check character if the data structure requires it
        int dataIdentifierIndex = (int)dataStructure;


        if (Isbt128Symbol.hasCheckCharacter[dataIdentifierIndex])
        {
            string data2ComputeCheckChar = this.data;

            // The last two characters of structure-0 data are excluded from the check character.
            if (dataIdentifierIndex == 0)
            {
                //Supplier/DIN/UDI/Lot Full...
                //remove last 2 digits that never take part in the check-char calculation. More info on http://www.isbt128.org/
                data2ComputeCheckChar = this.data.Substring(0, data.Length - 2);
            }

            this.checkCharacter = ComputeCheckCharacter(data2ComputeCheckChar);
        }


        //the base method will use the data specified (get_Data())
        if (dataIdentifierIndex == 22)
        {
            //special case to allow passing multiple fields separated by >
            base.set_Data(this.data);
        }
        else
        {
             // The prefix is added to the stored, stripped data, so the base always receives
             // exactly one prefix.
             base.set_Data(Isbt128Symbol.prefixes[dataIdentifierIndex] + this.data); //we are setting the <DataIdentifier> + <FNC>+ <OptionalDataField>
        }


        base.EncodeSymbol();

        if (this.GetHumanReadable())
        {

            string dataIdentifierString = ("Data Identifier = {0}");

            if (dataIdentifierIndex == 0)
            {
                dataIdentifierString = ("Data Identifier = {0} {1} {2} {3} Check Character = {4}");

                string data = this.data + this.checkCharacter;

                // Needs at least 15 data characters plus the check character for the 5-2-6-2-1
                // split.
                this.SetLabel(string.Format(dataIdentifierString, data.Substring(0, 5), data.Substring(5, 2), data.Substring(7, 6), data.Substring(13, 2), data.Substring(15, 1)));

                return;
            }

            if (Isbt128Symbol.hasCheckCharacter[dataIdentifierIndex])
            {
                dataIdentifierString = ("Data Identifier = {0} Check Character = {1}");
                this.SetLabel(string.Format(dataIdentifierString, this.data, this.checkCharacter));
            }
            else
            {
                this.SetLabel(string.Format(dataIdentifierString, this.data + this.checkCharacter));
            }
        }

    }

} //Isbt128Symbol class ends

/// <summary>
/// Builds the MicroPDF417 codeword list: a leading 918 codeword and the codewords returned by tt,
/// then a version chosen from the data length or the caller's choice. Rows, columns, padding and
/// error-correction sizes come from the qc row for that version, and the codewords returned by tx
/// are appended. The rows, columns and version are also recorded in GetProperties().
/// </summary>
internal sealed class MicroPdf417Symbol : MicroPdf417Base
{    
    internal short encodingMode = 2;

    public MicroPdf417Symbol() { }
    
    /// <summary>
    /// Returns false for null or empty text without touching rm; otherwise returns true or throws.
    /// </summary>
    protected override bool BuildCodewords()
    {
        if (GetText() != null && GetText().Length > 0)
        {
            this.rm = new System.Collections.ArrayList();

            // The list is recreated on each call, so the first codeword is always 918.
            this.rm.Add(918);

            this.rm.AddRange(tt(this.GetText(), 2));
            
            // More than 126 codewords, counting the leading 918, is rejected before any version
            // lookup.
            if (this.rm.Count > 126)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeDataTooBig);

            int vRes;

            int dataLen = this.rm.Count;
            // qj maps the codeword count to a version; a result of 0 means no version fits and is
            // reported as BarcodeDataTooBig.
            MicroPdf417Version mVersion = this.qj(dataLen);
            if ((int)mVersion == 0) //if version=0 we don't have an available version
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeDataTooBig);

            // A caller-chosen version smaller than the one the data needs throws; a larger one is
            // kept.
            if ((int)this.qg == 0) //if ver=0 it means no user choice was made.
                this.qg = mVersion;
            else if ((int)this.qg < (int)mVersion)
                throw new BarcodeException(BarcodeException.ExceptionType.BarcodeDataTooBig);


            this.GetProperties().Add(("Selected Version"), this.qg);

            //get serlected version
            vRes = (int)this.qg - 1;

            // Versions are numbered from 1, so the qc row is version minus one.
            this.rg = MicroPdf417Base.qc[vRes][0];
            // A version with fewer than 4 rows is replaced by row 23 of qc and V4X4, and the
            // columns, padding and error correction are read from that row.
            if (this.rg < 4){ //rows can not be less than 4
                vRes = 23;
                this.rg = 4;
                this.qg = MicroPdf417Version.V4X4;
            }
            
            // Read after the row adjustment above, so the column count matches the final row.
            this.rf = MicroPdf417Base.qc[vRes][1];

            this.GetProperties().Add(("Rows"), this.rg);
            this.GetProperties().Add(("Columns"), this.rf);



            //add padding to data length if needed
            int padLen = MicroPdf417Base.qc[vRes][4] - dataLen; //total data words minus data stream words = number of words to pad

            // Codeword 900 pads the list up to the data capacity in qc[vRes][4]; when the count
            // already reaches it, nothing is added.
            if (padLen > 0)
            {
                int it;
                for (it = 0; it < padLen; it++)
                {
                    this.rm.Add(900);
                }
            }


            // Number of error-correction words for the chosen row.
            int wdErCoff = MicroPdf417Base.qc[vRes][3]; //WordsErrorCorrection

            // The data and padding are copied to an array before the error-correction words are
            // appended, so tx receives only those.
            int[] lastarr = (int[]) this.rm.ToArray(typeof(int));

            // The words returned by tx are appended after the data and padding.
            this.rm.AddRange(tx(lastarr, MicroPdf417Base.qb, wdErCoff, MicroPdf417Base.qc[vRes][5]));
           
            
            return true;
        }
        else
            return false;
    }


 
} // MicroPDF417 class ends
