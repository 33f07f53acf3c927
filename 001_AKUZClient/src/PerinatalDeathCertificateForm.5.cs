/*
 * Handles the mother and recipient sections of a perinatal death certificate form, with all reads
 * and writes going through the shared PerinatalDeathCertificate entity. The mother link fills the
 * recipient fields from the mother's data, or else from the patient on the linked ambulance card.
 * A search-criteria builder turns typed words into patient filters. GetRecipient and GetMotherInfo
 * run a patient query, let the user pick when several patients match, and copy the chosen patient
 * into the recipient or the mother fields. After every batch of writes the affected controls are
 * refreshed, because the bound text boxes do not show new entity values by themselves.
 */
using PriteTra.Client;
using PriteTra.Client.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VCLib.Collections.Hierarchical;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common.DataSource;
using VCLib.Enums;

namespace AKUZ.Client
{
    public partial class PerinatalDeathCertificateForm : AKUZDataForm
    {
        /// <summary>
        /// Selects the mother tie, then loads the certificate's related data. If the mother's last
        /// and first names are both set, her data goes into the recipient fields. Otherwise the
        /// data comes from the patient on the ambulance card reached through the child
        /// registration. A warning is shown when neither source is available.
        /// </summary>
        private void MotherLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stays true only when neither copy branch runs, and that decides whether the warning
            // at the end appears.
            var isEmpty = true;
            foreach (DbcComboBoxItem item in TiesComboBox.Items)
            {
                // The first item whose display text is "Мать" wins because of the break; if no
                // item matches, FamilyOtherTies is left unchanged.
                if (item.DisplayString == "Мать")
                {
                    PerinatalDeathCertificate.FamilyOtherTies = (EHR.Entities.EHR_RUS_7C1SKGLUAH)item.Object;
                    TiesComboBox.RefreshData();
                    break;
                }
            }

