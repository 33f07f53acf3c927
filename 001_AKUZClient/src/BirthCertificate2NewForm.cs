/*
 * Edits a birth certificate record of type BIRTH_CERTIFICATE_NEW on a scrollable form.
 * CustomInitControls binds each designer control to an attribute. The first RefreshData reads the
 * licence, number range, series and reserve digit from LPU settings, or from server-wide
 * configuration when those are unset. RequestButton_Click builds a document number from these
 * values through GetNumberKey and a server-side counter, and caches it per key so a repeat request
 * with the same year and consent gets the same number. Other handlers copy data between the
 * patient's parent records, the mother fields and the recipient fields. Save-gated handlers print,
 * create a SEMD card note or create a linked ROUTE_TO_DIAGNOSTICS record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class BirthCertificate2NewForm : AKUZDataForm
    {
        /// <summary>
        /// Only builds the controls; data binding happens later in CustomInitControls, which the
        /// base form calls.
        /// </summary>
        public BirthCertificate2NewForm() {
            this.InitializeComponent();
        }

        private int beginRange; //начало диапазона
        private int endRange; // конец диапазона
        /// <summary>
        /// Reserve digit placed second in a generated number; RequestButton_Click rejects values
        /// outside 0 to 9.
        /// </summary>
        private int secondRank;
        /// <summary>
        /// When true, GetNumberKey leaves the LPU code out of the key, so all LPUs drawing on the
        /// server-wide range share one counter per year and consent.
        /// </summary>
        private bool rangeFromServer; // Если диапазон взят с сервера(БД)
        /// <summary>
        /// Makes the configuration block in RefreshData run once per form instance; later refreshes
        /// from handlers skip straight to base.RefreshData.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Year of ExecuteDate as last seen; 0 means no date. ExecuteDateVCLibDateBox_OnEdited
        /// compares against it to decide whether the number must be cleared.
        /// </summary>
        private int prevExecuteDateYear;
        /// <summary>
        /// Set to 1 or 2 by GetNumberKey from PresenceElectDoc, then used as the first digit of the
        /// number. The number must be built after GetNumberKey has run for the same request.
        /// </summary>
        private int agree = 1; // согласие
        /// <summary>
        /// Series written into DocSeries when a number is issued; taken from LPU settings or server
        /// configuration in RefreshData.
        /// </summary>
        private string seria;
        /// <summary>
        /// Maps a number key from GetNumberKey to the full number already issued for it, so a
        /// second request with an unchanged key reuses that number instead of calling the counter
        /// again.
        /// </summary>
        Dictionary<string, string> numberByNumberKey = new Dictionary<string, string>();
        /// <summary>
        /// The edited object is the form's DataObjectAtPath; the cast throws if the form is opened
        /// on another type.
        /// </summary>
        private BIRTH_CERTIFICATE_NEW BirthCertificateNew => (BIRTH_CERTIFICATE_NEW)this.DataObjectAtPath;

        /// <summary>
        /// Each control is given an attribute path with SetDataPath and then registered with
        /// Connect. The order matters per control: the path must be set before Connect.
        /// SEMDListView and RouteToDiagnListView use paths declared on AMBULANCE_CARD_RECORD and
        /// MEDICAL_RECORD, so the certificate object must derive from those types.
        /// </summary>
        protected override void CustomInitControls() {
            this.LicenseDateDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaLicenseDate);
            this.Connect(this.LicenseDateDateBox);

            // Lists the record's card notes; CreateSEMD_Click adds to this collection and
            // SEMDListView_MouseDoubleClick opens its items.
            this.SEMDListView.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            this.Connect(this.SEMDListView);

            this.EhrRusNn5meatu5tLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusNn5meatu5t);
            this.Connect(this.EhrRusNn5meatu5tLinkBox);

            this.EhrRusNn5meatu5tLinkBoxRec.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusNn5meatu5tRec);
            this.Connect(this.EhrRusNn5meatu5tLinkBoxRec);

            this.DocRecSeriaTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRecDocSeries);
            this.Connect(this.DocRecSeriaTextBox);

            this.DocRecNumberTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRecDocNumber);
            this.Connect(this.DocRecNumberTextBox);

            this.LicenceNumberTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaLicenseNumber);
            this.Connect(this.LicenceNumberTextBox);

            this.IssueDocTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRecIssue);
            this.Connect(this.IssueDocTextBox);

            this.RecDepartmentCodeTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRecDepartmentCode);
            this.Connect(this.RecDepartmentCodeTextBox);

            this.RecIssueDateDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRecIssueDate);
            this.Connect(this.RecIssueDateDateBox);

            this.PresenceAgreeCheckBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaPresenceElectDoc);
            this.Connect(this.PresenceAgreeCheckBox);


            this.MotherAddressVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipMotherAddress);
            this.Connect(this.MotherAddressVCLibLinkBox);

            this.DepartmentCodeTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaDepartmentCode);
            this.Connect(this.DepartmentCodeTextBox);

            this.SubjectTextBox1.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRepublicRegion);
            this.Connect(this.SubjectTextBox1);
            this.DistrictTextBox1.SetDataPath(BIRTH_CERTIFICATE_NEW.siaRajon);
            this.Connect(this.DistrictTextBox1);

            this.RecipientFirstNameTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaNameRec);
            this.Connect(this.RecipientFirstNameTextBox);
            this.RecipientLastNameTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaSurnameRec);
            this.Connect(this.RecipientLastNameTextBox);
            this.RecipientFatherNameTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaPatronymicRec);
            this.Connect(this.RecipientFatherNameTextBox);
            this.CityTextBox1.SetDataPath(BIRTH_CERTIFICATE_NEW.siaCity);
            this.Connect(this.CityTextBox1);


            this.DocSeriesDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaDocSeries);
            this.Connect(this.DocSeriesDbcTextBox);
            this.DocumentNumberDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaDocumentNumber);
            this.Connect(this.DocumentNumberDbcTextBox);
            this.ExecuteDateVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaExecuteDate);
            this.Connect(this.ExecuteDateVCLibDateBox);
            this.EhrRus6cm4779hldVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRus6cm4779hld);
            this.Connect(this.EhrRus6cm4779hldVCLibLinkBox);
            this.MotherFirstNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherFirstName);
            this.Connect(this.MotherFirstNameDbcTextBox);
            this.MotherLastNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherLastName);
            this.Connect(this.MotherLastNameDbcTextBox);
            this.MotherFathNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherFathName);
            this.Connect(this.MotherFathNameDbcTextBox);
            this.MotherBirthdayVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherBirthday);
            this.Connect(this.MotherBirthdayVCLibDateBox);
            this.EhrRusJjd6fhfvqcVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusJjd6fhfvqc);
            this.Connect(this.EhrRusJjd6fhfvqcVCLibLinkBox);
            this.EhrRusSrml41u2geVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusSrml41u2ge);
            this.Connect(this.EhrRusSrml41u2geVCLibLinkBox);
            this.OMSPolicyDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaOMSPolicy);
            this.Connect(this.OMSPolicyDbcTextBox);
            this.BirthCountAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaBirthCount);
            this.Connect(this.BirthCountAKUZNumBox);
            this.IssuedByDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaIssuedBy);
            this.Connect(this.IssuedByDbcTextBox);
            this.DateIssueDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaIssueDate);
            this.Connect(this.DateIssueDateBox);
            this.EhrRusPrk438VCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusPrk438);
            this.Connect(this.EhrRusPrk438VCLibLinkBox);
            this.FirstContactDateAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaFirstContactDate);
            this.Connect(this.FirstContactDateAKUZNumBox);

            this.EhrRusAnhco4hvboVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusAnhco4hvbo);
            this.Connect(this.EhrRusAnhco4hvboVCLibLinkBox);
            this.ChildbirthPostVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipChildbirthPost);
            this.Connect(this.ChildbirthPostVCLibLinkBox);
            this.EhrRusNoterddv83VCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusNoterddv83);
            this.Connect(this.EhrRusNoterddv83VCLibLinkBox);
            this.ChildCountAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildCount);
            this.Connect(this.ChildCountAKUZNumBox);
            this.EhrRus2pgin0j8k4VCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRus2pgin0j8k4);
            this.Connect(this.EhrRus2pgin0j8k4VCLibLinkBox);
            this.TermOfDeliveryAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaTermOfDelivery);
            this.Connect(this.TermOfDeliveryAKUZNumBox);
            this.ChildBirthdayVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildBirthday);
            this.Connect(this.ChildBirthdayVCLibDateBox);

            this.TimeBurnTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildTimeBirthday);
            this.Connect(this.TimeBurnTextBox);
            this.ChildNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildName);
            this.Connect(this.ChildNameDbcTextBox);
            this.ChildFamilynameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildFamilyname);
            this.Connect(this.ChildFamilynameDbcTextBox);
            this.ChildSecondNameDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildSecondName);
            this.Connect(this.ChildSecondNameDbcTextBox);
            this.ChildCountInFamilyAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildCountInFamily);
            this.Connect(this.ChildCountInFamilyAKUZNumBox);
            this.ChildCountInDeliveryAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaChildCountInDelivery);
            this.Connect(this.ChildCountInDeliveryAKUZNumBox);
            this.EhrRusPrk438ChildVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRusPrk438Child);
            this.Connect(this.EhrRusPrk438ChildVCLibLinkBox);
            this.BirthMassAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaBirthMass);
            this.Connect(this.BirthMassAKUZNumBox);
            this.SexDbcComboBoxTbl.SetDataPath(BIRTH_CERTIFICATE_NEW.sipSex);
            this.Connect(this.SexDbcComboBoxTbl);
            this.BirthHeightAKUZNumBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaBirthHeight);
            this.Connect(this.BirthHeightAKUZNumBox);

            this.SNILSDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaSNILS);
            this.Connect(this.SNILSDbcTextBox);

            // These two boxes sit in the mother's document panel and are bound to MotherSeries and
            // MotherNumber, the values IsMotherCheckBox_CheckedChanged copies into the recipient's
            // series and number.
            this.DocSeriesRecDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherSeries);
            this.Connect(this.DocSeriesRecDbcTextBox);
            this.DocNumberRecDbcTextBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaMotherNumber);
            this.Connect(this.DocNumberRecDbcTextBox);
            this.EhrRus7c1skgluahVCLibLinkBox.SetDataPath(BIRTH_CERTIFICATE_NEW.sipEhrRus7c1skgluah);
            this.Connect(this.EhrRus7c1skgluahVCLibLinkBox);
            this.ReceivingDateVCLibDateBox.SetDataPath(BIRTH_CERTIFICATE_NEW.siaReceivingDate);
            this.Connect(this.ReceivingDateVCLibDateBox);

            // Relationship list; RouteToDiagnListView_OnAdd fills it by adding a relationship to a
            // new ROUTE_TO_DIAGNOSTICS record.
            this.RouteToDiagnListView.SetDataPath(MEDICAL_RECORD.sicRelationships);
            this.Connect(this.RouteToDiagnListView);
        }

        /// <summary>
        /// Extends the base set of attributes loaded with the object. It adds the patient, the
        /// movement and every parent attribute that motherInfoLinkLabel_LinkClicked reads, so those
        /// reads do not hit unloaded fields. It also adds the identifier of the linked
        /// EhrRusNn5meatu5t entry and the relationship collection.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            paths.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipMovement));
            // Filiation code is what motherInfoLinkLabel_LinkClicked compares with 1 to pick the
            // mother among the parents.
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.sipFiliation,
                            VCLib.Entities.ENUMS.siaCode));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaFirstName));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaLastName));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaFatherName));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaBirthday));
            // Document type code feeds the switch in motherInfoLinkLabel_LinkClicked that picks
            // the EhrRusNn5meatu5t entry.
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.sipDocType,
                            VCLib.Entities.ENUMS.siaCode));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaDocIssueDate));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaDocIssueOrg));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaDocNumber));
            paths.Add(new PriteTra.Expression.Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sicPatientParents,
                            PATIENT_PARENTS.siaDocSeries));
            paths.Add(new PriteTra.Expression.Path(
                            BIRTH_CERTIFICATE_NEW.sipEhrRusNn5meatu5t,
                            EHR.Entities.EHR_RUS_NN5MEATU5T.siaIdEHR));
            paths.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships));
            return paths;
        }

        /// <summary>
        /// The first call loads configuration into fields and seeds the number cache. Every call
        /// then ends in base.RefreshData, which pushes the object's values into the bound controls.
        /// IsMotherCheckBox_CheckedChanged, CreateSEMD_Click and SEMDListView_MouseDoubleClick call
        /// this again after changing the object; only the base part runs then.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // The link for filling mother data is offered only when the movement is not a
                // CHILD_REGISTRATION and the mother's last name is still empty.
                if (BirthCertificateNew.Movement is CHILD_REGISTRATION ||
                    !string.IsNullOrEmpty(BirthCertificateNew.MotherLastName.Value))
                {
                    this.motherInfoLinkLabel.Visible = false;
                }
                else
                {
                    this.motherInfoLinkLabel.Visible = true;
                }

                LPU_LICENSE license = null;
                // A licence is copied only when the LPU has exactly one. With zero or several, the
                // fields keep whatever the record already holds, and the boxes below are still
                // made read-only.
                if (LocalConfiguration.LpuSettings.LpuMain.LpuLicenses.Count == 1)
                {
                    foreach (BaseObject o in LocalConfiguration.LpuSettings.LpuMain.LpuLicenses)
                    {
                        license = (LPU_LICENSE)o;
                    }
                }
                if (license != null)
                {
                    BirthCertificateNew.LicenseNumber.Value = license.Number.Value;
                    BirthCertificateNew.LicenseDate.Value = license.CreateDate.Value;
                }

                LicenceNumberTextBox.ForceReadOnly = true;
                LicenseDateDateBox.ForceReadOnly = true;

                // The LPU's own range is used only when both begin and end are set. If either is
                // missing, both bounds come from server configuration and rangeFromServer is set,
                // which changes the key format in GetNumberKey.
                if (!((PriteTra.Common.Fields.ObjectField_)LocalConfiguration.LpuSettings.CdaBirthCertificateNumberBegin).IsNull &&
                    !((PriteTra.Common.Fields.ObjectField_)LocalConfiguration.LpuSettings.CdaBirthCertificateNumberEnd).IsNull)
                {
                    this.beginRange = LocalConfiguration.LpuSettings.CdaBirthCertificateNumberBegin.Value;
                    this.endRange = LocalConfiguration.LpuSettings.CdaBirthCertificateNumberEnd.Value;
                }
                else
                {
                    this.beginRange = LocalConfiguration.BeginRangeCdaBirthCertificate;
                    this.endRange = LocalConfiguration.EndRangeCdaBirthCertificate;
                    this.rangeFromServer = true;
                }
                if (!LocalConfiguration.LpuSettings.CdaBirthCertificateSeria.IsEmpty)
                {
                    this.seria = LocalConfiguration.LpuSettings.CdaBirthCertificateSeria.Value;
                }
                else
                {
                    this.seria = LocalConfiguration.SeriaCdaBirthCertificate;
                }
                if (!((PriteTra.Common.Fields.ObjectField_)LocalConfiguration.LpuSettings.CdaBirthCertificateSecondRank).IsNull)
                {
                    this.secondRank = LocalConfiguration.LpuSettings.CdaBirthCertificateSecondRank.Value;
                }
                else
                {
                    this.secondRank = LocalConfiguration.SecondRankCdaBirthCertificate;
                }

                // GetNumberKey must run after beginRange and rangeFromServer are set, since both
                // go into the key. Passing true suppresses its warning box when date or consent is
                // missing; it then returns null and nothing is cached.
                string numberKey = GetNumberKey(true);
                // A record that already has a number seeds the cache under its current key.
                // Example: with key "X/Y/1/1000" already stored, a later request with the same
                // year and consent returns the saved number and does not advance the counter.
                if (!this.BirthCertificateNew.DocumentNumber.IsEmpty && numberKey != null && numberByNumberKey.ContainsKey(numberKey) == false)
                {
                    numberByNumberKey.Add(numberKey, this.BirthCertificateNew.DocumentNumber.Value);
                }

                // Seeds the year used by ExecuteDateVCLibDateBox_OnEdited, so that reopening a
                // saved record and editing only the day or month keeps its number.
                if (!((PriteTra.Common.Fields.ObjectField_)this.BirthCertificateNew.ExecuteDate).IsNull)
                {
                    this.prevExecuteDateYear = this.BirthCertificateNew.ExecuteDate.Value.Year;
                }

                // An end of 0 means no range is configured. The series and number become
                // free-typed fields and requesting a number is disabled;
                // ExecuteDateVCLibDateBox_OnEdited also stops clearing the number in this mode.
                if (this.endRange == 0)
                {
                    this.DocSeriesDbcTextBox.ForceReadOnly = false;
                    this.DocumentNumberDbcTextBox.ForceReadOnly = false;
                    this.RequestButton.Enabled = false;
                }

                firstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Checking the box copies the mother's identity and document data, and the patient's
        /// SNILS, into the recipient fields, and sets the relationship entry. Unchecking sets all
        /// these recipient fields back to null, including any the user typed while the box was
        /// clear. Both paths end in RefreshData, which, past the first call, only refreshes the
        /// bound controls.
        /// </summary>
        private void IsMotherCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (this.IsMotherCheckBox.Checked) {
                PriteTra.Expression.PathsCollection fetchPaths = new PriteTra.Expression.PathsCollection();
                // Loads the patient's SNILS along the card chain before it is read below;
                // Fetch(false) uses the FetchAttributes set on the object.
                fetchPaths.Add(new PriteTra.Expression.Path(
                                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                    AMBULANCE_CARD.sipPatient,
                                    PATIENT.sipSNILS,
                                    SNILS.siaSnils));
                this.BirthCertificateNew.FetchAttributes = fetchPaths;
                this.BirthCertificateNew.Fetch(false);
                PriteTra.Expression.PathsCollection displayPaths = new PriteTra.Expression.PathsCollection();
                displayPaths.Add(BaseObject.SSDisplayName);
                // Gets the EhrRus7c1skgluah entry for this class and attribute with code argument
                // 1, loading only its display name; a non-matching result becomes null through the
                // as cast.
                EHR.Entities.EHR_RUS_7C1SKGLUAH ehrRus7c1skgluah = EHR.Entities.GetEhrProcess.GetEhr(
                    "AKUZ.BIRTH_CERTIFICATE_NEW",
                    "EhrRus7c1skgluah",
                    1,
                    displayPaths) as EHR.Entities.EHR_RUS_7C1SKGLUAH;
                this.BirthCertificateNew.EhrRus7c1skgluah = ehrRus7c1skgluah;
                // The recipient's document type becomes the same entry object as the mother's, not
                // a copy of its fields.
                this.BirthCertificateNew.EhrRusNn5meatu5tRec = this.BirthCertificateNew.EhrRusNn5meatu5t;
                this.BirthCertificateNew.RecDocSeries.Value = this.BirthCertificateNew.MotherSeries.Value;
                this.BirthCertificateNew.RecDocNumber.Value = this.BirthCertificateNew.MotherNumber.Value;
                this.BirthCertificateNew.RecIssue.Value = this.BirthCertificateNew.IssuedBy.Value;
                this.BirthCertificateNew.RecDepartmentCode.Value = this.BirthCertificateNew.DepartmentCode.Value;
                // A null issue date is not copied, so RecIssueDate keeps its earlier value in that
                // case.
                if (!this.BirthCertificateNew.IssueDate.IsNull)
                {
                    this.BirthCertificateNew.RecIssueDate.Value = this.BirthCertificateNew.IssueDate.Value;
                }
                this.BirthCertificateNew.NameRec.Value = this.BirthCertificateNew.MotherFirstName.Value;
                this.BirthCertificateNew.SurnameRec.Value = this.BirthCertificateNew.MotherLastName.Value;
                this.BirthCertificateNew.PatronymicRec.Value = this.BirthCertificateNew.MotherFathName.Value;
                // Relies on the fetch above; if the patient has no SNILS object this chain throws.
                this.BirthCertificateNew.SNILS.Value = this.BirthCertificateNew.AmbulanceCard.Patient.SNILS.Snils.Value;
                this.RefreshData();
            }
            else
            {
                this.BirthCertificateNew.EhrRus7c1skgluah = null;
                this.BirthCertificateNew.EhrRusNn5meatu5tRec = null;
                this.BirthCertificateNew.RecDocSeries.IsNull = true;
                this.BirthCertificateNew.RecDocNumber.IsNull = true;

                this.BirthCertificateNew.RecIssue.IsNull = true;
                this.BirthCertificateNew.RecDepartmentCode.IsNull = true;
                this.BirthCertificateNew.RecIssueDate.IsNull = true;
                this.BirthCertificateNew.NameRec.IsNull = true;
                this.BirthCertificateNew.SurnameRec.IsNull = true;
                this.BirthCertificateNew.PatronymicRec.IsNull = true;
                this.BirthCertificateNew.SNILS.IsNull = true;
                this.RefreshData();
            }
        }

        /// <summary>
        /// Handles OnEdited of the three mother name boxes. While the mother is the recipient, it
        /// mirrors the edited name part into the matching recipient field. It refreshes only that
        /// recipient box rather than the whole form.
        /// </summary>
        private void MotherDataEdit(object sender, EventArgs e)
        {
            if (this.IsMotherCheckBox.Checked)
            {
                if (sender == this.MotherLastNameDbcTextBox)
                {
                    this.BirthCertificateNew.SurnameRec.Value = this.BirthCertificateNew.MotherLastName.Value;
                    this.RecipientLastNameTextBox.RefreshData();
                }
                if (sender == this.MotherFirstNameDbcTextBox)
                {
                    this.BirthCertificateNew.NameRec.Value = this.BirthCertificateNew.MotherFirstName.Value;
                    this.RecipientFirstNameTextBox.RefreshData();
                }
                if (sender == this.MotherFathNameDbcTextBox)
                {
                    this.BirthCertificateNew.PatronymicRec.Value = this.BirthCertificateNew.MotherFathName.Value;
                    this.RecipientFatherNameTextBox.RefreshData();
                }
            }
        }
        /// <summary>
        /// Builds the cache and counter key for a number as [LPU code/]year/consent/range start,
        /// for example "C/Y/1/1000" when the LPU range is used and "Y/1/1000" for the server range.
        /// It returns null when the execute date or the consent flag is unset, showing an error box
        /// only when called from a button. As a side effect it sets the agree field to 1 when
        /// consent is given and 2 otherwise.
        /// </summary>
        private string GetNumberKey(bool fromRefreshData)
        {
            if (BirthCertificateNew.ExecuteDate.IsNull || BirthCertificateNew.PresenceElectDoc.IsNull)
            {
                if (!fromRefreshData)
                {
                    MessageBox.Show(
                        "Для формирования номера необходимо заполнить поля \"Дата выдачи на руки\" и \"Наличие согласия...\"",
                        "Свидетельство о рождении",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                return null;
            }

            System.Text.StringBuilder numberKey = new System.Text.StringBuilder();
            if (!rangeFromServer)
            {
                numberKey.Append(LocalConfiguration.LpuMain.Code.Value);
                numberKey.Append('/');
            }
            numberKey.Append(BirthCertificateNew.ExecuteDate.Value.Year);
            numberKey.Append('/');
            if (BirthCertificateNew.PresenceElectDoc.Value)
            {
                agree = 1;
            }
            else
            {
                agree = 2;
            }
            numberKey.Append(agree);
            numberKey.Append('/');
            numberKey.Append(beginRange);

            return numberKey.ToString();
        }

        /// <summary>
        /// Changing the execute date to a different year drops the issued number, because the year
        /// is part of both the key and the number. It applies only when a range is configured.
        /// Clearing the date sets the stored year to 0, so any date entered afterwards counts as a
        /// new year and also clears the number.
        /// </summary>
        private void ExecuteDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (this.endRange != 0)
            {
                if (!BirthCertificateNew.ExecuteDate.IsNull)
                {
                    if (this.prevExecuteDateYear != BirthCertificateNew.ExecuteDate.Year) {
                        BirthCertificateNew.DocumentNumber.Value = null;
                        DocumentNumberDbcTextBox.RefreshData();
                    }
                    this.prevExecuteDateYear = BirthCertificateNew.ExecuteDate.Value.Year;
                }
                else
                {
                    this.prevExecuteDateYear = 0;
                }
            }
        }

        /// <summary>
        /// Issues a series and number. The checks run in order and each stops the request with a
        /// message: consent, a configured range, bounds within 0 to 999999, no number yet, and a
        /// reserve digit from 0 to 9. A number is then taken from the cache or generated. On
        /// success both boxes are locked against editing.
        /// </summary>
        private void RequestButton_Click(object sender, EventArgs e) {
            if (this.PresenceAgreeCheckBox.Checked)
            {
                if (this.beginRange == 0 && this.endRange == 0)
                {
                    MessageBox.Show("Не указан диапазон (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)"
                      , "Свидетельство о рождении",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (this.beginRange < 0 || this.endRange > 999999)
                {
                    MessageBox.Show("Указаны некорректные границы диапазона. Разрешенное значение границ от 0 до 999999 (если используется диапазон для МО: в настройках МО, если используется диапазон для всего сервера: в конфигурационном файле службы)"
                      , "Свидетельство о рождении",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!BirthCertificateNew.DocumentNumber.IsEmpty)
                {
                    MessageBox.Show("Номер уже был получен!"
                    , "Свидетельство о рождении",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (this.secondRank < 0 || this.secondRank > 9)
                {
                    MessageBox.Show("Второй (резервный) разряд для номера свидетельства указан неверно. Разрешенное значение от 0 до 9.", 
                        "Свидетельство о рождении",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Also sets agree, which the number string below uses; it returns null with a
                // shown message when date or consent is missing.
                var numberKey = GetNumberKey(false);
                if (numberKey == null)
                {
                    return;
                }
                string number;
                if (!this.numberByNumberKey.TryGetValue(numberKey, out number))
                {
                    // GenerateNumber supplies a counter per key name, and the range start is added
                    // to it. Example: start 1000 and counter 5 give 1005. The range ends once the
                    // sum passes endRange, and no number is stored then.
                    int numberInt = beginRange + AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.BIRTH_CERTIFICATE_NEW", numberKey, null);
                    if (numberInt > this.endRange)
                    {
                        MessageBox.Show("У МО закончился диапазон для выдачи медицинских свидетельств о рождении!"
                            , "Свидетельство о рождении",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The number has 10 characters: consent digit, reserve digit, two-digit year
                    // of ExecuteDate and the counter padded to six digits. Example: agree 1,
                    // secondRank 0, year YY and 1005 give "10YY001005".
                    var numberStr = numberInt.ToString().PadLeft(6, '0');
                    number = agree.ToString() + secondRank.ToString() + BirthCertificateNew.ExecuteDate.Value.ToString("yy") + numberStr;
                    // Cached only after the range check, so a failed request leaves the key free
                    // for a later try.
                    this.numberByNumberKey.Add(numberKey, number);
                }

                BirthCertificateNew.DocSeries.Value = seria;
                BirthCertificateNew.DocumentNumber.Value = number;
                DocSeriesDbcTextBox.RefreshData();
                DocumentNumberDbcTextBox.RefreshData();
                DocSeriesDbcTextBox.ForceReadOnly = true;
                DocumentNumberDbcTextBox.ForceReadOnly = true;

            }
            else
                MessageBox.Show("Не дано согласие на создание документа");
        }

        /// <summary>
        /// Shared by the Page1 and Page2 buttons. The clicked button's Name is appended to the
        /// module's HelpFileName to pick the print template, so renaming a button changes which
        /// template is used. Unsaved changes must be saved first. Cancel aborts, and because of the
        /// || short-circuit DoSave is called only after OK; a failed save also aborts.
        /// </summary>
        private void PrintPage1Button_Click(object sender, EventArgs e) {
            if (this.IsValid())
            {
                if (this.BirthCertificateNew.IsModified(true))
                {

                    if (MessageBox.Show(
                        this,
                        "Для продолжения необходимо сохрание. Сохранить и продолжить?",
                        "Сохранение",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.Cancel
                        || !this.DoSave())
                    {
                        return;
                    }
                }

                VCLib.Client.Utils.Print(this.BirthCertificateNew, $"{this.GetComponent<MedicalBirthCertificateClientModule>().HelpFileName}/{((Control)sender).Name}", false);
            }
        }

        /// <summary>
        /// Creates an electronic document for the certificate on a clone. The CDA class index
        /// selects the EMDR document type, and the certificate's own class index is passed as the
        /// source class. A returned card note is added to the clone, and the clone is merged back
        /// into the form's object. The form is marked dirty and refreshed whether or not a note
        /// came back.
        /// </summary>
        private void CreateSEMD_Click(object sender, EventArgs e) {
            if (this.IsValid())
            {
                var cardNoteAppData = (AMBULANCE_CARD_RECORD)this.BirthCertificateNew.Clone();
                List<int> classIndices = new List<int>();
                classIndices.Add(PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.BIRTH_CERTIFICATE_NEW").Index);
                var cdaBirthSertificateClassIndex = PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_BIRTH_SERTIFICATE").Index;

                EMDR_DOC_TYPE emdrDocType = AKUZ.Common.EMDRIntegrationProcess.GetEmdrDocType(cdaBirthSertificateClassIndex, false);
                var newCardNote = EMDRClientModule.CallCreateCardNoteAsyncProcess(cardNoteAppData, cdaBirthSertificateClassIndex, this, classIndices, null, emdrDocType, false) as CARD_NOTE;
                if (newCardNote != null)
                {
                    cardNoteAppData.CardNotes.Add(newCardNote);

                    this.BirthCertificateNew.MergeFrom(cardNoteAppData);
                }
                this.SetDirty();
                this.RefreshData();
            }
            else
                MessageBox.Show("Заполните все обязательные поля");
        }

        /// <summary>
        /// Opens the CDA birth certificate behind a card note when exactly one row is selected and
        /// its Tag holds a CARD_NOTE. The form is marked dirty and refreshed for any card note,
        /// even one whose CdaDocument is of another type.
        /// </summary>
        private void SEMDListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListView lv = sender as ListView;
            if (lv != null) {
                if (lv.SelectedItems.Count == 1) {
                    CARD_NOTE cardNote = lv.SelectedItems[0].Tag as CARD_NOTE;
                    if (cardNote != null) {
                        CDA_BIRTH_SERTIFICATE cdaBirthSertificate = cardNote.CdaDocument as CDA_BIRTH_SERTIFICATE;
                        if (cdaBirthSertificate != null) {
                            EMDRClientModule.CallOpenCardNoteProcess(this, cdaBirthSertificate);
                        }
                        this.SetDirty();
                        this.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a diagnostics routing record tied to this certificate, after the same save prompt
        /// used for printing. The new record is built on a clone of the certificate and linked both
        /// ways. It is then opened in the "doctorform" form, and DoRefresh reloads this form
        /// afterwards.
        /// </summary>
        private void RouteToDiagnListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e) {
            if (this.IsValid()) {
                if (this.BirthCertificateNew.IsModified(true)) {

                    if (MessageBox.Show(
                        this,
                        "Для продолжения необходимо сохрание. Сохранить и продолжить?",
                        "Сохранение",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.Cancel
                        || !this.DoSave()) {
                        return;
                    }
                }

                BIRTH_CERTIFICATE_NEW cdaWrapperObject = (BIRTH_CERTIFICATE_NEW)this.BirthCertificateNew.Clone();
                // The routing record is created in the clone's Apartment, so it belongs to the
                // same object context as the clone it is linked to.
                ROUTE_TO_DIAGNOSTICS ambulRecord = ROUTE_TO_DIAGNOSTICS.GetInstance(true, cdaWrapperObject.Apartment);

                ((AMBULANCE_CARD_RECORD)ambulRecord).PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                // Point and research are set only when the module holds a non-empty id. The
                // research is looked up by MedicalServiceID, taking the first match, and is left
                // unset if the query returns nothing.
                if (BirthCertificateNewClientModule.PointId != Guid.Empty) {
                    ambulRecord.PointExchangeClinicaldocument = POINT_EXCHANGE_CLINICALDOCUMENT.GetInstance(
                        BirthCertificateNewClientModule.PointId, ambulRecord.Apartment);
                }
                if (BirthCertificateNewClientModule.ResearchId != Guid.Empty) {
                    PriteTra.Expression.Query q = new PriteTra.Expression.Query("AKUZ.RESEARCH");
                    q.Top = 1;
                    q.Condition = new PriteTra.Expression.Criterion(MEDICAL_SERVICE.siaMedicalServiceID,
                        new PriteTra.Expression.ConstOperand(BirthCertificateNewClientModule.ResearchId));
                    PriteTra.Common.QueryResult result = q.Run();
                    if (result.Count > 0) {
                        ambulRecord.Research = (RESEARCH)result[0];
                    }
                }
                           

                // The record joins the clone's ambulance event, and its card, post and routing
                // division are taken from that event and the current post.
                cdaWrapperObject.AmbulanceEvent.AmbulanceRecords.Add(ambulRecord);

                ambulRecord.Post = LocalConfiguration.CurrentPost;
                ambulRecord.AmbulanceCard = cdaWrapperObject.AmbulanceEvent.AmbulanceCard;

                ambulRecord.RoutingDivision = AKUZ.Entities.LocalConfiguration.CurrentPost.Division;

                // Relationship type 1 is written on both sides: the clone points to the routing
                // record and the routing record points back to the clone.
                MEDICAL_RECORD_RELATIONSHIP childRelationship = (MEDICAL_RECORD_RELATIONSHIP)cdaWrapperObject.Relationships.AddNewChild();
                childRelationship.MedicalRecordLink = ambulRecord;
                childRelationship.RelationshipType.Value = 1;

                MEDICAL_RECORD_RELATIONSHIP ambulRecordRelationship = (MEDICAL_RECORD_RELATIONSHIP)
                    ambulRecord.Relationships.AddNewChild();
                ambulRecordRelationship.MedicalRecordLink = cdaWrapperObject;
                ambulRecordRelationship.RelationshipType.Value = 1;
                ambulRecord = PriteTra.Processes.UI.OpenFormProcess.Run(
                    ambulRecord, true, "doctorform") as ROUTE_TO_DIAGNOSTICS;
                base.DoRefresh();

            }
        }

        /// <summary>
        /// Fills the mother fields from the patient's parent records. Parents are read from a clone
        /// of the patient, and the first one with Filiation code 1 is used. If there is none, a new
        /// parent is added to the clone and opened for editing; it is accepted only when the form
        /// returns it with a last name. Document type, series, number, issue data and the patient's
        /// legal address are then copied, and the affected boxes are refreshed one by one.
        /// </summary>
        private void motherInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PATIENT patient = (PATIENT)((AMBULANCE_CARD_RECORD)this.BirthCertificateNew).AmbulanceCard.Patient.Clone();

            PATIENT_PARENTS mother = null;
            foreach (PATIENT_PARENTS parents in patient.PatientParents)
            {
                if (parents.Filiation.Code.HasValue && parents.Filiation.Code.Value == 1)
                {
                    mother = parents;
                    break;
                }
            }
            if (mother == null)
            {
                PATIENT_PARENTS newPat = (PATIENT_PARENTS)patient.PatientParents.AddNewChild();
                newPat = PriteTra.Processes.UI.OpenFormProcess.Run(newPat, true) as PATIENT_PARENTS;
                if (newPat != null && !string.IsNullOrEmpty(newPat.LastName.Value))
                {
                    mother = newPat;
                }
            }

            if (mother != null)
            {
                this.BirthCertificateNew.MotherFirstName.Value = mother.FirstName.Value;
                this.BirthCertificateNew.MotherLastName.Value = mother.LastName.Value;
                this.BirthCertificateNew.MotherFathName.Value = mother.FatherName.Value;
                // Birthday and, further down, document issue date are copied only when set, so a
                // null value keeps what the certificate already had.
                if (!mother.Birthday.IsNull)
                {
                    this.BirthCertificateNew.MotherBirthday.Value = mother.Birthday.Value;
                }
                int eehrDocType = 0;
                // With a null document type code, no EhrRusNn5meatu5t entry is looked up and the
                // existing one stays.
                if (!mother.DocType.Code.IsNull)
                {
                    // Maps the parent's code to the code argument for GetEhr: 2 gives 1, 3 gives
                    // 6, 4 gives 27, 10 gives 20, and any other code gives 1.
                    switch (mother.DocType.Code.Value)
                    {
                        case 2:
                            eehrDocType = 1;
                            break;
                        case 3:
                            eehrDocType = 6;
                            break;
                        case 4:
                            eehrDocType = 27;
                            break;
                        case 10:
                            eehrDocType = 20;
                            break;
                        default:
                            eehrDocType = 1;
                            break;
                    }
                    PriteTra.Expression.PathsCollection displayPaths = new PriteTra.Expression.PathsCollection();
                    displayPaths.Add(BaseObject.SSDisplayName);
                    EHR.Entities.EHR_RUS_NN5MEATU5T ehrRusNn5meatu5t = EHR.Entities.GetEhrProcess.GetEhr(
                        "AKUZ.BIRTH_CERTIFICATE_NEW",
                        "EhrRusNn5meatu5t",
                        eehrDocType,
                        displayPaths) as EHR.Entities.EHR_RUS_NN5MEATU5T;
                    if (ehrRusNn5meatu5t != null)
                    {
                        this.BirthCertificateNew.EhrRusNn5meatu5t = ehrRusNn5meatu5t;
                        // The recipient's document type follows only while the mother is the
                        // recipient; both link boxes are refreshed either way.
                        if (this.IsMotherCheckBox.Checked)
                        {
                            this.BirthCertificateNew.EhrRusNn5meatu5tRec = ehrRusNn5meatu5t;
                        }
                        this.EhrRusNn5meatu5tLinkBox.RefreshData();
                        this.EhrRusNn5meatu5tLinkBoxRec.RefreshData();
                    }
                }
                this.BirthCertificateNew.MotherSeries.Value = mother.DocSeries.Value;
                this.BirthCertificateNew.MotherNumber.Value = mother.DocNumber.Value;
                if (!mother.DocIssueDate.IsNull)
                {
                    this.BirthCertificateNew.IssueDate.Value = mother.DocIssueDate.Value;
                }
                this.BirthCertificateNew.IssuedBy.Value = mother.DocIssueOrg.Value;
                // The address comes from the form's own patient, not the clone, and is cleared
                // when that patient has no legal address.
                if (((AMBULANCE_CARD_RECORD)this.BirthCertificateNew).AmbulanceCard.Patient.AddressLegal != null)
                {
                    this.BirthCertificateNew.MotherAddress = ((AMBULANCE_CARD_RECORD)this.BirthCertificateNew).AmbulanceCard.Patient.AddressLegal;
                }
                else
                {
                    this.BirthCertificateNew.MotherAddress = null;
                }

                IssuedByDbcTextBox.RefreshData();
                DateIssueDateBox.RefreshData();
                DocSeriesRecDbcTextBox.RefreshData();
                DocNumberRecDbcTextBox.RefreshData();
                MotherAddressVCLibLinkBox.RefreshData();
                MotherFirstNameDbcTextBox.RefreshData();
                MotherLastNameDbcTextBox.RefreshData();
                MotherFathNameDbcTextBox.RefreshData();
                MotherBirthdayVCLibDateBox.RefreshData();
            }
        }
    }
}
