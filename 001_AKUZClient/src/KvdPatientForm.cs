/*
 * Holds the criteria for a patient search as a nested struct, split into name-and-birth fields and
 * address fields. Each group is reported empty only when all its string fields are null. The birth
 * field is parsed by a lenient date reader that accepts short numeric forms.
 */
using System;
using VCLib.Common;
using VCLib.Controls;
using System.Windows.Forms;
using AKUZ.Entities;
using FIAS.Entities;
using AKUZ.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
    public partial class KvdPatientForm : AKUZDataForm
    {
        private struct KvdSearchParam
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            public string BirthNum;
            public string Street;
            public string House;
            public string Block;
            public string Flat;
            public int? Sex;

            public bool IsPatientEmpty
            {
                // Only null counts as absent, so an empty string makes the group non-empty.
                get { return LastName == null && FirstName == null && FatherName == null && BirthNum == null; }
            }

            public bool IsAddressEmpty
            {
                get { return Street == null && House == null && Block == null && Flat == null; }
            }

            public bool IsEmpty
            {
                // Sex is not part of this check.
                get { return IsPatientEmpty && IsAddressEmpty; }
            }

            internal bool TryParseBirthday(out DateTime dt)
            {
                return TryParseDate(BirthNum, out dt);
            }

            public static bool TryParseDate(string date, out DateTime dt)
            {
                var result = false;
                if (!string.IsNullOrEmpty(date))
                {
                    date = date.Trim();
                    switch (date.Length)
                    {
                        case 2:
                        case 4:
                            // Two or four characters are read as a year alone, e.g. "1980" becomes
                            // "01.01.1980".
                            date = "01.01." + date;
                            break;
                        case 6:
                        case 8:
                            // Inserting at 4 first keeps index 2 valid: "150380" becomes
                            // "1503.80", then "15.03.80".
                            date = date.Insert(4, ".").Insert(2, ".");
                            break;
                    }
                    result = DateTime.TryParse(date, out dt);
                }
                else
                {
                    // Blank or null input returns false with MinValue.
                    dt = DateTime.MinValue;
                }
                return result;
            }
        }
    }
}
