/*
 * Turns a numeric value into the width string of a DataBar Limited symbol. ConvertToCharacters
 * splits the value into two parts and finds each part's group with GetGroup. It divides the offset
 * inside the group into two sub-values using the group's multiplier, and EncodeGroup turns them
 * into interleaved widths from the group's width tables. CalculateChecksum weights both encodings
 * into a value 0 to 88 that selects a check pattern from Patterns. The result is a resource
 * string, group one, the check pattern, group two and the resource string again; the per-group
 * tables are all indexed by the same group number.
 */
using System.Text;

namespace Neodynamic.SDK.BarcodeCore
{
    /// <summary>
    /// Overrides the DataBar14 steps for group lookup, element widths, checksum and assembly. Every
    /// per-group table below is indexed by the group number 0 to 6 that GetGroup returns.
    /// </summary>
    internal sealed class DataBarLimited : DataBar14
    {
        /// <summary>
        /// Sum of all previous value bytes per Encoding group
        /// </summary>
        protected int[] GroupValues = new int[] { 0, 183064, 820064, 1000776, 1491021, 1979845, 1996939 };

        /// <summary>
        /// Possible sums per group
        /// </summary>
        protected int[] GroupMultipliers = new int[] { 28, 728, 6454, 203, 2408, 1, 16632 };

        /// <summary>
        /// Number of modules in a bar/space character
        /// </summary>
        protected int[] TopBarWidths = new int[] { 17, 13, 9, 15, 11, 19, 7 };
        /// <summary>
        /// Each top and bottom bar pair sums to 26 (17 + 9, 13 + 13, 9 + 17, and so on), so only
        /// the split between the two halves changes with the group.
        /// </summary>
        protected int[] BottomBarWidths = new int[] { 9, 13, 17, 11, 15, 7, 19 };

        /// <summary>
        /// Number of modules in a bar/space character (still narrow bars)
        /// </summary>
        protected int[] TopSpaceWidths = new int[] { 6, 5, 3, 5, 4, 8, 1 };
        /// <summary>
        /// Each top and bottom space pair sums to 9 (6 + 3, 5 + 4, 3 + 6, and so on).
        /// </summary>
        protected int[] BottomSpaceWidths = new int[] { 3, 4, 6, 4, 5, 1, 8 };

        /// <summary>
        /// Weightings used in the check character calculation
        /// </summary>
        protected int[,] WeightTable = new int[,] { { 1, 3, 9, 27, 81, 65, 17, 51, 64, 14, 42, 37, 22, 66 }, { 20, 60, 2, 6, 18, 54, 73, 41, 34, 13, 39, 28, 84, 74 } };

        /// <summary>
        /// Holds 89 entries, one for each checksum value 0 to 88 that CalculateChecksum returns.
        /// ConvertToCharacters places the selected entry between the two group encodings.
        /// </summary>
        protected string[] Patterns = new string[] {
		 "111313321232111422112231113213222231", "113123221322111422211221113213122221", "113321221212111422112221113123222231", 
		 "111422121132112231222121113123122221", "111423211211111423211221112213212221", "113422111312111423111221111213212221", 
		 "111422121213112231121211113313122221", "113422111213111423121211111313122221", "113422111213112231211211111313122221", 
		 "111412231122211314323121111123221222", "111413221121211413233121111122321222", "111311321132211323333121111123123222", 
		 "111412231211211314332211111123322122", "111413221211211413233211111122321222", "111311321222211323233211111123123222", 
		 "111412231121112231322211111213322122", "111413221121112222333211111212321222", "113312131122212132333211111123122222", 
		 "113312131221212141323121111123122222", "113412121122212141323211111123122122", "113312131221212132333121111123122122", 
		 "113312131221212141332211111123122222", "113312131221212141332211111123122222", "113412121122212141332211111123122122", 
		 "113312131221212132333121111123122122", "113121131132221214323121111123121222", "113221121131221214323211111123121222", 
		 "111311231222112132332221111123123122", "113221121222112141332211111123121222", "111321221222212231332211111123123122", 
		 "113311231221212132332221111123123122", "113221121121212222323121111212121222", "113221121221212231322211111212121222", 
		 "111321231122112231322221111213123122", "111321231222112213332211111213123122", "113321131122212213332211111213123122", 
		 "113221121122212222323211111212121222", "111211323121211214323232111132111222", "111211323221211223323212111132111222", 
		 "111321313221211223321222111132113122", "113211213121211223323212111132111222", "113211213221211232322212111132113122", 
		 "113321313221211232321222111132113122", "111211323112212123323212111131131222", "111211323212212132322212111131131222", 
		 "111321313212212132321222111131131222", "113221213112212132321222111131131222", "113321313212212123323212111131131222", 
		 "111311233323111133232212121121132122", "111322133213111142232212121222132122", "111411133313111142231222121322132122", 
		 "111322133123311133232212121131232122", "111411133213311142232212121132232122", "111411133313311133232212121131232122", 
		 "111322132323211142231222121131132122", "111411132313211142231222121231232122", "111411132323211133232212121131132122", 
		 "111211233313112123231222121132132122", "111222133213112123231232121212132122", "111322133213112132231222121122132122", 
		 "111322133213112123232212121112132122", "111211233313112132232212121122132122", "111222133213112132232222121112132122", 
		 "111322133123312123231232121121132122", "111222133213312123231232121121132122", "111322133213312132231232121111132122", 
		 "111322133123312132231322121111132122", "111322132323212123232212121121132122", "111222132323212123232222121112132122", 
		 "113122112212212122323322121131121222", "113222122112212122323212121131221222", "113322122112212123321222121131221222", 
		 "113122112212211232322222121131221222", "113222122112211232322212121131221222", "113322122112211232323212121131221222", 
		 "113122112211212123322322121131121222", "113122112212212113323322121131122122", "113122112212212122322322121131221222", 
		 "113122112212212122323212121131221222", "111232222111213121321223211131223112", "111332222211212131221223211131223112", 
		 "111332222211211212321323211131223112", "111232222111213131322212211131223112", "111332222211212131322213211131223112", 
		 "111332222111211212322213211131223112", "111232222112213113222231211131222212", "111232222212213122222231211131222212", 
		 "111332222212211122222331211131222212", "111232222211212122222322221131222212"};

