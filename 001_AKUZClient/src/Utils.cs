/*
 * Wraps the report library's generate, open and print calls and adds patient lookup helpers for
 * forms. FindPatientByAddress searches by real or legal address. IntellectualFindPatient parses a
 * search box's text and decides which query to build: a scanned code, SNILS, a certificate, a
 * policy, a birth date, a card number or name parts. Both lookups ask for at most two rows. One
 * match is returned directly. Two or more open a modal list filtered by the same condition so the
 * user can pick. Smaller helpers convert numbers to Roman numerals, re-indent XML and map Cyrillic
 * keyboard characters to Latin.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using AKUZ.Entities;

using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Globalization;


namespace AKUZ.Client
{
    public static partial class Utils
    {
        /// <summary>
        /// Passes straight through to VCLib.Client.Utils with false as the extra trailing flag. The
        /// caller never sees that flag.
        /// </summary>
        internal static VCLib.Common.Collections.ReportResults GenerateReport(object reportObject, string templName)
        {
            return VCLib.Client.Utils.GenerateReport(reportObject,templName,false);
        }
        /// <summary>
        /// Same pass-through, with false as the fifth argument after the two fetch flags.
        /// </summary>
        internal static VCLib.Common.Collections.ReportResults GenerateReport(object reportObj, string templName, bool needFetch, bool smartFetch)
        {
            return VCLib.Client.Utils.GenerateReport(reportObj,templName,needFetch,smartFetch,false);
        }
        /// <summary>
        /// The OpenFile and Print overloads below add nothing of their own. Each forwards its
        /// arguments unchanged to the same-named library method.
        /// </summary>
        internal static void OpenFile(VCLib.Common.Collections.ReportResult res, bool bPrint)
        {
            VCLib.Client.Utils.OpenFile(res,bPrint);
        }
        internal static void OpenFile(VCLib.Common.Collections.ReportResult res, bool bPrint, bool readOnly, string printerName)
        {
            VCLib.Client.Utils.OpenFile(res,bPrint,readOnly,printerName);
        }
        internal static void Print(object reportObj, string templName)
        {
            VCLib.Client.Utils.Print(reportObj,templName);
        }
        internal static void Print(object reportObj, string templName, bool bPrint)
        {
            VCLib.Client.Utils.Print(reportObj,templName,bPrint);
        }
        internal static void Print(object reportObj, string templName, bool bPrint, bool readOnly)
        {
            VCLib.Client.Utils.Print(reportObj, templName, bPrint, readOnly);
        }
        internal static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly)
        {
            VCLib.Client.Utils.Print(reportObj, templName, needFetch, smartFetch, bPrint, readOnly);
        }

        internal static void Print(object reportObj, string templName, bool needFetch, bool smartFetch, bool bPrint, bool readOnly, string entityName)
        {
            VCLib.Client.Utils.Print(reportObj, templName, needFetch, smartFetch, bPrint, readOnly, entityName);
        }

        #region Поиск пациента по адресу
        /// <summary>
        /// Поиск пациента по адресу без полей KLADRCode, AOGUID
        /// </summary>
        /// <param name="address"></param>
        /// <param name="addPaths"></param>
        /// <returns></returns>
        public static PATIENT FindPatientByAddress(PATIENT_ADDRESS address, PriteTra.Expression.PathsCollection addPaths = null)
        {
            //поиск пациента по адресу
            var criteriaPath = new PriteTra.Expression.QueryValue
            {
                EntityName = PATIENT._Entity,
                Value = PATIENT.siaPatientID,
                Condition = GetPatientCriteria(PATIENT.sipAddressReal, address)
            };

            // This subquery mirrors the previous one but matches the legal address instead of the
            // real one. A patient is found if either address fits.
            var criteriaPath2 = new PriteTra.Expression.QueryValue
            {
                EntityName = PATIENT._Entity,
                Value = PATIENT.siaPatientID,
                Condition = GetPatientCriteria(PATIENT.sipAddressLegal, address)
            };
            
            // The patient ID must be in the union of both subqueries' ID sets, so one criterion
            // covers both address kinds.
            var critParams = new PriteTra.Expression.Criterion(PATIENT.siaPatientID,
                new PriteTra.Expression.LexemList(new[] { criteriaPath, criteriaPath2 }), PriteTra.Expression.CriterionOperator.In);

            // Top = 2 is enough to tell "exactly one" from "more than one" without loading every
            // match.
            var queryPatient = new PriteTra.Expression.Query(PATIENT._Entity)
            {
                Top = 2,
                ReturnAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(
                    PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu)),
                Condition = critParams
            };
            queryPatient.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate)); //для проверки "не действителен"
            queryPatient.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sipSNILS,SNILS.siaSnils)); //для отчёта
            // Extra paths from the caller are appended after the fixed ones. A null collection
            // leaves the fixed set as is.
            if (addPaths != null)
                queryPatient.ReturnAttributes.Add(addPaths);

            var resultPatient = queryPatient.Run();

            // Zero rows fall through to return null. More than one row leaves the choice to the
            // user.
            if (resultPatient.Count == 1)
                return (PATIENT)resultPatient[0];
            else if (resultPatient.Count > 1) //есть дубликат
            {
                // The list form is filtered by the same ID criterion and fetches the same
                // attributes. The user therefore sees exactly the candidate patients.
                var plistParams = new PriteTra.Common.UI.StandardListFormParameters
                {
                    Entity = PATIENT._Entity,
                    Context = "SICK_CALL_EMERGENCY_CTX",
                    PreferedFilterLexem = critParams,
                    FetchAttributes = queryPatient.ReturnAttributes,
                    SaveListState = false
                };

                // The `as` cast yields null if the dialog returns nothing or a non-patient object.
                return PriteTra.Processes.UI.OpenListProcess.OpenListModal(plistParams) as PATIENT;
            }

            return null;
        }

        /// <summary>
        /// Builds one criterion per known address part under the given address path. Example: a
        /// city and a house number with no district or street give two criteria, and district and
        /// street are left unconstrained.
        /// </summary>
        public static PriteTra.Expression.Lexem GetPatientCriteria(PriteTra.Expression.Lexem path, PATIENT_ADDRESS address)
        {
            var criteria = new PriteTra.Expression.Criteria();
            // Unlike the other parts, a missing city is not skipped. It is compared with a null
            // constant, so only addresses without a city match.
            if (address.City != null)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.sipCity), new PriteTra.Expression.BaseObjectOperand(address.City)));
            else
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.sipCity), new PriteTra.Expression.ConstOperand(null)));
            // A null district or street adds no criterion, so any value matches.
            if (address.District != null)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.sipDistrict), new PriteTra.Expression.BaseObjectOperand(address.District)));
            if (address.Street != null)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.sipStreet), new PriteTra.Expression.BaseObjectOperand(address.Street)));
            // House, block and flat are value fields checked with IsEmpty. An empty one is left
            // out of the condition.
            if (!address.House.IsEmpty)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.siaHouse), new PriteTra.Expression.ConstOperand(address.House.Value)));
            if (!address.Block.IsEmpty)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.siaBlock), new PriteTra.Expression.ConstOperand(address.Block.Value)));
            if (!address.Flat.IsEmpty)
                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(path, PATIENT_ADDRESS.siaFlat), new PriteTra.Expression.ConstOperand(address.Flat.Value)));
            return criteria;
        }
        #endregion

        #region Конвертация числа в римское представление
        private static readonly string[] Roman = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        private static readonly int[] Arabic = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        /// <summary>
        /// Greedy conversion using the paired tables above, largest value first. Example: 1994
        /// takes M (994 left), CM (94), XC (4), IV, giving MCMXCIV. Zero or negative input returns
        /// an empty string. Values over 3999 simply repeat M.
        /// </summary>
        public static string ConvertToRoman(int value)
        {
            string retVal = string.Empty;
            int x = 0;
            while (value > 0)
            {
                // y counts how many times the current table value fits into the remainder. The
                // symbol is appended that many times.
                int y = value / Arabic[x];
                for (int i = 0; i < y; i++)
                    retVal += Roman[x];
                value = value - (y * Arabic[x]);                   
                // The index cannot run past the tables because the last entry is 1. At that step
                // the remainder always drops to zero and the loop ends.
                x++;
            }
            return retVal;
        }
        #endregion



        #region Форматирование xml
        /// <summary>
        /// Re-parses the text and writes it back with indentation.
        /// </summary>
        internal static string GetFormattedXml(string xml)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // WriteNode with the reader at its start copies the whole document, including
                // attributes, into the indented writer.
                using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    using (XmlWriter writer = XmlWriter.Create(sb, settings))
                    {
                        writer.WriteNode(reader, true);
                    }
                }
                return sb.ToString();
            }
            catch
            {
                // Any failure, such as malformed XML or null input, returns the input unchanged,
                // so callers always get something to show.
                return xml;
            }
        }
        #endregion

        #region Интеллектуальный поиск пациента
        /// <summary>
        /// Returns the found or chosen patient, or null. searchTextOut holds the last text
        /// searched. The caller keeps it between calls so an unchanged box does not query again.
        /// </summary>
        internal static PATIENT IntellectualFindPatient(AKUZDataForm form, TextBox searchTextBox, bool force, ref string searchTextOut)
        { //интеллектуальный поиск пациента по данным строки поиска
            // Empty text, or text equal to the last search with force false, skips everything and
            // returns null.
            if (!string.IsNullOrEmpty(searchTextBox.Text) && (force || searchTextOut != searchTextBox.Text))
            {
                // The remembered text is updated before parsing. It is also the value returned by
                // reference, including after the Cyrillic-to-Latin conversion below.
                searchTextOut = searchTextBox.Text;

                /*
                 * Фронтальное сканирование
                 * Если код начинается на букву L (Д в русской раскладке), далее идёт код в base64, по нему процесс находит или создаёт пациента
                 */
                if (searchTextOut[0] == 'Д' || searchTextOut[0] == 'L') //Д русская и L английская
                {
                    // A leading Д or L with fewer than 300 characters is not treated as a code. It
                    // falls through to the ordinary word search.
                    if (searchTextOut.Length >= 300) //Вновь созданный код (300и хоть с запасом)
                    {
                        // Only text that starts with the Cyrillic letter is converted. The
                        // conversion throws if any character is missing from the RusToLat table.
                        if (searchTextOut[0] == 'Д')
                            searchTextOut = RusToLat(searchTextOut); // перевод из русского в английский
                        // The server process resolves the code to a patient. The paths passed as
                        // "lexem" tell it which related attributes to load with the result.
                        var getPatientByCodeMethod = new VCLib.Common.Process("GetPatientByCode", searchTextOut);

                        PriteTra.Expression.PathsCollection lexem=new PriteTra.Expression.PathsCollection();

                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate)); //для проверки "не действителен"
                        lexem.Add(PATIENT.siaBirthday);
                        lexem.Add(PATIENT.siaLastName);
                        lexem.Add(PATIENT.siaFirstName);
                        lexem.Add(PATIENT.siaFatherName);
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sipOmsPolicy, PATIENT.SSDisplayName));
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sipAddressReal, PATIENT.SSDisplayName));
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString));
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                        lexem.Add(PATIENT.siaDocument);
                        lexem.Add(new PriteTra.Expression.Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName)); //для отчета
                        
                        // In the "hearing" context the SNILS is loaded as well.
                        if (form.Context == "hearing")
                        {
                            lexem.Add(new PriteTra.Expression.Path(PATIENT.sipSNILS, SNILS.siaSnils));
                        }

                        getPatientByCodeMethod.SetParameterValue("lexem", lexem);
                        var output = getPatientByCodeMethod.Run();
                        // Any result that is not a PATIENT ends the search with null. No text
                        // search is attempted for a long code.
                        if (output[getPatientByCodeMethod] is PATIENT)
                        {
                            PATIENT pat = (PATIENT)output[getPatientByCodeMethod];
                            // A patient the process has just created gets a new ambulance card.
                            // The card number is generated from the local LPU number formats, the
                            // current local time and the card's LPU code.
                            if (pat.IsNew)
                            {
                                AMBULANCE_CARD card_ = (AMBULANCE_CARD)pat.AmbulanceCards.AddNewChild();
                                card_.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity,
                                LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                LocalConfiguration.GetDateTime(), card_.CardLpu.Code.Value);
                            }
                            return pat;
                        }
                        return null;
                    }
                   
                }
                
                // The letter ё is folded into е in both cases before splitting on spaces. Runs of
                // spaces give no empty words.
                var words = System.Text.RegularExpressions.Regex.Replace(searchTextOut, "[ёЁ]", "е").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Text made only of spaces reaches here with no words.
                if (words.Length == 0)
                    return null;

                DateTime? date1; //дата рождения1
                DateTime? date2; //дата рождения2 (если есть)

                // The query loads the card LPU, death date and event close dates with each
                // patient, so the result list can show them.
                var query = new PriteTra.Expression.Query(PATIENT._Entity);
                query.ReturnAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(
                    PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu)); //для отчета по результату поиска и фильтра "текущая ET"
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards,
                    AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate)); //для проверки "не действителен"
                query.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards,
                    AMBULANCE_CARD.sicAmbulanceEvents,EVENT_BASE.siaCloseDate)); 
                if (form.Context == "hearing")
                {
                    query.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sipSNILS, SNILS.siaSnils));
                }

                var criteria = new PriteTra.Expression.Criteria();

                //поиск по снилс
                var snils = searchTextOut.Replace("-", "").Replace(" ", "");
                // Dashes and spaces are stripped first, so "123-456-789 01" and "12345678901" both
                // count as an 11-digit SNILS.
                if (snils.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(snils, @"^\d+$"))
                {
                    // Inserts run from right to left so earlier positions stay valid.
                    // "12345678901" becomes "123456789 01", then "123456-789 01", then
                    // "123-456-789 01".
                    criteria.Add(new PriteTra.Expression.Criterion(PATIENT.sipSNILS, new PriteTra.Expression.ConstOperand(snils.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                }
                else if (snils.Length == 12 && words.Length == 2 && System.Text.RegularExpressions.Regex.IsMatch(snils, @"^\d+$"))
                {
                    // Twelve digits split into exactly two words are read as a medical certificate
                    // series and number.
                    criteria.Add(new PriteTra.Expression.Criterion(PATIENT.siaMedCertSeries, new PriteTra.Expression.ConstOperand(words[0])));
                    criteria.Add(new PriteTra.Expression.Criterion(PATIENT.siaMedCertNumber, new PriteTra.Expression.ConstOperand(words[1])));
                }
                else
                {
                    if (words.Length == 1)
                    {
                        // One word starting with + or - and longer than the sign is a policy
                        // number. The sign is dropped, and any policy of the patient may match.
                        if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                        { //поиск по номеру полиса
                            var cr = new PriteTra.Expression.CriterionChildExists(POLICY._Entity, new PriteTra.Expression.Path(PATIENT.sicPolicys), 
                                new PriteTra.Expression.Criterion(POLICY.siaNumber, new PriteTra.Expression.ConstOperand(words[0].Substring(1))));
                            criteria.Add(cr);
                        }
                        else if (aeq(words[0],out date1,out date2,true))
                        { //поиск по дате рождения
                            // The date check runs with isFirstWord true. Only separated formats
                            // such as 12.05.1980 count, and a bare year or digit string does not.
                            // A date outside the allowed range stops the search after a message.
                            if(IsValidDate(date1))
                                SetBirthdateCriteria(date1, date2, criteria);
                            else return null;
                        }
                        else
                        {
                            PriteTra.Expression.ILexem lexem;
                            //по номеру амбулаторной карты
                            if (Regex.IsMatch(words[0], "[0-9]") && aet(words[0], out lexem)) //указание только номера, без указания букв ЛПУ
                            {
                                // Any word with a digit that is not a date is taken as an
                                // ambulance card number. The card must belong to the main LPU from
                                // local configuration.
                                var criteria1 = new PriteTra.Expression.Criteria();
                                criteria1.Add(lexem);
                                criteria1.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AMBULANCE_CARD.sipCardLpu),
                                    new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain)));
                                var pathCrit1 = new PriteTra.Expression.CriterionChildExists(AMBULANCE_CARD._Entity,
                                    new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards), criteria1);
                                criteria.Add(pathCrit1);
                            }
                            else //иначе по фамилии
                                criteria.Add(new PriteTra.Expression.Criterion(PATIENT.siaFIO, new PriteTra.Expression.ConstOperand(words[0] + '%'), PriteTra.Expression.CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // With two or more words, a leading + or - marks a policy. The first word
                        // minus its sign is the serial and the second word is the number. Any
                        // later words are ignored.
                        if (words[0][0] == '+' || words[0][0] == '-')
                        { //поиск по номеру полиса
                            var criteria1 = new PriteTra.Expression.Criteria();
                            criteria1.Add(new PriteTra.Expression.Criterion(POLICY.siaSerial, new PriteTra.Expression.ConstOperand(words[0].Substring(1))));
                            criteria1.Add(new PriteTra.Expression.Criterion(POLICY.siaNumber, new PriteTra.Expression.ConstOperand(words[1])));
                            var cr1 = new PriteTra.Expression.CriterionChildExists(POLICY._Entity, new PriteTra.Expression.Path(PATIENT.sicPolicys), criteria1);
                            criteria.Add(cr1);
                        }
                        else if (aeq(words[1], out date1, out date2))
                        { //полное ФИО и дата рождения или неполное ФИО и дата рождения
                            // A second word that is a date, including a bare year or a compact
                            // digit form, limits the search to a name starting with the first word
                            // and that birth date or year. Example: "Иванов 1980" matches names
                            // starting with Иванов born in 1980.
                            criteria.Add(new PriteTra.Expression.Criterion(PATIENT.siaFIO, new PriteTra.Expression.ConstOperand(words[0] + '%'), PriteTra.Expression.CriterionOperator.Like));
                            if (IsValidDate(date1))
                                SetBirthdateCriteria(date1, date2, criteria);
                            else return null;
                            
                        }
                        else
                        {
                            // The three variables simply hold the first, second and third words in
                            // order. They are matched in that order against the full name.
                            string firstName = words[0];
                            string middleName = words.Length > 1 ? words[1] : string.Empty;
                            string lastName = string.Empty;

                            if (words.Length > 2)
                            {
                                // A date in the third word leaves the third name part empty.
                                if (aeq(words[2], out date1, out date2,false))
                                {
                                    if (IsValidDate(date1))
                                        SetBirthdateCriteria(date1, date2, criteria);
                                    else return null;
                                }
                                else
                                {
                                    lastName = words[2];
                                    // Only a fourth word that is a date is accepted. Anything else
                                    // shows an error and returns null. Words after the fourth are
                                    // ignored.
                                    if (words.Length > 3)
                                    {
                                        if (aeq(words[3], out date1, out date2,false))
                                        {
                                            if (IsValidDate(date1))
                                                SetBirthdateCriteria(date1, date2, criteria);
                                            else return null;
                                        }
                                        else
                                        {
                                            MessageBox.Show("Ошибка поиска! Четвёртое слово в строке поиска не распознано, как дата: " + words[3], "Поиск амбулаторной карты",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return null;
                                        }
                                    }
                                }                        
                            }

                            // Each part becomes a prefix pattern, and the parts are joined by the
                            // character with code 160 (a non-breaking space). Example: words A B C
                            // give "A%", separator, "B%", separator, "C%". Two words give an empty
                            // last part, so "A%", separator, "B%", separator, "%".
                            var fio = string.Format("{1}%{0}{2}%{0}{3}%", Convert.ToChar(160), firstName, middleName, lastName);
                            criteria.Add(new PriteTra.Expression.Criterion(PATIENT.siaFIO, new PriteTra.Expression.ConstOperand(fio), PriteTra.Expression.CriterionOperator.Like));
                        }
                    }
                }

                query.Condition = criteria;
                // Two rows are enough to decide between returning directly and opening the choice
                // list.
                query.Top = 2;

                // The grey box and wait cursor are set before the query. DoEvents lets the form
                // repaint them before the blocking Run call.
                searchTextBox.BackColor = System.Drawing.Color.Gray;
                form.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                var qr = query.Run();
                if (qr.Count == 1)
                    return (PATIENT) qr[0];
                else if (qr.Count > 1)
                {
                    // The list is filtered by the same condition. GetPatientNeedAttributes appends
                    // to the query's own ReturnAttributes collection, so the list fetches those
                    // plus the report and sort fields.
                    var plistParams = new PriteTra.Common.UI.StandardListFormParameters
                    {
                        Entity = query.EntityName,
                        Context = "Поиск амбулаторной карты",
                        FetchAttributes = GetPatientNeedAttributes(query.ReturnAttributes), //для отчета по результату поиска
                        PreferedFilterLexem = query.Condition,
                        MultiSelect = false,
                        SaveListState = false
                    };

                    return (PATIENT)PriteTra.Processes.UI.OpenListProcess.OpenListModal(plistParams);
                }
            }

            return null;
        }

        /// <summary>
        /// Shows an error message and returns false when the date is before 1 January 1753 or later
        /// than the current local configuration time. A future birth date is therefore rejected.
        /// </summary>
        private static bool IsValidDate(DateTime? date)
        {
            if (date < new DateTime(1753, 1, 1) || date > LocalConfiguration.GetDateTime())
            {
                MessageBox.Show("Ошибка поиска! Дата рождения, в строке поиска, указана некорректно!", "Поиск амбулаторной карты",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private static void SetBirthdateCriteria(DateTime? date1,DateTime? date2,PriteTra.Expression.Criteria cr)
        {
            // Without date2 the birthday must match exactly. With it, the range runs from date1
            // up to date2 excluded, so a year search from 01.01.1980 to 01.01.1981 covers only
            // 1980.
            if (date2 == null)
                cr.Add(new PriteTra.Expression.Criterion(PATIENT.siaBirthday, new PriteTra.Expression.ConstOperand(date1)));
            else
            {
                cr.Add(new PriteTra.Expression.Criterion(PATIENT.siaBirthday, new PriteTra.Expression.ConstOperand(date1),
                    PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                cr.Add(new PriteTra.Expression.Criterion(PATIENT.siaBirthday, new PriteTra.Expression.ConstOperand(date2),
                    PriteTra.Expression.CriterionOperator.Less));
            }
        }

        /// <summary>
        /// Adds policy, name, birthday, sex and address paths to the given collection in place. It
        /// returns the same instance, not a copy.
        /// </summary>
        private static PriteTra.Expression.PathsCollection GetPatientNeedAttributes(PriteTra.Expression.PathsCollection pc)
        {
            pc.Add(new PriteTra.Expression.Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipOmsPolicy, POLICY.siaNumber)); //для отчета
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipOmsPolicy, POLICY.siaLastName)); //для отчета (иногородние)
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipDmsPolicy, POLICY.siaNumber)); //для отчета
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipDmsPolicy, POLICY.siaLastName)); //для отчета (иногородние)
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaLastName)); //для отчета (иногородние)
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaBirthday)); //для отчета
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaFirstName)); //для сортировки
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaLastName)); //для сортировки
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaLastName)); //для сортировки
            pc.Add(new PriteTra.Expression.Path(PATIENT.siaBirthday)); //для сортировки
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipSex)); 
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipAddressLegal)); 
            pc.Add(new PriteTra.Expression.Path(PATIENT.sipAddressReal)); 
            return pc;
        }

        /// <summary>
        /// Распознаёт в строке дату рождения или год рождения
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        internal static bool aeq(string str, out DateTime? date1, out DateTime? date2,bool isFirstWord = false)
        { 
            // Both outputs start null. date2 is set only for the year-only form, which
            // SetBirthdateCriteria turns into a range.
            date1 = date2 = null;
            var fmt = new List<string> {"dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy","dd-MM-yy"};
            // The compact forms without separators are tried only when the word is not the first.
            // A single all-digit word can then still be read as a card number.
            if (!isFirstWord)
            {
                fmt.Add("ddMMyy");
                fmt.Add("ddMMyyyy");
            }
            int year;
            // A bare number counts as a year if it is 0–99 or 1901 up to the current year.
            // Example: "1980" gives 1 January 1980 and 1 January 1981. "010180" is out of year
            // range and falls through to ddMMyy, giving 1 January 1980 as an exact date.
            if (!isFirstWord && int.TryParse(str, out year) && (year >= 0 && year <= 99 || year > 1900 && year <= LocalConfiguration.GetDateTime().Year))
            {//указание только года рождения на 1 января
                // The year is parsed in the invariant culture. Two-digit values follow that
                // culture's two-digit-year rule. date2 is built from the resulting four-digit year
                // plus one.
                date1 = DateTime.Parse("01-01-" + year,System.Globalization.CultureInfo.InvariantCulture);
                date2 = DateTime.Parse("01-01-" + (date1.Value.Year + 1), System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }

            DateTime dateTime;
            // The null format provider means the current culture supplies the calendar for parsing
            // the listed exact patterns.
            if (DateTime.TryParseExact(str, fmt.ToArray(), null, DateTimeStyles.None, out dateTime))
            {
                date1 = dateTime;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Always returns true and builds an equality criterion on the card number. When the
        /// display format is just "{0}", leading zeros are removed first, so "000123" searches for
        /// "123".
        /// </summary>
        internal static bool aet(string searchText,out PriteTra.Expression.ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');

            lexem = new PriteTra.Expression.Criterion(AMBULANCE_CARD.siaNumber, new PriteTra.Expression.ConstOperand(searchText));
            return true;
        }

        /// <summary>
		/// Relator from RUS to LAT
		/// </summary>
		internal static SortedList<char, char> Ruslat;
        /// <summary>
        /// Maps each character by its position in the second string to the character at the same
        /// position in the first string. The lookup table is built once into the static Ruslat
        /// field and reused afterwards.
        /// </summary>
        internal static string RusToLat(string rus)
        {

            string lat = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/=";
            string rusword = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня0123456789+.=";

            // The table is filled only on first use. Later calls read the cached list.
            if (Ruslat == null)
            {
                Ruslat = new SortedList<char, char>();
                for (int i = 0; i < rusword.Length; i++)
                {

                    Ruslat.Add(rusword[i], lat[i]);
                }

            }

            string result = "";
            for (int i = 0; i < rus.Length; i++)
            {
                // The indexer throws KeyNotFoundException for any character not in the table, such
                // as a space. The whole conversion then fails.
                result += Ruslat[rus[i]].ToString();
            }
            return result;
        }
        #endregion

    }

}
