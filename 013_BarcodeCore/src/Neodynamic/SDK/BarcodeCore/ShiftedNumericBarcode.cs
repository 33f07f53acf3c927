using System;
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
    internal sealed class ShiftedNumericBarcode : BarcodeBase3
    {

        /// <summary>
        /// Bar and space patterns, one per symbol; Encode picks an entry by its position in
        /// "0123456789-abcdefgh", so digits 0-9, the hyphen and the letters a-h map to entries 0-18.
        /// </summary>
        string[] charPatterns = new string[] { "101000111011101", "111010001010111", "101000101110111", 
            "111010100010111", "101000111010111", "111010001110101", "101110100010111", "101000101011101", 
            "111010001011101", "101010001110111", "111000101010111", "100011101011101", "111000101110101", 
            "100010111010111", "111000111010101", "100010100011101", "111000101011101", "100010100011101", 
            "100010111000111"};

        /// <summary>
        /// Only digits and hyphens pass validation, so the letter-shift branches in Encode are
        /// never reached through CreateBars.
        /// </summary>
        static string validChars = "0123456789-";

        /// <summary>
        /// Rejects empty or invalid text before the base class runs, so Encode can assume non-empty
        /// input made of digits and hyphens.
        /// </summary>
        internal override void CreateBars()
        {
            if (this.GetText() == null || this.GetText().Length == 0)
            {
                throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeTextEmpty);
            }

            if (!MatchesPattern(this.GetText(), validChars))
            {
                throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeTextInvalid);
            }

            base.CreateBars();

            this.Encode();

        }


        protected void Encode()
        {

            int i;
            string str;

            StringBuilder bars = new StringBuilder();

            char ch = '0';

            // Only the first 20 slots are used; each one ends up as a digit, a hyphen or a shift
            // letter.
            char[] assembly = new Char[23];

            // str[3] and str[7] are only read when the text is long enough to hold them.
            str = this.GetText().ToUpperInvariant();

            // Remove(3, 1) drops only the hyphen, so the rest of the text is kept for the
            // next test.
            if (str.Length > 3 && str[3] == '-')
            {
                str = str.Remove(3, 1);
            }
            if (str.Length > 7 && str[7] == '-')
            {
                str = str.Remove(7, 1);
            }

            // Empty slots are filled with 'd', so short input is padded out to exactly 20 symbols.
            for (i = 0; i < 20; i++)
            {
                assembly[i] = 'd';
            }

            i = 0;
            int num2 = 0;
            do
            {
                if (((str[i] >= '0') && (str[i] <= '9')) || (str[i] == '-'))
                {
                    assembly[num2] = str[i];
                    num2++;
                }
                else
                {
                    // A letter becomes two slots: a shift symbol followed by a digit. For example,
                    // 'C' becomes 'a','2' and 'M' becomes 'b','2'.
                    if ((str[i] >= 'A') && (str[i] <= 'J'))
                    {
                        assembly[num2] = 'a';
                        assembly[num2 + 1] = (char)(str[i] - 'A' + '0');
                        num2 = (num2 + 2);
                    }
                    if ((str[i] >= 'K') && (str[i] <= 'T'))
                    {
                        assembly[num2] = 'b';
                        assembly[num2 + 1] = (char)(str[i] - 'K' + '0');
                        num2 = (num2 + 2);
                    }
                    if ((str[i] >= 'U') && (str[i] <= 'Z'))
                    {
                        assembly[num2] = 'c';
                        assembly[num2 + 1] = (char)(str[i] - 'U' + '0');
                        num2 = (num2 + 2);
                    }
                }
                i++;
            }
            while ((i < str.Length) && (num2 < 20));



            bars.Append("11101010000");
            int num4 = 0;
            i = 0;


            for (; i < 20; i++)
            {
                // The check weight is the symbol's index in the pattern lookup, so 'a' through
                // 'd' weigh 11 through 14, matching the values of the check letters below.
                int value = "0123456789-abcdefgh".IndexOf(assembly[i]);
                bars.Append(charPatterns[value]);
                num4 += value;
            }

            // Check value = (19 - sum mod 19) mod 19. For example, a sum of 40 gives 19 - 2 = 17,
            // and a sum of 38 gives 0.
            int num5 = 19 - (num4 % 19);
            if (num5 == 19)
            {
                num5 = 0;
            }
            if (num5 <= 9)
            {
                ch = (char)(num5 + 0x30);
            }
            if (num5 == 10)
            {
                ch = '-';
            }
            // Values 11 to 18 become 'a' through 'h', all of which exist in the pattern lookup.
            if (num5 >= 11)
            {
                ch = (char)((num5 - 11) + 0x61);
            }

            bars.Append(charPatterns["0123456789-abcdefgh".IndexOf(ch)]);
            bars.Append("1101011101011");

            for (i = 0; i < bars.Length; i++)
            {
                this.AddStartStopChar(bars[i]);
            }

            if (this.GetHumanReadable())
            {
                this.SetLabel(this.GetText());
            }



        }

    }

}
