/*
 * Encodes text as a Codabar symbol. CreateBars checks the text together with the chosen start and
 * stop characters. It then appends, through AddPattern, the start pattern, one pattern per text
 * character, an optional check character and the stop pattern, and finally sets the label.
 * CalculateCheckChar sums the weights of the start, stop and text characters and maps the
 * complement mod 16 back to a character. Every pattern comes from the table that CodabarInit fills
 * in the constructor, so the table exists before CreateBars can run; start and stop default to A
 * and B and can be changed through the setters.
 */
using System;
using System.Globalization;
using System.Collections;

namespace Neodynamic.SDK.BarcodeCore
{
    internal sealed class CodabarBarcode : BarcodeBase3
    {

        /// <summary>
        /// Maps each symbol character to its pattern string. It is filled once from the constructor
        /// with 20 distinct keys and only read afterwards. The Hashtable indexer returns null for a
        /// missing key, so the lookups depend on the validation at the top of CreateBars.
        /// </summary>
        private Hashtable charPatterns;

        /// <summary>
        /// Start and stop characters. The constructor sets A and B, and both values feed the
        /// validation, the drawn patterns, the checksum and the label.
        /// </summary>
        private CodabarStartStopChar stsc_c;
        private CodabarStartStopChar stsc_d;

        public CodabarBarcode()
            : base()
        {
            CodabarInit();

            stsc_c = CodabarStartStopChar.A;
            stsc_d = CodabarStartStopChar.B;
        }


        /// <summary>
        /// Passed as the second argument of AddPattern for the start, data and check characters;
        /// the stop pattern is given a literal instead.
        /// </summary>
        static string patternChars = "0123456789-$";
        /// <summary>
        /// Characters tested by MatchesPattern in CreateBars. ':', '/', '.' and '+' have patterns
        /// but are not listed here, yet the check character can still be one of them, because it is
        /// looked up without this test.
        /// </summary>
        static string validChars = "ABCD0123456789-$";


        /// <summary>
        /// Get Codabar start character type
        /// </summary>
        public CodabarStartStopChar GetStartChar()
        {
            return this.stsc_c;
        }

        /// <summary>
        /// Set Codabar start character type
        /// </summary>
        public void SetStartChar(CodabarStartStopChar value)
        {
            this.stsc_c = value;
        }


        /// <summary>
        /// Get Codabar stop character type
        /// </summary>
        public CodabarStartStopChar GetStopChar()
        {
            return this.stsc_d;
        }

        /// <summary>
        /// Set Codabar stop character type
        /// </summary>
        public void SetStopChar(CodabarStartStopChar value)
        {
            this.stsc_d = value;
        }


        internal override void CreateBars()
        {
            // Null or empty text is rejected before any pattern is added.
            if (this.GetText() == null || this.GetText().Length == 0)
            {
                throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeTextEmpty);
            }

            // The start name, the text and the stop name are tested as one string, so the enum
            // names must pass too; with the defaults and text "12" the tested string is "A12B".
            if (!MatchesPattern(this.stsc_c.ToString(CultureInfo.InvariantCulture) + this.GetText() + this.stsc_d.ToString(CultureInfo.InvariantCulture), validChars))
            {
                throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeTextInvalid);
            }

            base.CreateBars();

            //start character (A, B, C or D) 
            char ss;

            // Maps the start enum to its table key; an unlisted value falls back to 'A'.
            switch (this.stsc_c)
            {
                case CodabarStartStopChar.A:
                    ss = 'A';
                    break;
                case CodabarStartStopChar.B:
                    ss = 'B';
                    break;
                case CodabarStartStopChar.C:
                    ss = 'C';
                    break;
                case CodabarStartStopChar.D:
                    ss = 'D';
                    break;
                default:
                    ss = 'A';
                    break;
            }

            string barcode;

            // Each character's pattern gets one appended "0" that keeps it apart from the next
            // character; only the stop pattern, added last, has none.
            string tmpStr = (string)charPatterns[ss] + "0";
            this.AddPattern(tmpStr, patternChars);

            //encode the data
            for (int i = 0; i < this.GetText().Length; i++)
            {
                string tmp = (string)charPatterns[this.GetText()[i]] + "0";
                this.AddPattern(tmp, patternChars);
            }