        public DataBarLimited()
            : base()
        {
        }

        protected override short GetCodeLevel()
        {
            return 3;
        }

        protected override int GetDataCharCount()
        {
            return 7;
        }

        protected override string ConvertToCharacters(long data)
        {

            // For composite symbols the value is shifted by these two constants before the split.
            // A shifted value below zero gives a negative remainder, which GetGroup rejects.
            if (this.CompositeType > 0)
            {
                data -= 10000000000000;
                data += 2015133531096;
            }


            int counter_1, counter_2;
            int Value_0 = 2013571;

            // Splits the value by 2013571, one more than the top of the last group. The remainder
            // therefore always lands in 0 to 2013570, which GetGroup covers, while a quotient
            // above 2013570 or a negative value gets -1.
            long Q_A = data / (long)Value_0;
            long Q_B = data % (long)Value_0;

            int intValue_A = (int)Q_A;
            int intValue_B = (int)Q_B;

            counter_1 = GetGroup(intValue_A);
            counter_2 = GetGroup(intValue_B);

            if (counter_1 == -1 || counter_2 == -1) throw new BarcodeException(BarcodeException.BarcodeExceptions.BarcodeTextInvalid);

            // Example: a part of 200000 is in group 1 with offset 16936; dividing by the
            // multiplier 728 gives 23, remainder 192. Group 5 has multiplier 1, so its second
            // value is always 0.
            int G_Value = (intValue_A - GroupValues[counter_1]) / GroupMultipliers[counter_1];
            int R_Value = (intValue_A - GroupValues[counter_1]) % GroupMultipliers[counter_1];

            int G_Value_B = (intValue_B - GroupValues[counter_2]) / GroupMultipliers[counter_2];
            int R_Value_B = (intValue_B - GroupValues[counter_2]) % GroupMultipliers[counter_2];

            // Both encodings are stored in the base-class fields before the checksum reads them.
            this.GroupOneEncoding = EncodeGroup(1, counter_1, G_Value, R_Value);
            this.GroupTwoEncoding = EncodeGroup(2, counter_2, G_Value_B, R_Value_B);

            int c_ind = CalculateChecksum(new string[] { this.GroupOneEncoding, this.GroupTwoEncoding });

            this.LeftCheckCharacter = Patterns[c_ind];

            // The resource string is appended at both ends, around group one, the check pattern
            // and group two.
            StringBuilder sb = new StringBuilder(ResourceStrings.LookupString(641605232)); //data separator

            sb.Append(this.GroupOneEncoding);
            sb.Append(this.LeftCheckCharacter);
            sb.Append(this.GroupTwoEncoding);
            sb.Append(ResourceStrings.LookupString(641605232)); //data separator

            return sb.ToString();
        }

        /// <summary>
        /// Returns the group whose range holds q, or -1 for negative values and for anything above
        /// 2013570. The ranges are contiguous: each one ends one below the next entry of
        /// GroupValues.
        /// </summary>
        protected int GetGroup(int q)
        {
            if (q >= 0)
            {
                if (q <= 183063)
                {
                    return 0;
                }
            }

            if ((q >= 183064) && (q <= 820063))
            {
                return 1;
            }

            if ((q >= 820064) && (q <= 1000775))
            {
                return 2;
            }

            if ((q >= 1000776) && (q <= 1491020))
            {
                return 3;
            }

            if ((q >= 1491021) && (q <= 1979844))
            {
                return 4;
            }

            if ((q >= 1979845) && (q <= 1996938))
            {
                return 5;
            }

            if ((q >= 1996939) && (q <= 2013570))
            {
                return 6;
            }

            return -1;
        }

        protected override string EncodeGroup(int side, int group, int oddValue, int evenValue)
        {

            // The odd value uses the top tables with a last argument of 1, and the even value uses
            // the bottom tables with 0. The two results are interleaved digit by digit, top first,
            // over the length of the top array.
            int[] gs = ComputeWidths(oddValue, this.TopBarWidths[group], this.TopSpaceWidths[group], 1);
            int[] rs = ComputeWidths(evenValue, this.BottomBarWidths[group], this.BottomSpaceWidths[group], 0);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < gs.Length; i++)
            {
                sb.Append(gs[i].ToString());
                sb.Append(rs[i].ToString());
            }


            return sb.ToString();
        }

        /// <summary>
        /// Multiplies the first 14 characters of each of the first two encodings, read through
        /// ToDigitValue, by that encoding's row of WeightTable and reduces the sum mod 89. Each
        /// encoding therefore needs at least 14 characters.
        /// </summary>
        protected override int CalculateChecksum(string[] data)
        {
            int result = 0;
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 14; ++j)
                {
                    result += ToDigitValue(data[i][j]) * this.WeightTable[i, j];
                }
            }

            return result % 89;

        }
    }
}
