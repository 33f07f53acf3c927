/*
 * Event handlers for the perinatal death certificate form. Nested parts of the certificate (place
 * of death, identity document, recipient document) are edited on a clone in a separate form and
 * merged back only when that form returns an object, after which the form is marked dirty and the
 * affected controls refresh. Other handlers mark the main cause of death through an external
 * process, lock or unlock the fetus fields by delivery type, look up the registering medical
 * organisation from an attachment check, and build patient search queries. All of them read and
 * write the shared PerinatalDeathCertificate object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Config;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Client;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class PerinatalDeathCertificateForm : AKUZDataForm
    {
        private void DeathPlaceButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Working on a clone keeps the certificate untouched if the address form is
                // cancelled; an empty address is created only on the clone and reaches the
                // certificate through the merge.
                PERINATAL_DEATH_CERTIFICATE perinatal = (PERINATAL_DEATH_CERTIFICATE)PerinatalDeathCertificate.Clone();
                if (perinatal.DeathPlace == null)
                {
                    perinatal.DeathPlace = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
                }

                BaseObject obj = PriteTra.Processes.UI.OpenFormProcess.Run(perinatal.DeathPlace, true, null, this, new Path(MEDICAL_DEATH_CERTIFICATE.sipAddress)) as BaseObject;
                // A null result means the form was closed without confirming, so nothing is merged
                // or marked dirty.
                if (obj != null)
                {
                    PerinatalDeathCertificate.MergeFrom(perinatal);
                    SetDirty();
                    AdressOfDeathDbcTextBox.RefreshData();
                    DistrictOfDeathDbcComboBoxTbl.RefreshData();
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void DeathCauseAutoDetectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs only when the cause-detection tool is configured; otherwise a warning box is
            // shown and no occurrence changes.
            if (MedicalCertificateOfDeathClientModule.UsingDeathCauseAutoDetectTool)
            {
                string mainMKB = null;
                string mkbB = null;
                string mkbV = null;
                string mkbG = null;
                // Each occurrence overwrites the code for its cause kind, so a later row of the
                // same kind replaces an earlier one; the scan stops early once all four kinds have
                // a non-empty code.
                foreach (PERINATAL_DEATH_OCCURENCE death in PerinatalDeathCertificate.PerinatalDeathOccurences)
                {
                    CauseOfDeath causeOfDeath = (CauseOfDeath)death.CauseOfDeath.Value;
                    switch (causeOfDeath)
                    {
                        case CauseOfDeath.MainReason:
                            mainMKB = death.Mkb.Value;
                            break;
                        case CauseOfDeath.SequisMkbB:
                            mkbB = death.Mkb.Value;
                            break;
                        case CauseOfDeath.SequisMkbV:
                            mkbV = death.Mkb.Value;
                            break;
                        case CauseOfDeath.SurgeryMkbG:
                            mkbG = death.Mkb.Value;
                            break;
                    }
                    if (!String.IsNullOrEmpty(mainMKB) && !String.IsNullOrEmpty(mkbB) && !String.IsNullOrEmpty(mkbV) && !String.IsNullOrEmpty(mkbG))
                        break;
                }

                // Kinds that were never found are passed as null under their keys, so the process
                // always receives all four parameters.
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("mkb_a", mainMKB);
                p.Add("mkb_b", mkbB);
                p.Add("mkb_v", mkbV);
                p.Add("mkb_g", mkbG);
                VCLib.Common.Process mainDeathCauseProcess = new VCLib.Common.Process("GetMainDeathCauseProcess", p);
                List<string> result = (List<string>)mainDeathCauseProcess.Run()[mainDeathCauseProcess];

                // Every occurrence is reset: MainReason becomes true if its code equals any code
                // returned by the process and false otherwise, so a previous selection is cleared.
                foreach (PERINATAL_DEATH_OCCURENCE death in PerinatalDeathCertificate.PerinatalDeathOccurences)
                {
                    bool mainCauseOfDeath = false;
                    foreach (string mkbCode in result)
                    {
                        if (String.Equals(death.Mkb.Value, mkbCode))
                        {
                            death.MainReason.Value = true;
                            mainCauseOfDeath = true;
                            break;
                        }
                    }
                    if (!mainCauseOfDeath)
                    {
                        death.MainReason.Value = false;
                    }
                }

                DeathCausesDbcListView.RefreshData();
                SetDirty();
            }
            else
            {
                MessageBox.Show("Не настроен каталог программы для определения основной причин смерти.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void DeliveryTypeComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // A null delivery type leaves both fetus fields as they are.
            if (!PerinatalDeathCertificate.DeliveryType.IsNull)
            {
                // Delivery type 0 locks the fetus count and serial number and clears their values;
                // any other type unlocks them but keeps what was entered.
                if (PerinatalDeathCertificate.DeliveryType.Value == 0)
                {
                    FetusesCountNumBox.ForceReadOnly = true;
                    SerialNumberFetusNumBox.ForceReadOnly = true;
                    PerinatalDeathCertificate.FetusesNumber.IsNull = true;
                    PerinatalDeathCertificate.FetusSerialNumber.IsNull = true;
                }
                else
                {
                    FetusesCountNumBox.ForceReadOnly = false;
                    SerialNumberFetusNumBox.ForceReadOnly = false;
                }
                FetusesCountNumBox.RefreshData();
                SerialNumberFetusNumBox.RefreshData();
            }
        }

        private void EditDocumentButton_Click(object sender, EventArgs e)
        {
            // The form's own ForceReadOnly is passed on, so the document form opens read-only when
            // this form is. The "as" casts give null when the form is cancelled, and then nothing
            // is merged.
            MEDICAL_DEATH_CERTIFICATE page = PerinatalDeathCertificate.Clone() as MEDICAL_DEATH_CERTIFICATE;
            page = PriteTra.Processes.UI.OpenFormProcess.Run(page, true, "deathDocumentRecipient", this, null, ForceReadOnly) as MEDICAL_DEATH_CERTIFICATE;
            if (page != null)
            {
                PerinatalDeathCertificate.MergeFrom(page);
                SetDirty();
                RefreshData();
            }
        }

        private void CheckMoAttachmentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Name, birthday and SNILS are added to the fetch list and fetched before they are
            // read below, so the values passed to the check are loaded.
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaLastName));
            pc.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaFirstName));
            pc.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaFatherName));
            pc.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaBirthday));
            pc.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaSNILS));

            PerinatalDeathCertificate.FetchAttributes.Add(pc);
            PerinatalDeathCertificate.Fetch(false);
            // Empty name parts become empty strings; the birthday is read without an emptiness
            // check.
            String lastName = PerinatalDeathCertificate.LastName.IsEmpty ? String.Empty : PerinatalDeathCertificate.LastName.Value;
            String firstName = PerinatalDeathCertificate.FirstName.IsEmpty ? String.Empty : PerinatalDeathCertificate.FirstName.Value;
            String fatherName = PerinatalDeathCertificate.FatherName.IsEmpty ? String.Empty : PerinatalDeathCertificate.FatherName.Value;
            DateTime birthday = PerinatalDeathCertificate.Birthday.Value;

            // Today's local date is passed as the date of the check, and a missing or empty SNILS
            // is sent as an empty string.
            object result = ImportPatientPolisysProcess.Run(lastName, firstName, fatherName, null, null, birthday, AKUZ.Entities.LocalConfiguration.GetDateTime().Date,
                null, PerinatalDeathCertificate.SNILS == null || PerinatalDeathCertificate.SNILS.IsEmpty ? String.Empty : PerinatalDeathCertificate.SNILS.Value, null, null);

            // A string result is shown as the message itself; otherwise the result is treated as a
            // list of hashtables.
            if (result is string)
            {
                StringBuilder resultMessage = new StringBuilder("Результаты проверки:");
                resultMessage.AppendLine();
                if (result is string)
                {
                    resultMessage.AppendLine(result as string);
                }
                else
                {
                    resultMessage.AppendLine("Данные застрахованного лица не найдены");
                }
                MessageBox.Show(this, result as string, "Поиск данных застрахованного лица", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Every branch inside the loop ends with break, so only the first returned item is
                // examined.
                List<Hashtable> resultList = result as List<Hashtable>;
                if (resultList != null && resultList.Count > 0)
                    foreach (Hashtable item in resultList)
                    {
                        string mcod = item["LpuCode"] as string;
                        // A missing or empty LpuCode shows a message and leaves the registration
                        // organisation unchanged.
                        if (mcod != null && !String.IsNullOrEmpty(mcod))
                        {
                            if (mcod.Length >= 6)
                            {
                                // The organisation is looked up by the first six characters of the
                                // returned code, and only codes of at least six characters get
                                // this far; for example "1234567" is looked up as "123456".
                                Criterion cr = new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(mcod.Substring(0, 6)));
                                // Only the organisation name is requested, and the first matching
                                // row becomes the certificate's registration organisation.
                                Query query = new Query("AKUZ.LPU_MAIN", cr);
                                query.ReturnAttributes.Add(LPU_MAIN.siaName);
                                QueryResult qr = query.Run();
                                if (qr.Count > 0)
                                {
                                    PerinatalDeathCertificate.MoRegistration = (LPU_MAIN)qr[0];
                                    MoRegistrationVCLibLinkBox.RefreshData();
                                    SetDirty();
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("Не найдена МО. В результате проверки прикрепления в ТФОМС получен код: " + mcod);
                                    break;
                                }
                            }
                            else
                            {
                                MessageBox.Show("В результате проверки прикрепления в ТФОМС получен некорректный код МО: " + mcod);
                                break;
                            }
                        }
                        else
                        {
                            MessageBox.Show("В результате проверки прикрепления в ТФОМС не найден код МО");
                            break;
                        }
                    }
            }
        }

        private void PatientDocButton_Click(object sender, EventArgs e)
        {
            // Same clone, edit and merge pattern as the other document buttons, here opening the
            // identity document view of the certificate.
            MEDICAL_DEATH_CERTIFICATE page = (MEDICAL_DEATH_CERTIFICATE)PerinatalDeathCertificate.Clone();
            page = (MEDICAL_DEATH_CERTIFICATE)PriteTra.Processes.UI.OpenFormProcess.Run(page, true, "PatientDocument", this, null);
            if (page != null)
            {
                PerinatalDeathCertificate.MergeFrom(page);
                SetDirty();
                RefreshData();
            }
        }

        private void FindRecipientButton_Click(object sender, EventArgs e)
        {
            SearchCard(SearchTextBox);
        }

        /// <summary>
        /// Both search boxes share this method, and the box passed in decides whether the query
        /// feeds the mother's data or the recipient.
        /// </summary>
        private void SearchCard(DbcTextBox textbox)
        {
            if (!String.IsNullOrEmpty(textbox.Text))
            {
                // The raw text is stored in the searchText field before normalisation; ё and Ё are
                // replaced with е and the text is split on spaces, so input of only spaces yields
                // no words and the search stops.
                searchText = textbox.Text;
                string[] winds = Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (winds.Length == 0) return;
                Query query = new Query("AKUZ.PATIENT");
                // Besides the name parts and birthday, the query returns identity document fields,
                // SNILS, and the full, free-text and location parts of both the actual and the
                // registered address.
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(new Path(PATIENT.siaFIO));
                query.ReturnAttributes.Add(new Path(PATIENT.siaLastName));
                query.ReturnAttributes.Add(new Path(PATIENT.siaFirstName));
                query.ReturnAttributes.Add(new Path(PATIENT.siaFatherName));
                query.ReturnAttributes.Add(new Path(PATIENT.siaBirthday));
                query.ReturnAttributes.Add(new Path(PATIENT.siaPolicyOmsNumber));
                query.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueDate));
                query.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueOrg));
                query.ReturnAttributes.Add(new Path(PATIENT.siaDocSeries));
                query.ReturnAttributes.Add(new Path(PATIENT.siaDocIssueOrgNumber));
                query.ReturnAttributes.Add(new Path(PATIENT.siaDocNumber));
                query.ReturnAttributes.Add(new Path(PATIENT.sipDocType));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipSNILS, SNILS.siaSnils }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFreeAddressString }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressReal, PATIENT_ADDRESS.sichLocation }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFreeAddressString }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation }));
                query.ReturnAttributes.Add(new Path(new ILexem[] { PATIENT.sipDocType, BaseObject.SSDisplayName }));
                Criteria criteria = new Criteria();
                // Dashes and spaces are removed first, so "123-456-789 01" and "12345678901" are
                // both treated as an 11-digit SNILS.
                string onlyNumber = searchText.Replace("-", "").Replace(" ", "");
                if (onlyNumber.Length == 11 && Regex.IsMatch(onlyNumber, @"^\d+$"))
                {
                    // The digits are reformatted to the stored SNILS pattern. Inserting from the
                    // right keeps the earlier indexes valid: "12345678901" becomes "123456789 01",
                    // then "123456-789 01", then "123-456-789 01".
                    criteria.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(onlyNumber.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                }
                else
                {
                    // Any other text is turned into name and birthdate criteria word by word.
                    CriteriaForSearching(winds, criteria);
                }
                query.Condition = criteria;
                // The query fetches at most two patients.
                query.Top = 2;
                if (textbox == SearchMotherDbcTextBox)
                {
                    // The two checks are independent, so a box that is neither search box builds a
                    // query and does nothing with it.
                    GetMotherInfo(textbox, query);
                }
                if (textbox == SearchTextBox)
                {
                    GetRecipient(textbox, query);
                }
            }
        }

        /// <summary>
        /// With the plain "{0}" card number display format, leading zeros are removed before
        /// matching, so "000123" is looked up as "123"; any other format matches the text as typed.
        /// It always returns true.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart(new char[] { '0' });
            lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
            return true;
        }

        private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            // Если это год то задаем диапазон дат
            if (number >= 0 && number <= 99 || number > 1900 && number <= DateTime.Today.Year)
            {
                // A year becomes a half-open range from 1 January of that year to 1 January of the
                // next; for example 1985 matches birthdays from 1985-01-01 inclusive up to
                // 1986-01-01 exclusive.
                DateTime first = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                DateTime second = DateTime.Parse("01-01-" + (first.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(first), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(second), CriterionOperator.Less));
            }
            else
            {
                DateTime date;
                // Other numbers are tried as a day-month-year date with a two- or four-digit year,
                // such as "150385" or "15031985" for 15 March 1985; text that does not parse adds
                // no criterion.
                if (DateTime.TryParseExact(snum, new string[] { "ddMMyy", "ddMMyyyy" }, null, System.Globalization.DateTimeStyles.None, out date))
                {
                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(date)));
                }
            }
        }
    }
}