            //check digit
            if (this.GetShowText())
            {
                try
                {
                    // The check character is computed and drawn only when GetShowText() is true.
                    // It is stored with SetTag so that the label code below can read it back.
                    char checkChar = this.CalculateCheckChar();
                    string itmp = (string)charPatterns[checkChar] + "0";
                    this.AddPattern(itmp, patternChars);

                    this.SetTag(checkChar);
                }
                catch (Exception ex)
                {
                    // Any failure in the check step is rethrown as
                    // BarcodeUnableToValidateCheckSum, with the inner message appended.
                    throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeUnableToValidateCheckSum, BarcodeException.Errors[(int)BarcodeException.BarcodeExceptions.BarcodeUnableToValidateCheckSum] + " " + ex.Message);
                }
            }


            //stop character
            switch (this.stsc_d)
            {
                case CodabarStartStopChar.A:
                    ss = 'A';
                    break;
                case CodabarStartStopChar.B:
                    ss = 'B';
                    break;
                case CodabarStartStopChar.C:
                    ss = 'C';
                    break;
                case CodabarStartStopChar.D:
                    ss = 'D';
                    break;
            }

            // The stop switch has no default, so an unlisted stop value leaves ss holding the
            // start character's key.
            this.AddPattern((string)charPatterns[ss], "101010011");



            // The label is the text, then the check character when both ShowText and ShowChecksum
            // are set, wrapped in the start and stop names only when UseChecksum is set; with the
            // defaults, text "12" and all three flags on, the label is "A12:B".
            if (this.GetHumanReadable())
            {
                barcode = this.GetText();

                if (this.GetShowText() && this.GetShowChecksum()) barcode += this.GetTag().ToString();

                if (this.GetUseChecksum())
                {
                    barcode = this.GetStartChar().ToString() + barcode + this.GetStopChar().ToString();
                }

                this.SetLabel(barcode);
            }


        }

        /// <summary>
        /// Adds the weights of the start character, the stop character and every text character,
        /// then takes the complement mod 16 as the check character's index. The result is always
        /// one of the first 16 characters, 0 through '+'.
        /// </summary>
        public char CalculateCheckChar()
        {
            char chk;

            // Null or empty text goes to the else branch and throws; when called from CreateBars,
            // that exception is wrapped again.
            if (this.GetText() != null && this.GetText().Length > 0)
            {
                // Calculate the checksum
                int checkSum = 0;
                switch (this.stsc_c)
                {
                    case CodabarStartStopChar.A:
                        chk = 'A';
                        break;
                    case CodabarStartStopChar.B:
                        chk = 'B';
                        break;
                    case CodabarStartStopChar.C:
                        chk = 'C';
                        break;
                    case CodabarStartStopChar.D:
                        chk = 'D';
                        break;
                    default:
                        chk = 'A';
                        break;
                }


                // Weights are positions in "0123456789-$:/.+ABCD", where A=16, B=17, C=18 and D=19.
                // A character not in that string adds -1.
                checkSum += "0123456789-$:/.+ABCD".IndexOf(chk);
                switch (this.stsc_d)
                {
                    case CodabarStartStopChar.A:
                        chk = 'A';
                        break;
                    case CodabarStartStopChar.B:
                        chk = 'B';
                        break;
                    case CodabarStartStopChar.C:
                        chk = 'C';
                        break;
                    case CodabarStartStopChar.D:
                        chk = 'D';
                        break;
                }

                checkSum += "0123456789-$:/.+ABCD".IndexOf(chk);

                // Only include the barcode itself
                for (int i = 0; i < this.GetText().Length; i++)
                {
                    checkSum += "0123456789-$:/.+ABCD".IndexOf(this.GetText()[i]);
                }

                // Example: with start A (16), stop B (17) and text "12" (1+2), the sum is 36. 36
                // mod 16 is 4, so the index is 12, which is the character ':'.
                int checkDigitIndex = checkSum % 16;

                // A remainder of 0 keeps index 0 instead of becoming 16, so the result stays among
                // the first 16 characters; for example, a sum of 48 gives '0'.
                if (checkDigitIndex != 0)
                {
                    checkDigitIndex = 16 - checkDigitIndex;
                }

                try
                {
                    chk = "0123456789-$:/.+ABCD"[checkDigitIndex];
                }
                catch
                {
                    throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeUnableToValidateCheckSum);
                }
            }
            else
            {
                throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeUnableToValidateCheckSum);
            }


            return chk;
        }




        /// <summary>
        /// Builds the symbol table once, from the constructor. The 12 entries for the digits, '-'
        /// and '$' are 9 characters long and the other 8 are 10. Hashtable.Add throws on a repeated
        /// key, so each character can appear only once.
        /// </summary>
        private void CodabarInit()
        {
            this.charPatterns = new Hashtable();

            this.charPatterns.Add('0', "101010011");
            this.charPatterns.Add('1', "101011001");
            this.charPatterns.Add('2', "101001011");
            this.charPatterns.Add('3', "110010101");
            this.charPatterns.Add('4', "101101001");
            this.charPatterns.Add('5', "110101001");
            this.charPatterns.Add('6', "100101011");
            this.charPatterns.Add('7', "100101101");
            this.charPatterns.Add('8', "100110101");
            this.charPatterns.Add('9', "110100101");
            this.charPatterns.Add('-', "101001101");
            this.charPatterns.Add('$', "101100101");
            this.charPatterns.Add(':', "1010011011");
            this.charPatterns.Add('/', "1011001001");
            this.charPatterns.Add('.', "1011001011");
            this.charPatterns.Add('+', "1010010011");
            this.charPatterns.Add('A', "1011010011");
            this.charPatterns.Add('B', "1011010101");
            this.charPatterns.Add('C', "1011011001");
            this.charPatterns.Add('D', "1011001101");
        }


    }
}
