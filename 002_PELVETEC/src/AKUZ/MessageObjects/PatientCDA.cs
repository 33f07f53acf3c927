/*
 * Holds one patient's names, birthday, sex, two addresses, Snils and phone numbers as public text
 * fields, with no checks on format.
 */
using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
        public class PATIENTCDA
        {
            public string PrimaryKeyAsString;
            public string FirstName;
            public string LastName;
            public string FatherName;
            public string Birthday;
            public string Sex;
            public string AddressReal;
            public string AddressLegal;
            public string Snils;
            /// <summary>
            /// Stays null until a list is assigned.
            /// </summary>
            public List<string> phoneNumbers;

        }
}
