/*
 * Edits a hospitalisation referral bound through the form's data path. CustomInitControls ties
 * each control to a referral attribute, and GetRequiredAttributes declares the nested patient,
 * policy, post, bed-profile and research attributes that the handlers later read. Changing the
 * division, bed profile or researches rebuilds dependent data: a new division narrows and may
 * auto-fill the bed profile, while a new profile or a research edit clears the planned and
 * hospitalisation dates. Most edits work on a clone of the referral that is opened in a child form
 * or process and merged back with MergeFrom only when that step returns a result, so a cancelled
 * dialog leaves the bound referral unchanged. Saving goes through IsValid and CanClose, and
 * booking, cancelling and printing first force a save through SaveRef. The changeDateHosp and
 * selectedEntry fields carry scheduling state from one handler to the next.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Controls;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Client.UIDesigner;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Common.Collections;
using PriteTra.PageDataExchange;
using PriteTra.UI.Common;
using PriteTra.Client;
using AKUZ.Processes;
using VCLib.Client;
using System.Collections.Generic;
using PriteTra.EVVEVIK.Client;
using PriteTra.Description;

namespace AKUZ.Client
{
    public partial class FastHospitalisationCreaterNextForm : AKUZDataForm
    {
        /// <summary>
        /// Set when the hospitalisation date is edited in the "DivisionHeaderWorkSpace" context, or
        /// after a cancellation. BlockForm uses it to enable the date-selection, booking and
        /// entry-removal buttons, and CanClose uses it to show a reminder when the data is kept.
        /// </summary>
        private bool changeDateHosp;
        /// <summary>
        /// Registry entry booked by EntryButton_Click while this form is open.
        /// DeleteEntryButton_Click can delete only this entry, so an entry booked before the form
        /// opened is not removed there; only its dates are cleared.
        /// </summary>
        private AKUZ.Entities.ENTRY_BASE selectedEntry;

        public FastHospitalisationCreaterNextForm()
        {
            InitializeComponent();
            this.selectedEntry = null;
        }

        #region Свойства

        /// <summary>
        /// Typed view of the bound object. Every handler reads and writes the referral through this
        /// cast, so the form's data path has to resolve to a HOSPITALIZATION_REFERRAL or the cast
        /// throws.
        /// </summary>
        private AKUZ.Entities.HOSPITALIZATION_REFERRAL Referral
        {
            get { return (AKUZ.Entities.HOSPITALIZATION_REFERRAL)DataObjectAtPath; }
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Binds each control to a referral path and calls Connect on it. The three list views get
        /// collection paths, so their rows are the referral's attached documents, research links
        /// and card notes.
        /// </summary>
        protected override void CustomInitControls()
        {
            FIOTextBox.SetDataPath(new Path(REFERRAL.siaAdditionalInfo));
            Connect(FIOTextBox);
            

            dbcTextBox1.SetDataPath(HOSPITALIZATION_REFERRAL.siaRegRefNumber);
            Connect(dbcTextBox1);

            dbcTextBox2.SetDataPath(HOSPITALIZATION_REFERRAL.siaReferralNumber);
            Connect(dbcTextBox2);

            DivisionLinkBox.SetDataPath(REFERRAL.sipDivision);

            // The division picker offers only divisions whose branch belongs to the referral's Lpu
            // and whose type matches one of four enum entries. Referral.Lpu is read once here, so
            // the filter uses the value present when the controls are initialised.
            Criteria crit = new Criteria(ConditionType.And);
            crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(Referral.Lpu)));

            Criteria typesDiv = new Criteria(ConditionType.Or);
            typesDiv.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));
            typesDiv.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            typesDiv.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            typesDiv.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));
            crit.Add(typesDiv);
            DivisionLinkBox.HiddenFilter = crit;
            DivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));

            // Branch is added to any fetch attributes already configured rather than replacing
            // them. LinkBox_OnEdited copies Division.Branch into the referral straight after a
            // selection, and this attribute covers that read.
            if (DivisionLinkBox.FetchAttributes != null)
                DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch));
            else
            {
                PathsCollection fetchAttributes = new PathsCollection();
                fetchAttributes.Add(new Path(DIVISION.sipBranch));
                DivisionLinkBox.FetchAttributes = fetchAttributes;
            }

            Connect(DivisionLinkBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            PostLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipPostType, POST_TYPE.siaPostTypeID));
            Connect(PostLinkBox);

            MkbCodeLinkBox.SetDataPath(REFERRAL.siaMkbCode);
            // The MKB name is fetched together with the code, so MkbCodeLinkBox_OnEdited can copy
            // it into the diagnosis text without loading it separately.
            MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbCodeLinkBox);
            MkbTextBox.SetDataPath(REFERRAL.siaDiagnosis);
            Connect(MkbTextBox);

            ProfileLinkBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipStructureBed);
            Connect(ProfileLinkBox);

            ReferralDateDTP.SetDataPath(REFERRAL.siaReferralDate);
            Connect(ReferralDateDTP);
            HospDateBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
            Connect(HospDateBox);

            MobilePhoneTextBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaPhone);
            Connect(MobilePhoneTextBox);

            EmailTextBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaEmail);
            Connect(EmailTextBox);

            HospitalisationTypeComboBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipHospitalizationType);
            Connect(HospitalisationTypeComboBox);

            FileListView.SetDataPath(new Path(HOSPITALIZATION_REFERRAL.sicDirectionMedicalDocumentations));
            FileListView.SetDelButton(FileDelLinkLabel);
            Connect(FileListView);

            NeedResearchListView.SetDataPath(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs));
            // The three columns follow the designer's order: operation name, division service name
            // and planned date.
            NeedResearchListView.Attributes = new PathsList(
                new Path(HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName),
                new Path(HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipDivisionService, DIVISION_SERVICE.siaDivisionServiceName),
                new Path(HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
            Connect(NeedResearchListView);
            // The referral date can't be edited on this form, whether the referral is new or
            // stored.
            ReferralDateDTP.ForceReadOnly = true;


            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);

        }

        /// <summary>
        /// Rejects a hospitalisation date that falls on an earlier calendar day than the referral
        /// date. Only the Date parts are compared, so the time of day is ignored. The rejected date
        /// and the pre-hospital date are both cleared and the box is redrawn. Example: with a
        /// referral on the 10th, a hospitalisation date of the 9th at 23:00 is rejected, while the
        /// 10th at 08:00 is accepted.
        /// </summary>
        private void HospDateBox_Leave(object sender, EventArgs e)
        {
            if (!Referral.HospitalisationDate.IsNull)
                if (Referral.HospitalisationDate.Value.Date < Referral.ReferralDate.Value.Date)
                {
                    System.Windows.Forms.MessageBox.Show("Дата госпитализации не может быть раньше даты создания направления");
                    Referral.HospitalisationDate.IsNull = true;
                    Referral.PreHospitalDate.IsNull = true;

                    HospDateBox.RefreshData();

                    SetDirty();
                    return;
                }
        }

        /// <summary>
        /// A stored referral is locked through BlockForm before the base refresh. A new referral
        /// with no phone gets one copied from the card's patient: the first number of type _1 that
        /// has a value is taken and the rest are ignored.
        /// </summary>
        public override void RefreshData()
        {
            if (!Referral.IsNew)
            {
                BlockForm(true);
            }
            else
            {
                if (Referral.Phone.IsEmpty && Referral.AmbulanceCard != null)
                {
                    foreach (PHONE_NUMBER phone in Referral.AmbulanceCard.Patient.PhoneNumbers)
                        if (phone.PhoneType.Value == AKUZ.Entities.PHONE_NUMBER._PhoneType._1
                            && !phone.Number.IsNull)
                        {
                            Referral.Phone.Value = phone.Number.Value;
                            break;
                        }
                }
            }

            base.RefreshData();
        }

        /// <summary>
        /// Forces every data control and file action read-only and disables number generation and
        /// phone lookup. A Performed referral clears the block argument first. The date-selection,
        /// booking and entry-removal buttons are enabled only in the "DivisionHeaderWorkSpace"
        /// context, with no cancellation attached, and only when changeDateHosp is set.
        /// </summary>
        private void BlockForm(bool block)
        {
            if (Referral.Status.Value == (int)AKUZ.Entities.ENUM_DIRECTION_STATUS_TYPE.Performed)
                block = false;

            CheckPhoneButton.Enabled = !block;



            if (Context == "DivisionHeaderWorkSpace" && Referral.CancelHospitalizationReferral == null)
            {
                GiveDateButton.Enabled = this.changeDateHosp;
                EntryButton.Enabled = this.changeDateHosp;
                DeleteEntryButton.Enabled = this.changeDateHosp;
            }
            else
            {
                GiveDateButton.Enabled = false;
                EntryButton.Enabled = false;
                DeleteEntryButton.Enabled = false;
            }

            dbcTextBox2.ForceReadOnly = true;
            dbcTextBox1.ForceReadOnly = true;

            ReferralDateDTP.ForceReadOnly = true;
            DivisionLinkBox.ForceReadOnly = true;
            ProfileLinkBox.ForceReadOnly = true;
            MkbCodeLinkBox.ForceReadOnly = true;
            MkbTextBox.ForceReadOnly = true;
            NeedResearchListView.ForceReadOnly = true;
            PostLinkBox.ForceReadOnly = true;
            FIOTextBox.ForceReadOnly = true;
            MobilePhoneTextBox.ForceReadOnly = true;
            EmailTextBox.ForceReadOnly = true;

            FileListView.ForceReadOnly = true;
            GetNumberButton.Enabled = false;
            CheckPhoneButton.Enabled = false;

            FileDelLinkLabel.Enabled = false;
            FileAddLinkLabel.Enabled = false;
        }

        /// <summary>
        /// Adds the paths the handlers read later. The post's LPU code feeds the number prefix, and
        /// its revenue type decides whether an OMS policy is required. Patient phones feed the
        /// phone lookups. Base-operation flags and preparation days drive validation and the date
        /// calculation. The division's branch is copied by LinkBox_OnEdited.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sichStatus));
            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaDocDocument));
            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sichCancelFlag));
            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaHtmlDocument));
            requiredAttributes.Add(new Path(REFERRAL.siaReferralDate));
            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaNeedOperation));
            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.silCdaRefHospReahabExamCons));

            requiredAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));


            // Patient name, birthday, phones and policy number are requested through the ambulance
            // card here and again through the ambulance event below. The handlers reach the
            // patient by both routes: RefreshData and CanClose through AmbulanceCard, and
            // CheckPhoneButton_Click, InteriorIsValid and EntryButton_Click through
            // AmbulanceEvent.
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.siaFIO}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                   AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaBirthday}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                   AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaLastName}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                   AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaFirstName}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                   AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaFatherName}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPhoneNumbers
                    ,PHONE_NUMBER.siaNumber}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPhoneNumbers
                    ,PHONE_NUMBER.sichPhoneType}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sipOmsPolicy
                    ,POLICY.siaNumber}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.siaFIO}));
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient, 
                    PATIENT.siaLastName}));
            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                   ,AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaFatherName}));
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                   ,EVENT_BASE.sipAmbulanceCard
                   ,AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaFirstName}));
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                   ,AMBULANCE_CARD.sipPatient, 
                   PATIENT.siaBirthday}));
            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPhoneNumbers
                    ,PHONE_NUMBER.siaNumber}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceEvent

                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPhoneNumbers
                    ,PHONE_NUMBER.sichPhoneType}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                   ,AMBULANCE_EVENT.siacPatientAge}));
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sipJob}));
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sipAddressLegal
                    ,AKUZ.Entities.PATIENT_ADDRESS.SSDisplayName}));
            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                    ,EVENT_BASE.sipAmbulanceCard
                   ,AMBULANCE_CARD.sipPatient
                   ,PATIENT.sipAddressReal
                   ,AKUZ.Entities.PATIENT_ADDRESS.SSDisplayName}));

            // The StepAs step narrows the patient's policies to AKUZ.OMS_POLICY before reading
            // dates, so only that policy type's issue and expiry dates are fetched.
            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                    ,EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPolicys
                    ,new StepAs("AKUZ.OMS_POLICY")
                    ,POLICY.siaIssueDate}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    EVENT_BASE.sipAmbulanceCard
                    ,AMBULANCE_CARD.sipPatient
                    ,PATIENT.sicPolicys
                    ,new StepAs("AKUZ.OMS_POLICY")
                    ,POLICY.siaValidThrough}));

            requiredAttributes.Add(new Path(new ILexem[]{
                   AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                   EVENT_BASE.sipDirection,
                    new StepAs("AKUZ.MILITARY_DIRECTION")
                    ,MILITARY_DIRECTION.sichMilitaryDirector}));

            // LpuCode is the second part of the referral-number prefix built in InteriorIsValid
            // and GetNumberButton_Click.
            requiredAttributes.Add(new Path(new ILexem[]{
                    MEDICAL_RECORD.sipPost
                    ,RESOURCE.sipDivision
                    ,DIVISION.sipBranch
                    ,BRANCH.sipLpuMain
                    ,LPU_MAIN.siaLpuCode}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    MEDICAL_RECORD.sipPost
                    ,RESOURCE.sipDivision
                    ,DIVISION.sipRevenueType}));

            requiredAttributes.Add(new Path(new ILexem[]{
                    HOSPITALIZATION_REFERRAL.sipStructureBed,
                    STRUCTURE_BED.sipV002Profile,
                    V002_PROFILE.siaId,
                }));

            requiredAttributes.Add(new Path(new ILexem[]{
                    HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation,
                }));

            // PrepareDaysCount is subtracted from a planned operation date in
            // GetHospDateFromOperation.
            requiredAttributes.Add(new Path(new ILexem[]{
                    HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs,
                    HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipDivisionService,
                    AKUZ.Entities.DIVISION_SERVICE.sichPrepareDaysCount,
                }));

            requiredAttributes.Add(new Path(new ILexem[]{
                    REFERRAL.sipDivision,
                    AKUZ.Entities.DIVISION.sipBranch
                }));

            return requiredAttributes;
        }

        /// <summary>
        /// Keeps the free-text diagnosis in step with the chosen MKB code. The code's name replaces
        /// the text, and clearing the code clears the text too. Any exception goes to
        /// ExceptionHandler instead of escaping the event.
        /// </summary>
        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                MKB mkb = (MKB)this.MkbCodeLinkBox.SelectedObject;

                if (mkb != null)
                {
                    Referral.Diagnosis.Value = mkb.Name.Value;
                }
                else
                {
                    Referral.Diagnosis.Value = null;
                }

                this.MkbTextBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Runs when the division changes. The branch is taken from the division, and the bed
        /// profile and every research link are discarded. The bed-profile picker is then filtered
        /// to profiles valid on a reference date: the hospitalisation date if set, else the
        /// referral date, else today.
        /// </summary>
        private void LinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Referral.Division != null)
            {
                Referral.Branch = Referral.Division.Branch;

                Referral.StructureBed = null;

                Referral.HospitalisationRefferalLinkResearchs.RemoveAll();

                // Example: with no hospitalisation date but a referral date set, the referral date
                // is the cut-off. With neither, the current date from LocalConfiguration is used
                // with its time dropped.
                DateTime referralDate = !Referral.HospitalisationDate.IsNull ?
                   Referral.HospitalisationDate.Value : (!Referral.ReferralDate.IsNull ? Referral.ReferralDate.Value : LocalConfiguration.GetDateTime().Date);

                Criteria criteriaDateBegin = new Criteria();
                // A profile is valid when it began on or before the reference date and either has
                // no end date or ends strictly after it. A profile ending on the reference date
                // itself is therefore excluded.
                criteriaDateBegin.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(referralDate), CriterionOperator.LessOrEqual));

                Criteria criteriaDateEnd = new Criteria(ConditionType.Or);
                criteriaDateEnd.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
                criteriaDateEnd.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(referralDate), CriterionOperator.Greater));

                criteriaDateBegin.Add(criteriaDateEnd);

                QueryResult result;

                // For a home-region referral with a known Lpu, the filter also requires an
                // AMOUNT_BED row for the profile in the chosen division of that Lpu, valid on the
                // same date. Other-region referrals, or those without an Lpu, skip this and see
                // every profile valid on that date.
                if (!Referral.AnotherRegion.Value && Referral.Lpu != null)
                {
                    CriterionExists exists = new CriterionExists();
                    exists.EntityName = AMOUNT_BED._Entity;

                    Criteria criteriaQ = new Criteria();

                    // OwnerQueryLevel = 1 makes this path refer to the outer STRUCTURE_BED row,
                    // which ties the EXISTS subquery to each candidate profile.
                    criteriaQ.Add(new Criterion(new Path(new ILexem[]
                        {AMOUNT_BED.sipDivisionLinkStructureBed ,

                         DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
                         STRUCTURE_BED.siaStructureBedID}), new Path(AKUZ.Entities.STRUCTURE_BED.siaStructureBedID){OwnerQueryLevel =1}));

                    criteriaQ.Add(new Criterion(new Path(new ILexem[]
                        {AMOUNT_BED.sipDivisionLinkStructureBed ,
                         DIVISION_LINK_STRUCTURE_BED.sipDivision,
                         DIVISION.sipBranch,
                         BRANCH.sipLpuMain}),new BaseObjectOperand(Referral.Lpu)));

                    if (Referral.Division != null)
                        criteriaQ.Add(new Criterion(new Path(new ILexem[]
                        {AMOUNT_BED.sipDivisionLinkStructureBed ,
                         DIVISION_LINK_STRUCTURE_BED.sipDivision}),
                         new BaseObjectOperand(Referral.Division)));
                    else if (Referral.Branch != null)
                        criteriaQ.Add(new Criterion(new Path(new ILexem[]
                        {AMOUNT_BED.sipDivisionLinkStructureBed ,
                         DIVISION_LINK_STRUCTURE_BED.sipDivision,
                         DIVISION.sipBranch}),
                         new BaseObjectOperand(Referral.Branch)));

                    criteriaQ.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(referralDate), CriterionOperator.LessOrEqual));
                    Criteria criteriaDateEndQ2 = new Criteria(ConditionType.Or);
                    criteriaDateEndQ2.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(null)));
                    criteriaDateEndQ2.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(referralDate), CriterionOperator.Greater));
                    criteriaQ.Add(criteriaDateEndQ2);

                    exists.Condition = criteriaQ;

                    criteriaDateBegin.Add(exists);

                    ProfileLinkBox.HiddenFilter = criteriaDateBegin;
                }
                else
                {
                    ProfileLinkBox.HiddenFilter = criteriaDateBegin;
                }

                // The same criteria drive a probe query. Top = 2 is enough to tell a single match
                // from several.
                Query query = new Query(AKUZ.Entities.STRUCTURE_BED._Entity);
                query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                query.ReturnAttributes.Add(AKUZ.Entities.STRUCTURE_BED.siaName);

                query.Condition = criteriaDateBegin;

                query.Top = 2;

                result = query.Run();

                // Only a unique match is filled in automatically: one valid profile is assigned
                // and the form is marked dirty. Zero or two matches leave the profile empty for
                // the user to choose.
                if (result.Count == 1)
                {
                    Referral.StructureBed = result[0] as STRUCTURE_BED;
                    SetDirty();
                }
            }
            else
            {
                // Clearing the division clears the profile only; the branch and the research links
                // are kept.
                Referral.StructureBed = null;
            }

            RefreshData();
        }

        /// <summary>
        /// Fills the referral phone from the patient reached through the ambulance event. With
        /// exactly one phone, it is copied only if its type is _1. With several, a modal list
        /// restricted to that patient's phones of type 3 lets the user pick one. With none, an
        /// information box is shown.
        /// </summary>
        private void CheckPhoneButton_Click(object sender, EventArgs e)
        {
            if (Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Count == 1)
            {
                PHONE_NUMBER phone = (PHONE_NUMBER)Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers[0];
                if (phone.PhoneType.Value == AKUZ.Entities.PHONE_NUMBER._PhoneType._1)
                {
                    Referral.Phone.Value = phone.Number.Value;
                    MobilePhoneTextBox.RefreshData();
                }
                else
                    System.Windows.Forms.MessageBox.Show("У пациента не указан мобильный телефон", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Count > 1)
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.PHONE_NUMBER";
                parameters.Context = "Filter UI";
                parameters.FetchAttributes = new PathsCollection();
                parameters.FetchAttributes.Add(new Path(AKUZ.Entities.PHONE_NUMBER.siaNumber));

                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(AKUZ.Entities.PHONE_NUMBER.sipPatient), new BaseObjectOperand(Referral.AmbulanceEvent.AmbulanceCard.Patient)));
                crit.Add(new Criterion(new Path(AKUZ.Entities.PHONE_NUMBER.sichPhoneType), new ConstOperand(3)));

                parameters.HiddenFilterLexem = crit;
                parameters.MultiSelect = false;

                AKUZ.Entities.PHONE_NUMBER phone = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.PHONE_NUMBER;

                // A null result means the list was closed without a pick, and the phone is left as
                // it was.
                if (phone != null)
                {
                    Referral.Phone.Value = phone.Number.Value;
                    MobilePhoneTextBox.RefreshData();
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("У пациента не указан мобильный телефон", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Form-specific checks shared by IsValid and EntryButton_Click. Passing needCheckDate =
        /// false lets booking go ahead before a hospitalisation date exists. The checks stop at the
        /// first failure with a warning and return false. The base result, computed first, is
        /// returned only when every check passes.
        /// </summary>
        private bool InteriorIsValid(bool needCheckDate = true)
        {
            bool allowSave = base.IsValid();
            this.CardNotesDbcListView2.SelectedItems.Clear();
            // Unless the post's division has the RevenueType entry 12902 from the form's
            // EnumHolder, the patient needs an OMS policy on the referral date. The PolicyOMS step
            // takes that date as its argument, and its result must be an OMS_POLICY.
            if (!Referral.ReferralDate.IsNull
                && !BaseObject.Equals(Referral.Post.Division.RevenueType, ((EnumHolder)PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key))
                ["RevenueType", 12902, null]))
            {
                if (!(Referral.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(new Path(new StepString("PolicyOMS", new LexemList(new ConstOperand(Referral.ReferralDate.Value))))) is AKUZ.Entities.OMS_POLICY))
                {

                    MessageBox.Show("У пациента не задан полис ОМС", "Сохранение направления на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (needCheckDate && Referral.HospitalisationDate.IsNull)
            {
                MessageBox.Show("Установите дату госпитализации", "Сохранение направления на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }




            // NeedOperation is derived, not entered: it becomes true when any research link exists
            // and false when none does. The form is marked dirty only when the value actually
            // changes. This step runs before the later checks, so its change stays even if
            // validation then fails.
            if (Referral.HospitalisationRefferalLinkResearchs.Count > 0)
            {
                if (!Referral.NeedOperation.Value)
                {
                    Referral.NeedOperation.Value = true;
                    SetDirty();
                }
            }
            else
            {
                if (Referral.NeedOperation.Value)
                {
                    Referral.NeedOperation.Value = false;
                    SetDirty();
                }
            }

            // A missing number, or one holding a single space, is generated here. The format puts
            // the year first: for LPU code 123 the prefix is the four-digit referral year followed
            // by 123. The generated number stays on the referral even if a later check fails.
            if (Referral.ReferralNumber.IsNull || Referral.ReferralNumber.Value == " ")
            {
                string prefix = string.Format("{1}{0}", Referral.Post.Division.Branch.LpuMain.LpuCode.Value, Referral.ReferralDate.Value.Year);
                Referral.ReferralNumber.Value = GEN_NUMBERS.GenerateNumber(HOSPITALIZATION_REFERRAL._Entity, prefix).ToString();
                SetDirty();
            }

            if (Referral.Phone.IsEmpty)
            {
                MessageBox.Show("Укажите номер контактного телефона.", "Заполнение обязательных полей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Among the research links exactly one must be flagged as the base operation. A second
            // flagged link fails at once, and none flagged fails after the loop.
            if (Referral.HospitalisationRefferalLinkResearchs.Count > 0)
            {
                HOSPITALISATION_REFFERAL_LINK_RESEARCH baseOperation = null;

                foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
                    if (((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).BaseOperation.Value)
                    {
                        if (baseOperation != null)
                        {
                            MessageBox.Show("Указано более 1 базовой услуги.", "Заполнение обязательных полей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        baseOperation = (AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item;
                    }

                if (baseOperation == null)
                {
                    MessageBox.Show("Не указана базовая услуга.", "Заполнение обязательных полей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Both the code and the text are required. The text is normally filled from the code
            // by MkbCodeLinkBox_OnEdited, but the user can empty it by hand.
            if (Referral.MkbCode.IsEmpty || Referral.Diagnosis.IsEmpty)
            {
                MessageBox.Show("Не указан диагноз.", "Заполнение обязательных полей", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return allowSave;
        }

        /// <summary>
        /// Adds a check that the referral number is unique within the medical organisation. It runs
        /// only after all field checks pass, so its error is the last one a user can reach.
        /// </summary>
        public override bool IsValid()
        {
            bool allowSave = base.IsValid() && InteriorIsValid();

            if (allowSave)
                if (!HOSPITALIZATION_REFERRAL.ValidateRefferalNumber(Referral))
                {
                    MessageBox.Show("В данном МО существует направление с таким номером. Нельзя сохранить направление на госпитализацию!", "Направление на госпитализацию в свое МО"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            return allowSave;
        }

        /// <summary>
        /// The duplicate checks run only when the data is being kept and the referral is new, with
        /// division, card, hospitalisation date and OMS policy all set; if any of these is missing
        /// they are skipped.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            if (!discardData)
            {
                if (Referral.IsNew && Referral.Division != null && Referral.AmbulanceCard != null &&
                       !Referral.HospitalisationDate.IsNull && Referral.AmbulanceCard.Patient.OmsPolicy != null)
                {

                    // The first check matches EVVEVIK referrals by policy number, target division and
                    // hospitalisation date.
                    Query query = new Query(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL._Entity);

                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisNumber), new ConstOperand(Referral.AmbulanceCard.Patient.OmsPolicy.Number.Value)));
                    criteria.Add(new Criterion(new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(Referral.Division)));
                    criteria.Add(new Criterion(new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(Referral.HospitalisationDate.Value)));
                    // Only referrals with no cancellation linked count, so an earlier cancelled
                    // referral for the same day doesn't block.
                    criteria.Add(new Criterion(new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new ConstOperand(null)));

                    query.Condition = criteria;
                    query.Top = 1;

                    if (query.Run().Count > 0)
                    {
                        MessageBox.Show("Такое направление уже есть у пациента (дубликат EVVEVIK)", "Направление на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // The second check looks at this system's referrals for the same patient,
                    // division and hospitalisation date that have no cancellation linked. An
                    // existing uncancelled one blocks closing.
                    query = new Query(AKUZ.Entities.HOSPITALIZATION_REFERRAL._Entity);

                    criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(new ILexem[]{
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                    }), new BaseObjectOperand(Referral.AmbulanceCard.Patient)));


                    criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.sipDivision), new BaseObjectOperand(Referral.Division)));
                    criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(Referral.HospitalisationDate.Value)));
                    criteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new ConstOperand(null)));

                    query.Condition = criteria;
                    query.Top = 1;

                    if (query.Run().Count > 0)
                    {
                        MessageBox.Show("Такое направление уже есть у пациента (дубликат)", "Направление на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // The reminder appears for new and stored referrals alike, once the duplicate
                // checks have passed, and doesn't block closing.
                if (Context == "DivisionHeaderWorkSpace" && changeDateHosp)
                    MessageBox.Show("Пожалуйста, не забудьте оповестить пациента о изменении Даты госпитализации", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            return base.CanClose(discardData);
        }

        /// <summary>
        /// Adds an attached document on a clone of the referral. A new child is created in the
        /// clone's documentation collection and filled by CreateDocument. The clone is merged back
        /// only when the file receives content, so a cancelled file pick leaves the referral
        /// unchanged.
        /// </summary>
        private void FileAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HOSPITALIZATION_REFERRAL refferal = (HOSPITALIZATION_REFERRAL)Referral.Clone();

            VCLib.Entities.FILE file = (VCLib.Entities.FILE)(DIRECTION_MEDICAL_DOCUMENTATION)refferal.DirectionMedicalDocumentations.AddNewChild();
            AdministratorClientModule.CreateDocument(file);
            if (!file.Content.IsNull)
            {
                Referral.MergeFrom(refferal, MergeOverwriteMode.Overwrite);
                SetDirty();
                FileListView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the file selected in the documents list, casting the selected row object to FILE.
        /// </summary>
        private void FileListView_ItemActivate(object sender, EventArgs e)
        {
            DoctorClientModule.OpenDocument((VCLib.Entities.FILE)FileListView.SelectedObject);
        }

        private void FileListView_ItemActivate(object sender, DbcListViewEventArgs e)
        {
        }

        /// <summary>
        /// Derives a hospitalisation date from the base operation's planned date minus its division
        /// service's preparation days. With several research links, the first flagged base
        /// operation is used, and none flagged shows an error and gives null. A single link is used
        /// whether or not it is flagged, and no links give null. Example: a planned date of the
        /// 20th with 3 preparation days gives the 17th.
        /// </summary>
        private DateTime? GetHospDateFromOperation(HOSPITALIZATION_REFERRAL refferal)
        {
            HOSPITALISATION_REFFERAL_LINK_RESEARCH operation = null;

            if (refferal.HospitalisationRefferalLinkResearchs.Count > 1)
            {
                foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH research in refferal.HospitalisationRefferalLinkResearchs)
                    if (research.BaseOperation.Value)
                    {
                        operation = research;
                        break;
                    }

                if (operation == null)
                {
                    MessageBox.Show("Нарушение расчета дня госпитализации", "Ошибка");
                    return null;
                }
            }
            else if (refferal.HospitalisationRefferalLinkResearchs.Count == 1)
                operation = (HOSPITALISATION_REFFERAL_LINK_RESEARCH)refferal.HospitalisationRefferalLinkResearchs[0];
            else
                return null;

            DIVISION_SERVICE service = operation.DivisionService;

            // When the operation has no linked division service, one is looked up by the
            // operation's medical service and the referral's division. The lookup is narrowed to
            // the bed profile when the bound referral has one, and null is returned if nothing is
            // found.
            if (service == null)
            {
                Query query = new Query(DIVISION_SERVICE._Entity);
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(new ILexem[]{DIVISION_SERVICE.sipMedicalService,MEDICAL_SERVICE.siaMedicalServiceID}),new ConstOperand(operation.MedicalService.MedicalServiceID.Value)));
                crit.Add(new Criterion(new Path(new ILexem[]{DIVISION_SERVICE.sipDivision,DIVISION.siaDivisionID}),new ConstOperand(refferal.Division.DivisionID.Value)));
                if (Referral.StructureBed != null)
                    crit.Add(new Criterion(new Path(new ILexem[]{AKUZ.Entities.DIVISION_SERVICE.sipStructureBed,AKUZ.Entities.STRUCTURE_BED.siaStructureBedID}),
                        new ConstOperand(Referral.StructureBed.StructureBedID.Value)));

                query.Condition = crit;
                query.ReturnAttributes.Add(DIVISION_SERVICE.sichPrepareDaysCount);
                query.Top = 1;

                QueryResult result = query.Run();
                if (result.Count > 0)
                    service = (AKUZ.Entities.DIVISION_SERVICE)result[0];
            }

            if (service != null)
            {
                // Preparation days are fetched again on the service before use, whether it came
                // from the operation or from the query.
                service.FetchAttributes.Add(DIVISION_SERVICE.sichPrepareDaysCount);
                service.Fetch(false);
                return operation.PlannedDate.Value.AddDays(-service.PrepareDaysCount.Value);
            }

            return null;
        }

        /// <summary>
        /// Reads the free-beds calculation type for the division and bed profile currently selected
        /// in the two link boxes, not from the referral's own fields.
        /// </summary>
        private int GetCalculationType()
        {
            Query query = new Query(DIVISION_LINK_STRUCTURE_BED._Entity);
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(new ILexem[]{DIVISION_LINK_STRUCTURE_BED.sipDivision,DIVISION.siaDivisionID})
                ,new ConstOperand(((AKUZ.Entities.DIVISION)DivisionLinkBox.SelectedObject).DivisionID.Value)));
            crit.Add(new Criterion(new Path(new ILexem[]{DIVISION_LINK_STRUCTURE_BED.sipStructureBed,AKUZ.Entities.STRUCTURE_BED.siaStructureBedID}),
                new ConstOperand(((AKUZ.Entities.STRUCTURE_BED)ProfileLinkBox.SelectedObject).StructureBedID.Value)));
            query.ReturnAttributes.Add(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType);
            query.Condition = crit;
            query.Top = 1;
            // Precondition: both link boxes hold a selection. With no division–bed-profile link
            // for them, -1 is returned, which matches no calculation type. Callers check Division
            // and StructureBed first.
            QueryResult linkResult = query.Run();
            if (linkResult.Count == 0)
                return -1;
            return ((AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED)linkResult[0]).CalculationFreeBedsType.Value;
        }

        /// <summary>
        /// Opens the date-selection form on a clone once the division and bed profile are set. For
        /// profiles calculated by medical intervention, the research links are checked first.
        /// Having no links, or no base operation, blocks unless
        /// AllowRouteToHospitalizationForAnyDay is on. More than one base operation blocks whatever
        /// that setting is.
        /// </summary>
        private void GiveDateButton_Click(object sender, EventArgs e)
        {
            if (Referral.Division == null)
            {
                MessageBox.Show("Не указано отделение оказания услуги");
                return;
            }

            if (Referral.StructureBed == null)
            {
                MessageBox.Show("Не указан профиль койки");
                return;
            }

            HOSPITALIZATION_REFERRAL referral = (HOSPITALIZATION_REFERRAL)Referral.Clone();

            if (GetCalculationType() == (int)AKUZ.Entities.ENUM_CALCULATION_FREE_BEDS_TYPE.MedicalIntervention)
            {

                if (Referral.HospitalisationRefferalLinkResearchs.Count == 0)
                    if (!HospitalARMSClientModule.AllowRouteToHospitalizationForAnyDay)
                    {
                        MessageBox.Show("Не указано оперативное вмешательство");
                        return;
                    }


                HOSPITALISATION_REFFERAL_LINK_RESEARCH baseOperation = null;

                foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH research in referral.HospitalisationRefferalLinkResearchs)
                {
                    if (research.BaseOperation.Value)
                    {
                        if (baseOperation == null)
                            baseOperation = research;
                        else
                        {
                            MessageBox.Show("Основная операция должна быть только одна");
                            return;
                        }
                    }
                }

                if (baseOperation == null)
                    if (!HospitalARMSClientModule.AllowRouteToHospitalizationForAnyDay)
                    {
                        MessageBox.Show("Не указана основная операция");
                        return;
                    }
            }

            // The mini form edits the clone. A null result means it was cancelled and the bound
            // referral stays as it was; otherwise the clone overwrites it and the form refreshes.
            referral = PriteTra.Processes.UI.OpenFormProcess.Run(referral, true, "RefferalFormMini", this) as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
            if (referral != null)
            {
                Referral.MergeFrom(referral, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Adding a research invalidates chosen dates, so ClearDateOperation confirms with the user
        /// and clears them on a clone first. The new child opens in its own form, and the clone is
        /// merged back only when that form returns the research. Cancelling either step keeps the
        /// existing dates.
        /// </summary>
        private void NeedResearchListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            HOSPITALIZATION_REFERRAL copy = (HOSPITALIZATION_REFERRAL)(Referral.Clone());


            if (ClearDateOperation(copy))
            {

                if (PriteTra.Processes.UI.OpenFormProcess.Run((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)
                   copy.HospitalisationRefferalLinkResearchs.AddNewChild(), true, null, this) is AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)
                {
                    Referral.MergeFrom(copy, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    NeedResearchListView.RefreshData();
                    HospDateBox.RefreshData();
                }

            }
        }

        /// <summary>
        /// Returns true when there is nothing to clear. Otherwise it asks the user: on OK it clears
        /// every planned operation date plus the hospitalisation and pre-hospital dates of the
        /// given referral and returns true; on Cancel it returns false and leaves the referral
        /// untouched. Example: one research with a planned date and no hospitalisation date still
        /// triggers the question.
        /// </summary>
        private bool ClearDateOperation(HOSPITALIZATION_REFERRAL refferal)
        {

            bool isExist = false;
            foreach (BaseObject item in refferal.HospitalisationRefferalLinkResearchs)
            {
                if (!((HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.IsNull)
                {
                    isExist = true;
                }
            }

            if (!refferal.HospitalisationDate.IsNull)
                isExist = true;

            if (isExist)
            {

                if (MessageBox.Show("Подобранные даты операции и дата госпитализации будут сброшены.Продолжить?"
              , "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {

                    foreach (BaseObject item in refferal.HospitalisationRefferalLinkResearchs)
                    {
                        ((HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.IsNull = true;
                    }
                    refferal.HospitalisationDate.IsNull = true;
                    refferal.PreHospitalDate.IsNull = true;

                    return true;
                }
                else
                    return false;


            }
            else
                return true;

        }

        /// <summary>
        /// Deletes the selected research on a clone after the same date-clearing confirmation. The
        /// row's Tag holds the research object that is removed, and the clone then overwrites the
        /// bound referral.
        /// </summary>
        private void NeedResearchListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (NeedResearchListView.SelectedItems.Count > 0)
            {
                HOSPITALIZATION_REFERRAL copy = (HOSPITALIZATION_REFERRAL)(this.Referral.Clone());

                if (ClearDateOperation(copy))
                {

                    HOSPITALISATION_REFFERAL_LINK_RESEARCH researchForRemove = NeedResearchListView.SelectedItems[0].Tag as HOSPITALISATION_REFFERAL_LINK_RESEARCH;
                    copy.HospitalisationRefferalLinkResearchs.Remove(researchForRemove);

                    this.Referral.MergeFrom(copy, MergeOverwriteMode.Overwrite);

                    SetDirty();
                    NeedResearchListView.RefreshData();
                    HospDateBox.RefreshData();
                }
            }
        }

        private void HospDateBox_ApplyingChanges(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Generates a number on request, using the same year-and-LPU-code prefix as
        /// InteriorIsValid. A referral date is required because its year is part of the prefix.
        /// </summary>
        private void GetNumberButton_Click(object sender, EventArgs e)
        {
            if (Referral.ReferralDate.IsNull)
            {
                MessageBox.Show("Необходимо заполнить дату направления", "Получение номера направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string prefix = string.Format("{1}{0}", Referral.Post.Division.Branch.LpuMain.LpuCode.Value, Referral.ReferralDate.Value.Year);
                Referral.ReferralNumber.Value = GEN_NUMBERS.GenerateNumber(HOSPITALIZATION_REFERRAL._Entity, prefix).ToString();

                SetDirty();

                dbcTextBox1.RefreshData();
                GetNumberButton.Enabled = false;

                dbcTextBox2.RefreshData();

                Referral.GetAttributeAsString(HOSPITALIZATION_REFERRAL.siaRegRefNumber);

                // For a stored referral this refresh runs BlockForm, which keeps the number button
                // disabled along with the number fields.
                RefreshData();

            }
        }

        /// <summary>
        /// Links or opens the structured electronic document for the referral. When creating one,
        /// the card-note process receives the referral, the entity index of
        /// CDA_REF_HOSP_REAHAB_EXAM_CONS from the current description set, and the referral's
        /// DataIndex. The referral is changed only if a card note comes back.
        /// </summary>
        private void CDAbutton_Click(object sender, EventArgs e)
        {
            CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons = Referral.CdaRefHospReahabExamCons;
            if (CdaRefHospReahabExamCons == null)
            {
                // Если документа нет, то создаем новый
                List<int> indexes = new List<int>();
                indexes.Add(this.Referral.DataIndex);
                Dictionary<string, Dictionary<string, object>> parameters = null;
                Entities.CARD_NOTE NewCardNote = EMDRClientModule.CallCreateCardNoteAsyncProcess(
                    Referral,
                    PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription(AKUZ.Entities.CDA_REF_HOSP_REAHAB_EXAM_CONS._Entity).Index,
                    this,
                    indexes,
                    parameters,
                    null,
                    false,
                    true) as Entities.CARD_NOTE;

                if (NewCardNote != null)
                {
                    // Заполняем связанные со случаем оказания МП документы
                    Referral.CdaRefHospReahabExamCons = NewCardNote.CdaDocument as AKUZ.Entities.CDA_REF_HOSP_REAHAB_EXAM_CONS;

                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Если документ существует, то открываем
                EMDRClientModule.CallOpenCardNoteProcess(this, CdaRefHospReahabExamCons);
                RefreshData();
            }
        }

        /// <summary>
        /// For a stored referral, an edited hospitalisation date isn't kept as entered. It moves
        /// into PreHospitalDate, the hospitalisation and approved dates are cleared, and every
        /// planned operation date takes the pre-hospital date. Clearing the date instead clears the
        /// pre-hospital, approved and planned dates. Either way, the hospitalisation date then has
        /// to be set again through date selection or booking.
        /// </summary>
        private void HospDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Referral.IsNew)
            {   //Заполнение поля для предыдущ. действия по смене даты.

                if (Referral.HospitalisationDate.IsNull)
                {
                    Referral.PreHospitalDate.IsNull = true;
                    Referral.ApprovedHospitalDate.IsNull = true;
                    foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
                    {
                        ((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.IsNull = true;
                    }
                }
                else
                {
                    Referral.PreHospitalDate.Value = Referral.HospitalisationDate.Value.Date;
                    Referral.HospitalisationDate.IsNull = true;
                    Referral.ApprovedHospitalDate.IsNull = true;
                    foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
                    {
                        ((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.Value = Referral.PreHospitalDate.Value;
                    }
                }


                // In this context the change also unlocks date selection through changeDateHosp,
                // which BlockForm reads again during the following RefreshData.
                if (Context == "DivisionHeaderWorkSpace")
                {
                    changeDateHosp = true;
                    GiveDateButton.Enabled = true;
                    GiveDateButton.Refresh();
                    GiveDateButton.Invalidate();
                }
            }
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Makes sure the data is saved before actions that depend on it. Returns true when nothing
        /// is modified or dirty, or after a confirmed save that succeeded. A declined prompt or a
        /// failed DoSave returns false, and the caller does nothing.
        /// </summary>
        private bool SaveRef()
        {
            if (Referral.IsModified(true) || _IsDirty)
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить.\n\rСохранить данные?",
                        "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return false;
                }
                else
                    return false;

            return true;
        }

        /// <summary>
        /// After a save, runs the server document process with the ReferralBlankDoc template and
        /// opens the first report result it returns.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (SaveRef())
            {
                VCLib.Common.Process printProcess = null;

                printProcess = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", Referral);
                printProcess.SetParameterValue("Template", "ReferralBlankDoc");
                printProcess.SetParameterValue("NEED_FETCH", true);

                Utils.OpenFile(((ReportResults)printProcess.Run()[printProcess])[0], false);
            }
            
        }

        /// <summary>
        /// Cancels the referral after a save. If a cancellation already exists, a clone of it is
        /// opened, and it is merged back only when the form returns a new object. Otherwise a new
        /// cancellation is created in the clone's apartment, linked to it both ways, given the
        /// Unign source and the current user, and opened in a form.
        /// </summary>
        private void OtmenaglassButton_Click(object sender, EventArgs e)
        {
            if (SaveRef())
            {
                if (Referral.CancelHospitalizationReferral != null)
                {
                    CANCEL_HOSPITALIZATION_REFERRAL cancelCopy =
                        (CANCEL_HOSPITALIZATION_REFERRAL)Referral.CancelHospitalizationReferral.Clone();

                    VCLib.Common.Process createProcess = OpenFormProcess.Create(cancelCopy, true, null, this,
                        new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));

                    CANCEL_HOSPITALIZATION_REFERRAL newCancel = createProcess.Run()[createProcess] as CANCEL_HOSPITALIZATION_REFERRAL;

                    if (newCancel != null && newCancel.IsNew)
                    {
                        Referral.CancelHospitalizationReferral.MergeFrom(cancelCopy, MergeOverwriteMode.Overwrite);
                        SetDirty();
                    }
                }
                else
                {
                    HOSPITALIZATION_REFERRAL copyReferal =
                        (HOSPITALIZATION_REFERRAL)Referral.Clone();

                    CANCEL_HOSPITALIZATION_REFERRAL cancel =
                        (CANCEL_HOSPITALIZATION_REFERRAL)copyReferal.Apartment.GetInstance(CANCEL_HOSPITALIZATION_REFERRAL._Entity, true);

                    copyReferal.CancelHospitalizationReferral = cancel;
                    cancel.HospitalizationReferral = copyReferal;
                    cancel.CancellationSource.Value = (int)AKUZ.Entities.ENUM_CANCEL_HOSPITALIZATION_REFERRAL_CANCELLATION_SOURCE.Unign;
                    cancel.Users = LocalConfiguration.CurrentUser;

                    VCLib.Common.Process createProcess = OpenFormProcess.Create(cancel, true, null, this);

                    // On success the clone is merged and the referral is flagged Canceled. Its
                    // registry entry is removed through DeleteEntry, a fixed note goes into
                    // AdditionalInfo, and changeDateHosp is set.
                    if (createProcess.Run()[createProcess] is CANCEL_HOSPITALIZATION_REFERRAL)
                    {
                        Referral.MergeFrom(copyReferal, MergeOverwriteMode.Overwrite);
                        Referral.CancelFlag.Value = (int)AKUZ.Entities.ENUM_DIRECTION_CANCEL_FLAG_TYPE.Canceled;

                        DeleteEntry(copyReferal);

                        Referral.AdditionalInfo.Value = "Направление на госпитализацию отменено";
                        changeDateHosp = true;
                        SetDirty();
                    }
                }

                RefreshData();
            }
        }

        /// <summary>
        /// Finds the pre-registration entry whose entry date equals the hospitalisation date and
        /// whose patient name is the patient FIO, a space and the referral number. That is the same
        /// string EntryButton_Click hands to the registry form. Only the first match is deleted.
        /// </summary>
        private void DeleteEntry(HOSPITALIZATION_REFERRAL hr)
        {
            Query query = new Query(ENTRY_PRE._Entity);

            Criteria crit = new Criteria();

            crit.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(hr.HospitalisationDate.Value)));
            crit.Add(new Criterion(ENTRY_PRE.siaPatientName
                , new ConstOperand(hr.AmbulanceCard.Patient.cFIO + " " + hr.ReferralNumber.Value))); 

            query.Condition = crit;

            query.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
            query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));

            query.Top = 1;

            QueryResult QR = query.Run();
            if (QR.Count > 0)
            {
                AKUZ.Entities.ENTRY_PRE entry = (AKUZ.Entities.ENTRY_PRE)QR[0];
                VCLib.Common.Process deleteProcess = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry, true, (int)ENUM_SIMPLE_EXTERNAL_EXPERT_TYPE.Services);
                deleteProcess.SetParameterValue("NotDeleteAmbulanceRecord", true);
                VCLib.Common.ProcessOutput output = deleteProcess.Run();

                // The entry leaves the event's in-memory entry list only when the delete process
                // returns true.
                if (output[deleteProcess] != null && (bool)output[deleteProcess])
                {
                    Referral.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry);
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Books the patient for hospitalisation. Validation runs without the date requirement.
        /// After that, every research must already have a planned date and the referral must have a
        /// number.
        /// </summary>
        private void EntryButton_Click(object sender, EventArgs e)
        {

            if (InteriorIsValid(false))
            {
                if (Referral.HospitalisationRefferalLinkResearchs.Count > 0)
                {
                    foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
                    {
                        if (((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.IsNull)
                        {
                            System.Windows.Forms.MessageBox.Show("Запрещено создание направления на оперативное лечение без указания даты операции");
                            return;
                        }
                    }
                }

                this.selectedEntry = null;

                if (Referral.ReferralNumber.IsEmpty)
                {
                    MessageBox.Show("Не присвоен номер направлению");
                    return;
                }
                
                // Booking needs a medical service of the current LPU with the fixed
                // planned-hospitalisation name, and a hospital-category branch in the division's
                // LPU. If either is missing, booking stops. Only the first branch found is used.
                Query query = new Query(MEDICAL_SERVICE._Entity);
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(new ILexem[]{
						MEDICAL_SERVICE.sipPerformerLpu,
						LPU_MAIN.siaLpuID}),
                        new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
                crit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaName),
                    new ConstOperand("Плановая госпитализация")));

                query.Condition = crit;
                query.Top = 1;

                QueryResult result = query.Run();
                if (result.Count == 0)
                {
                    MessageBox.Show("Не найдено кабинетов оказывающих услуги по госпитализации пациентов");
                    return;
                }

                query = new Query(AKUZ.Entities.BRANCH._Entity);
                crit = new Criteria();
                crit.Add(new Criterion(new Path(BRANCH.siaLpuID), new ConstOperand(Referral.Division.Branch.LpuID.Value)));
                crit.Add(new Criterion(new Path(BRANCH.sichCategory),new ConstOperand((int)AKUZ.Entities.ENUM_BRANCH_CATEGORY.Hospital)));
                query.Condition = crit;
                query.ReturnAttributes.Add(BRANCH.siaBranchCode);
                query.Top = 2;

                QueryResult resultBranch = query.Run();
                if (resultBranch.Count == 0)
                {
                    MessageBox.Show("Не найдено стационара в составе МО");
                    return;
                }

                MainOMSRegistryForm2 entryForm;

                // With no hospitalisation date, the registry form opens without a start date;
                // otherwise it starts at that date's day.
                if (Referral.HospitalisationDate.IsNull)
                {

                    entryForm = new AKUZ.Client.MainOMSRegistryForm2((int)ENUM_SIMPLE_EXTERNAL_EXPERT_TYPE.Services
                        , LocalConfiguration.LpuMain, ((AKUZ.Entities.BRANCH)resultBranch[0]).BranchCode.Value, string.Empty, ((AKUZ.Entities.MEDICAL_SERVICE)result[0]).MedicalServiceID.Value.ToString()
                        , null, Referral.AmbulanceEvent.AmbulanceCard.Patient.cFIO + " " + Referral.ReferralNumber.Value);
                }
                else
                {
                    entryForm = new AKUZ.Client.MainOMSRegistryForm2((int)ENUM_SIMPLE_EXTERNAL_EXPERT_TYPE.Services
                    , LocalConfiguration.LpuMain, ((AKUZ.Entities.BRANCH)resultBranch[0]).BranchCode.Value, string.Empty, ((AKUZ.Entities.MEDICAL_SERVICE)result[0]).MedicalServiceID.Value.ToString()
                    , null, Referral.AmbulanceEvent.AmbulanceCard.Patient.cFIO + " " + Referral.ReferralNumber.Value, Referral.HospitalisationDate.Value.Date);
                }


                entryForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                entryForm.AutoCloseForm = true;
                PriteTra.Processes.UI.OpenFormProcess.Run(entryForm, true);

                // A null Entry means nothing was booked, and only a refresh follows.
                if (entryForm.Entry != null)
                {

                    selectedEntry = entryForm.Entry;

                    Referral.AdditionalInfo.Value = string.Empty;
                    // When no date existed before booking, the planned operation dates take the
                    // booked day. An existing date keeps the planned dates as they are. In both
                    // cases the hospitalisation and pre-hospital dates become the booked day.
                    if (Referral.HospitalisationDate.IsNull)
                    {
                        foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
                        {
                            ((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.Value = entryForm.Entry.EntryDate.Value.Date;
                        }
                    }
                    Referral.HospitalisationDate.Value = entryForm.Entry.EntryDate.Value.Date;
                    Referral.PreHospitalDate.Value = entryForm.Entry.EntryDate.Value.Date;

                    {
                        // The confirmation text holds the entry date, the ticket time and the
                        // resource name when there is one. It is shown, then stored in
                        // AdditionalInfo, which was emptied just above, and the form is locked
                        // through BlockForm.
                        string resString = "Запись проведена на " +
                        entryForm.Entry.EntryDate.Value.ToString("dd.MM.yyyy") + " " + entryForm.Entry.Ticket.TicketTime.Value.ToString("HH:mm");


                        if (entryForm.Entry.Resource != null)
                        {
                            entryForm.Entry.Resource.FetchAttributes.Add(BaseObject.SSDisplayName);
                            entryForm.Entry.Resource.Fetch(false);
                            resString += " в " + entryForm.Entry.Resource.DisplayName;
                        }

                        MessageBox.Show(resString);
                        BlockForm(true);

                        if (Referral.AdditionalInfo.IsEmpty)
                            Referral.AdditionalInfo.Value = resString;
                        else
                            Referral.AdditionalInfo.Value = Referral.AdditionalInfo.Value + "\r\n" + resString;
                    }
                }

                RefreshData();
            }
        }

        /// <summary>
        /// After confirmation, deletes the entry booked in this session, if there is one, and
        /// clears AdditionalInfo on success. It then clears the hospitalisation, pre-hospital and
        /// planned operation dates whether or not an entry was deleted.
        /// </summary>
        private void DeleteEntryButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить даты: (дата госпитализации, дата операции, дата назначенной явки)?",
                        "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            if (this.selectedEntry != null)
            {
                VCLib.Common.Process deleteProcess = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(this.selectedEntry, false, (int)ENUM_SIMPLE_EXTERNAL_EXPERT_TYPE.Services);
                deleteProcess.SetParameterValue("NotDeleteAmbulanceRecord", true);
                VCLib.Common.ProcessOutput output = deleteProcess.Run();

                // Only a true result from the delete process removes the entry from the event's
                // list and forgets it.
                if (output[deleteProcess] != null && (bool)output[deleteProcess])
                {
                    Referral.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(this.selectedEntry);
                    this.selectedEntry = null;
                    Referral.AdditionalInfo.IsNull = true;
                }
            }

            Referral.HospitalisationDate.IsNull = true;
            Referral.PreHospitalDate.IsNull = true;

            foreach (BaseObject item in Referral.HospitalisationRefferalLinkResearchs)
            {
                ((AKUZ.Entities.HOSPITALISATION_REFFERAL_LINK_RESEARCH)item).PlannedDate.IsNull = true;
            }

            SetDirty();
            RefreshData();
        }

        #endregion

        /// <summary>
        /// Choosing a bed profile discards all research links and both the hospitalisation and
        /// pre-hospital dates. Clearing the profile changes nothing.
        /// </summary>
        private void ProfileLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Referral.StructureBed != null)
            {
                Referral.HospitalisationRefferalLinkResearchs.RemoveAll();
                Referral.HospitalisationDate.IsNull = true;
                Referral.PreHospitalDate.IsNull = true;

                SetDirty();
                RefreshData();
            }
        }
    }
}