            PerinatalDeathCertificate.FetchAttributes = new PathsCollection()
            {
                new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents,
                    PATIENT_PARENTS.sipFiliation, ENUMS.siaName),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaSnils),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueDate),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocIssueOrg),
                    new Path(MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaName),
                    new Path(PERINATAL_DEATH_CERTIFICATE.sipChildRegistration,CHILD_REGISTRATION.sipMedicalcardRegistration,
                    MOVEMENT.sipEmergencyEvent,EVENT_BASE.sipAmbulanceCard),
                    new Path()
            };
            PerinatalDeathCertificate.Fetch(false);

            // The null-conditional chain yields null as soon as any link is missing, and a null
            // result skips the ambulance-card fallback.
            var MedicalcardCard = PerinatalDeathCertificate.ChildRegistration?.MedicalcardRegistration?.EmergencyEvent?.AmbulanceCard;

            // Only the two names are tested; father name and SNILS are copied as they are, even
            // when null.
            if (PerinatalDeathCertificate.MomsLastName.Value != null && PerinatalDeathCertificate.MomsFirstName.Value != null)
            {
                PerinatalDeathCertificate.RecipientsLastName.Value = PerinatalDeathCertificate.MomsLastName.Value;
                PerinatalDeathCertificate.RecipientsFirstName.Value = PerinatalDeathCertificate.MomsFirstName.Value;
                PerinatalDeathCertificate.RecipientsFatherName.Value = PerinatalDeathCertificate.MomsFatherName.Value;
                PerinatalDeathCertificate.RecipientSnils.Value = PerinatalDeathCertificate.MomsSnils.Value;

                // Series and number are copied only as a pair, so the recipient never gets one
                // part from the mother and keeps the other from before.
                if (!PerinatalDeathCertificate.MomsDocSeries.IsNull && !PerinatalDeathCertificate.MomsDocNumber.IsNull)
                {
                    PerinatalDeathCertificate.RecipientsDocumentSeria.Value = PerinatalDeathCertificate.MomsDocSeries.Value;
                    PerinatalDeathCertificate.RecipientsDocumentNumber.Value = PerinatalDeathCertificate.MomsDocNumber.Value;
                }

                if (!PerinatalDeathCertificate.MomsDocIssueDate.IsNull)
                {
                    PerinatalDeathCertificate.RecipientDocumentDate.Value = PerinatalDeathCertificate.MomsDocIssueDate.Value;
                }

                if (!PerinatalDeathCertificate.MomsDocIssueOrg.IsNull)
                {
                    PerinatalDeathCertificate.RecipientsDocumentData.Value = PerinatalDeathCertificate.MomsDocIssueOrg.Value;
                }

                RefreshControls();

                isEmpty = false;
            }
            else if (MedicalcardCard != null)
            {
                // Fallback source: the ambulance card's patient, copied with the same per-field
                // checks as the mother branch.
                PerinatalDeathCertificate.RecipientsLastName.Value = MedicalcardCard.Patient.LastName.Value;
                PerinatalDeathCertificate.RecipientsFirstName.Value = MedicalcardCard.Patient.FirstName.Value;
                PerinatalDeathCertificate.RecipientsFatherName.Value = MedicalcardCard.Patient.FatherName.Value;

                // SNILS is a separate object here, so both the object and its value are tested
                // before copying.
                if (MedicalcardCard.Patient.SNILS != null && !MedicalcardCard.Patient.SNILS.Snils.IsNull)
                {
                    PerinatalDeathCertificate.RecipientSnils.Value = MedicalcardCard.Patient.SNILS.Snils.Value;
                }

                if (!MedicalcardCard.Patient.DocSeries.IsNull && !MedicalcardCard.Patient.DocNumber.IsNull)
                {
                    PerinatalDeathCertificate.RecipientsDocumentSeria.Value = MedicalcardCard.Patient.DocSeries.Value;
                    PerinatalDeathCertificate.RecipientsDocumentNumber.Value = MedicalcardCard.Patient.DocNumber.Value;
                }

                if (!MedicalcardCard.Patient.DocIssueDate.IsNull)
                {
                    PerinatalDeathCertificate.RecipientDocumentDate.Value = MedicalcardCard.Patient.DocIssueDate.Value;
                }

                if (!MedicalcardCard.Patient.DocIssueOrg.IsNull)
                {
                    PerinatalDeathCertificate.RecipientsDocumentData.Value = MedicalcardCard.Patient.DocIssueOrg.Value;
                }

                // Refresh after the writes so the recipient controls show the copied values.
                RefreshControls();
                isEmpty = false;
            }

            // Reached with isEmpty still true only when the mother's names were missing and no
            // ambulance card was found.
            if (isEmpty)
            {
                System.Windows.Forms.MessageBox.Show("Сведения о матери отсутствуют!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Re-reads the certificate into the six recipient-section controls; call it after any code
        /// writes recipient fields.
        /// </summary>
        private void RefreshControls()
        {
            RecipientDbcTextBox.RefreshData();
            LastNameTextBox.RefreshData();
            FirstNameTextBox.RefreshData();
            FatherNameTextBox.RefreshData();
            SnilsMaskedTextBox.RefreshData();
            RecipientDocumentDbcTextBox.RefreshData();
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to normal text input.
            if (e.KeyCode == Keys.Return)
            {
                SearchCard(SearchTextBox);
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The button searches with SearchMotherDbcTextBox, while Enter in SearchTextBox
            // searches with that box.
            SearchCard(SearchMotherDbcTextBox);
        }

        /// <summary>
        /// Appends patient filters to c, choosing by word count and word shape. Callers must pass
        /// at least one non-empty word, because words[0][0] is read on both paths.
        /// </summary>
        private void CriteriaForSearching(string[] words, Criteria c)
        {
            if (words.Length == 1)
            {
                // Length above 1 means a lone "+" or "-" is not treated as a policy. For example,
                // "+123456" becomes a policy-number filter on "123456".
                if (words[0].Length > 1 && (words[0][0] == '+' || words[0][0] == '-'))
                {
                    var policyCrit = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber, words[0].Substring(1)));
                    c.Add(policyCrit);
                }
                else if (DateTime.TryParse(words[0], out DateTime datedat) && datedat.Year >= 1900)
                {
                    // DateTime.TryParse uses the current culture, and years before 1900 fall
                    // through. For example, "12.03.1985" yields a birthday filter for that date.
                    c.Add(new Criterion(PATIENT.siaBirthday, datedat));
                }
                else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out var ambulCrit))
                {
                    // The single ambulance-card criterion is wrapped in its own Criteria group,
                    // which becomes the child condition on the patient's ambulance cards.
                    var ambcompleCrit = new Criteria();
                    ambcompleCrit.Add(ambulCrit);
                    var criterion = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), ambcompleCrit);
                    c.Add(criterion);
                }
                else
                {
                    // Prefix match on the full name: "Ivanov" becomes "Ivanov%".
                    c.Add(new Criterion(PATIENT.siaFIO, words[0] + "%", CriterionOperator.Like));
                }
            }
            else
            {
                // With two or more words, a sign on the first word marks serial plus number. For
                // example, "+AB 123456" filters policies on serial "AB" and number "123456".
                if (words[0][0] == '+' || words[0][0] == '-')
                {
                    var completeCrit = new Criteria();
                    completeCrit.Add(new Criterion(POLICY.siaSerial, words[0].Substring(1)));
                    completeCrit.Add(new Criterion(POLICY.siaNumber, words[1]));
                    var criterion = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), completeCrit);
                    c.Add(criterion);
                }
                else if (int.TryParse(words[1], out int birthday))
                {
                    // A numeric second word is a birth value. For example, "Ivanov 1985" gives the
                    // name filter "Ivanov%" plus SetBirthdateCriteria(1985, "1985", c).
                    c.Add(new Criterion(PATIENT.siaFIO, words[0] + "%", CriterionOperator.Like));
                    SetBirthdateCriteria(birthday, words[1], c);
                }
                else
                {
                    var lastName = words[0];
                    var firstName = words.Length > 1 ? words[1] : string.Empty;
                    var patronymic = string.Empty;

                    // A numeric third word is a birth value with no patronymic. Otherwise the
                    // third word is the patronymic and a numeric fourth word is the birth value.
                    // Any words after these are ignored.
                    if (words.Length > 2)
                    {
                        if (int.TryParse(words[2], out birthday))
                        {
                            SetBirthdateCriteria(birthday, words[2], c);
                        }
                        else
                        {
                            patronymic = words[2];
                            if (words.Length > 3 && int.TryParse(words[3], out birthday))
                            {
                                SetBirthdateCriteria(birthday, words[3], c);
                            }
                        }
                    }

                    // Name parts are separated by the no-break space U+00A0, and each part ends in
                    // %. For example, "Ivanov Ivan" gives "Ivanov%", NBSP, "Ivan%", NBSP, "%",
                    // because the empty patronymic leaves a bare %.
                    var crit = new Criterion(PATIENT.siaFIO, string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', lastName, firstName, patronymic), CriterionOperator.Like);
                    c.Add(crit);
                }
                return;
            }
        }

        /// <summary>
        /// Runs q and copies the chosen patient into the recipient fields. With exactly one match
        /// that patient is used, with several the user picks one from a modal list, and with none
        /// nothing is copied. The text box turns gray during the lookup, then green when a patient
        /// was obtained and red otherwise.
        /// </summary>
        private void GetRecipient(DbcTextBox textbox, Query q)
        {
            PATIENT patient = null;
            textbox.BackColor = Color.Gray;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Pumps pending messages so the gray color and wait cursor are painted before the
                // blocking query runs.
                Application.DoEvents();
                var ret = q.Run();
                if (ret.Count == 1)
                {
                    patient = (PATIENT)ret[0];
                }
                else if (ret.Count > 1)
                {
                    // The list reuses the query's entity, return attributes and condition so it
                    // shows the same matches, and single selection limits the result to one
                    // patient.
                    var plp = new StandardListFormParameters();
                    plp.Entity = q.EntityName;
                    plp.Context = CAPTION;
                    plp.FetchAttributes = q.ReturnAttributes;
                    plp.PreferedFilterLexem = q.Condition;
                    plp.MultiSelect = false;
                    plp.SaveListState = false;
                    patient = (PATIENT)OpenListProcess.OpenListModal(plp);
                }
                if (patient != null)
                {
                    PerinatalDeathCertificate.RecipientsLastName.Value = patient.LastName.Value;
                    PerinatalDeathCertificate.RecipientsFirstName.Value = patient.FirstName.Value;
                    PerinatalDeathCertificate.RecipientsFatherName.Value = patient.FatherName.Value;

                    // SNILS, document pair and issue date are copied only when present, so
                    // existing recipient values survive gaps in the patient record.
                    if (patient.SNILS != null && !patient.SNILS.Snils.IsNull)
                    {
                        PerinatalDeathCertificate.RecipientSnils.Value = patient.SNILS.Snils.Value;
                    }

                    if (!patient.DocSeries.IsNull && !patient.DocNumber.IsNull)
                    {
                        PerinatalDeathCertificate.RecipientsDocumentSeria.Value = patient.DocSeries.Value;
                        PerinatalDeathCertificate.RecipientsDocumentNumber.Value = patient.DocNumber.Value;
                    }

                    if (!patient.DocIssueDate.IsNull)
                    {
                        PerinatalDeathCertificate.RecipientDocumentDate.Value = patient.DocIssueDate.Value;
                    }

                    // Organization and its number are joined with a space only when both are set.
                    // For example, "X" and "770-001" give "X 770-001".
                    if (!patient.DocIssueOrg.IsNull && !patient.DocIssueOrgNumber.IsNull)
                    {
                        PerinatalDeathCertificate.RecipientsDocumentData.Value = patient.DocIssueOrg.Value + " " + patient.DocIssueOrgNumber.Value;
                    }

                    RefreshControls();
                }
            }
            finally
            {
                // This runs in finally, so the cursor is restored and the box is colored even when
                // the query throws; an exception leaves patient null, giving red.
                Cursor = Cursors.Default;
                textbox.BackColor = patient != null ? Color.LightGreen : Color.Red;
            }
        }

        /// <summary>
        /// Same lookup and coloring flow as GetRecipient, but it fills the mother fields instead.
        /// Beyond names, SNILS and document data, it also sets document type, birthday, OMS policy
        /// and address, then refreshes the mother-section controls.
        /// </summary>
        private void GetMotherInfo(DbcTextBox textbox, Query q)
        {
            PATIENT patient = null;
            textbox.BackColor = Color.Gray;
            Cursor = Cursors.WaitCursor;
            try
            {
                Application.DoEvents();
                var ret = q.Run();
                if (ret.Count == 1)
                {
                    patient = (PATIENT)ret[0];
                }
                else if (ret.Count > 1)
                {
                    var plp = new StandardListFormParameters();
                    plp.Entity = q.EntityName;
                    plp.Context = CAPTION;
                    plp.FetchAttributes = q.ReturnAttributes;
                    plp.PreferedFilterLexem = q.Condition;
                    plp.MultiSelect = false;
                    plp.SaveListState = false;
                    patient = (PATIENT)OpenListProcess.OpenListModal(plp);
                }
                if (patient != null)
                {
                    PerinatalDeathCertificate.MomsLastName.Value = patient.LastName.Value;
                    PerinatalDeathCertificate.MomsFirstName.Value = patient.FirstName.Value;
                    PerinatalDeathCertificate.MomsFatherName.Value = patient.FatherName.Value;

                    if (patient.SNILS != null && !patient.SNILS.Snils.IsNull)
                    {
                        PerinatalDeathCertificate.MomsSnils.Value = patient.SNILS.Snils.Value;
                    }

                    if (!patient.DocSeries.IsNull && !patient.DocNumber.IsNull)
                    {
                        PerinatalDeathCertificate.MomsDocSeries.Value = patient.DocSeries.Value;
                        PerinatalDeathCertificate.MomsDocNumber.Value = patient.DocNumber.Value;
                    }

                    if (!patient.DocIssueDate.IsNull)
                    {
                        PerinatalDeathCertificate.MomsDocIssueDate.Value = patient.DocIssueDate.Value;
                    }

                    // Unlike GetRecipient, organization and number go into two separate fields,
                    // and again only when both are set.
                    if (!patient.DocIssueOrg.IsNull && !patient.DocIssueOrgNumber.IsNull)
                    {
                        PerinatalDeathCertificate.MomsDocIssueOrg.Value = patient.DocIssueOrg.Value;
                        PerinatalDeathCertificate.MomsDocIssueOrgNumber.Value = patient.DocIssueOrgNumber.Value;
                    }

                    if (patient.DocType != null)
                    {
                        // The document type is not assigned directly; it is passed through
                        // GetTheSame with the display-name path and the certificate's Apartment.
                        PerinatalDeathCertificate.MomsDocType = patient.DocType
                        .GetTheSame<ENUMS>(new PathsCollection { PriteTra.Common.BaseObject.SSDisplayName },
                            PerinatalDeathCertificate.Apartment);
                    }

                    if (!patient.Birthday.IsNull)
                    {
                        PerinatalDeathCertificate.MomsBirthday.Value = patient.Birthday.Value;
                    }

                    // Copied without a null check, so an empty patient policy also clears the
                    // certificate's mother policy.
                    PerinatalDeathCertificate.MomsPolicy.Value = patient.PolicyOmsNumber.Value;

                    // The address is passed through GetTheSame in the same way, with the address,
                    // free-text string and location paths.
                    PerinatalDeathCertificate.Address = patient.AddressReal
                        .GetTheSame<PATIENT_ADDRESS>(
                        new PathsCollection
                        {
                            PATIENT_ADDRESS.siaAddress,
                            PATIENT_ADDRESS.siaFreeAddressString,
                            PATIENT_ADDRESS.sichLocation
                        },
                        PerinatalDeathCertificate.Apartment);

                    // Refreshes every mother-section control that the writes above can change,
                    // including the district combo box.
                    MomsFirstNameTextBox.RefreshData();
                    MomsLastNameTextBox.RefreshData();
                    MomsFatherNameTextBox.RefreshData();
                    snilsTextBox.RefreshData();
                    MomsBirthdayVCLibDateBox.RefreshData();
                    DocumentTextBox.RefreshData();
                    PolicyTextBox.RefreshData();
                    AdressDbcTextBox.RefreshData();
                    DistrictDbcComboBoxTbl.RefreshData();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
                textbox.BackColor = patient != null ? Color.LightGreen : Color.Red;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal;
            // base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
