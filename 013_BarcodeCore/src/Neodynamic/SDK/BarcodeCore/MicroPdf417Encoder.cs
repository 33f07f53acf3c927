/*
 * Builds the codeword sequence for a Micro PDF417 symbol from the current text and picks a table
 * entry for it. The text is expanded, encoded to a bit string, packed into bytes and turned into
 * codewords after a leading 920. The first table entry whose column 0 equals CompactionMode and
 * whose capacity in column 4 covers the count is chosen. The data is then padded with 900,
 * error-correction codewords are appended and the grid is built.
 */
using System;
using System.Collections.Generic;

namespace Neodynamic.SDK.BarcodeCore
{
    internal sealed class MicroPdf417Encoder : MicroPdf417Base
    {
        internal short CompactionMode = 2;

        public MicroPdf417Encoder()
        {
        }

        protected override bool SelectMicroVersion()
        {
            // Null or empty text returns false before any state is changed.
            if (GetText() == null || GetText().Length == 0)
                return false;

            mCodewordsArray = new System.Collections.ArrayList();
            mCodewordsArray.Add(920);

            int iVersion, i;

            string bits013 = TelepenEncoder.Encode(Gs1128Barcode2.ExpandApplicationIds(GetText()), 2, CompactionMode).BitString;

            // Integer division drops trailing bits that do not fill a byte, so 20 bits give 2
            // bytes.
            int numOfBytes = bits013.Length / 8;
            byte[] newPanel2Encoded = new byte[numOfBytes];

            for (i = 0; i < numOfBytes; i++)
                newPanel2Encoded[i] = System.Convert.ToByte(bits013.Substring(i * 8, 8), 2);

            mCodewordsArray.AddRange(Encode_RoundedPercentageToANC(newPanel2Encoded));

            // The count includes the leading 920.
            int dataCWs = mCodewordsArray.Count;

            for (iVersion = 0; iVersion < 34; iVersion++)
            {
                if (MicroPdfTable_Dimensions[iVersion][0] == CompactionMode && MicroPdfTable_Dimensions[iVersion][4] >= dataCWs)
                    break;
            }

            // Reached only when all 34 entries fail the test.
            if (iVersion == 34)
                throw new Exception();

            mNumOfRows = MicroPdfTable_Dimensions[iVersion][0];
            mNumOfColumns = MicroPdfTable_Dimensions[iVersion][1];

            GetProperties().Add(ResourceStrings.LookupString(641613781), mNumOfRows);
            GetProperties().Add(ResourceStrings.LookupString(641613761), mNumOfColumns);

            // For example, a capacity of 20 with 17 data codewords adds 3 fill codewords.
            int numOfFillChars = MicroPdfTable_Dimensions[iVersion][4] - dataCWs;

            if (numOfFillChars > 0)
            {
                //add filling characters
                for (i = 0; i < numOfFillChars; i++)
                    mCodewordsArray.Add(900);
            }

            int numOfEC_CWs = MicroPdfTable_Dimensions[iVersion][3];

            // The snapshot is taken after padding, so error correction covers the fill codewords
            // too.
            int[] dataCodewordsToEncode = (int[])mCodewordsArray.ToArray(typeof(int));

            mCodewordsArray.AddRange(Encode_ReedSolomonRC(dataCodewordsToEncode, GF717_AI, numOfEC_CWs, MicroPdfTable_Dimensions[iVersion][5]));

            // The table index is zero-based, so the version passed is the index plus one.
            BuildMatrixGrid((MicroPdf417Version)(iVersion + 1));

            return true;
        }
    }
}
