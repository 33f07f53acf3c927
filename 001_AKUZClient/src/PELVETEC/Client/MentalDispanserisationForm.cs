/*
 * Edits one MENTAL_DISPANSERISATION_INIT record through PriteTra data paths. CustomInitControls
 * binds each control to a path on the record, GetRequiredAttributes asks for the extra paths the
 * form reads, and Initialize, RefreshData and the event handlers then read and change that same
 * object. The optional linked MentalDispanserisationEnd object drives most of the form's state:
 * which of the begin or end fields are editable, the text of the toggle link, and which end
 * statuses are offered. For a new record, Initialize can copy social fields from the latest
 * earlier OUTCOME_OF_MENTAL_INSPECTION of the same ambulance card, and handlers that need a stored
 * record ask the user to save first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using AmbulanceCard = AKUZ.Entities.AMBULANCE_CARD;
using AmbulanceCardRecord = AKUZ.Entities.AMBULANCE_CARD_RECORD;
using Criteria = PriteTra.Expression.Criteria;
using Criterion = PriteTra.Expression.Criterion;
using Mkb = AKUZ.Entities.MKB;
using Query = PriteTra.Expression.Query;
using Resource = AKUZ.Entities.RESOURCE;
using Speciality = AKUZ.Entities.SPECIALITY;

namespace AKUZ.Client
{
    /// <summary>
    /// Derives from PELVETECDataForm, whose chain supplies DataObjectAtPath, Connect, Context,
    /// IsDirty, DoSave, DoRefresh and SetDirty as used below.
    /// </summary>
    public class MentalDispanserisationForm : PELVETECDataForm
    {
        protected System.Windows.Forms.GroupBox groupBox5;
        protected System.Windows.Forms.Label label18;
        protected VCLibDateBox DateBeginDateBox;
        protected System.Windows.Forms.Label label10;
        protected DbcLabel SexLabel;
        protected System.Windows.Forms.Label label9;
        protected DbcLabel AgeLabel;
        protected System.Windows.Forms.Label label5;
        protected DbcLabel PatientLabel;
        protected System.Windows.Forms.Label label59;
        protected DbcTextBox DispInitMkbTextBox;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label13;
        protected VCLibLinkBox LpuMain1LinkBox;
        protected MKBCodeLinkBox DispInitMkbLinkBox;
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.ColumnHeader columnHeader8;
        protected System.Windows.Forms.ColumnHeader columnHeader9;
        protected System.Windows.Forms.ColumnHeader columnHeader10;
        protected System.Windows.Forms.ColumnHeader columnHeader11;
        protected System.Windows.Forms.Label label16;
        protected VCLibDateBox DateEndDateBox;
        protected System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Label label6;
        protected DbcTextBox DispEndMkbTextBox;
        protected MKBCodeLinkBox DispEndMkbLinkBox;
        protected System.Windows.Forms.Label label21;
        protected DbcComboBoxTbl CheckUpStatusEndComboBox;
        protected System.Windows.Forms.Label label20;
        protected VCLibLinkBox Post2LinkBox;
        protected System.Windows.Forms.Label label19;
        protected VCLibLinkBox LpuMain2LinkBox;
        protected System.Windows.Forms.LinkLabel linkLabel1;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected DbcListView2 DiagnosisAccompanyingDiseasesDbcListView2;
        protected System.Windows.Forms.LinkLabel DiagnosisAccompanyingDiseasesAddLinkLabel;
        protected System.Windows.Forms.LinkLabel DiagnosisAccompanyingDiseasesDeleteLinkLabel;
        protected System.Windows.Forms.Label label4;
        protected DbcComboBoxTbl StatusComboBox;
        protected System.Windows.Forms.TabPage generalInfoTab;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected VCLibLinkBox Post1LinkBox;
        protected System.Windows.Forms.Label label11;
        protected System.Windows.Forms.Label label24;
        protected VCLibLinkBox UserLpuVCLibLinkBox;
        protected TabPage tabPage1;
        private TabPage PresencesPage;
        protected DbcListView2 movementsListView;
        protected Label label28;
        protected DbcTextBox CurrentDiagnosis;
        protected DbcLabel CurrentMkb;
        protected Label label29;
        /// <summary>
        /// Set to true in linkLabel1_LinkClicked when a new end object is created and the matching
        /// module's ViewByRek is on. RefreshData clears it once an ending REK expertise exists and
        /// passes it to MentalDiseasesClientModule.getEnums to pick the end statuses offered.
        /// </summary>
        private bool cardStatusEndView;
        /// <summary>
        /// Recomputed on every RefreshData. linkLabel1_LinkClicked reads it to choose whether
        /// MentalDiseasesClientModule or RnbRegistryClientModule supplies the ViewByRek flag.
        /// </summary>
        private bool isPsycho;
        protected DbcComboBoxTbl EducationDbcComboBoxTbl;
        protected System.Windows.Forms.Label label23;
        protected DbcComboBoxTbl GuardianshipDbcComboBoxTbl;
        protected System.Windows.Forms.Label label7;
        protected DbcComboBoxTbl FamilyStatusComboBoxTbl;
        protected System.Windows.Forms.Label label8;
        protected DbcComboBoxTbl EfficiencyDbcComboBoxTbl;
        protected System.Windows.Forms.Label label12;
        protected DbcComboBoxTbl ResidenceStateComboBoxTbl;
        protected System.Windows.Forms.Label label14;
        protected DbcComboBoxTbl LivingComboBoxTbl;
        protected System.Windows.Forms.Label label22;
        protected VCLibListView DispanserisationPresenceListView;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel RekOpenLinkLabel;
        private System.Windows.Forms.LinkLabel RekEndLinkLabel;
        protected ColumnHeader columnHeader5;
        protected ColumnHeader columnHeader7;

        public MentalDispanserisationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the bound object on each access, so a form bound to any other type throws
        /// InvalidCastException here. PSYCHO_DISPANSERISATION_INIT passes the cast, since
        /// RefreshData tests for it through this property.
        /// </summary>
        protected MENTAL_DISPANSERISATION_INIT MentalDispanserisationInit
        {
            get { return (MENTAL_DISPANSERISATION_INIT)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Each control gets a path relative to the bound record and is then connected. Patient
            // name, birthday and sex are reached through the record's ambulance card, so they show
            // only when that card is set.
            PatientLabel.SetDataPath(new Path(AmbulanceCardRecord.sipAmbulanceCard, AmbulanceCard.sipPatient,
                                              PATIENT.siacFIO));
            Connect(PatientLabel);

            AgeLabel.SetDataPath(new Path(AmbulanceCardRecord.sipAmbulanceCard, AmbulanceCard.sipPatient,
                                          PATIENT.siaBirthday));
            Connect(AgeLabel);

            SexLabel.SetDataPath(
                new Path(AmbulanceCardRecord.sipAmbulanceCard, AmbulanceCard.sipPatient, PATIENT.sipSex, BaseObject.SSDisplayName));
            Connect(SexLabel);

            StatusComboBox.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichStatus);
            Connect(StatusComboBox);


            DateBeginDateBox.SetDataPath(AmbulanceCardRecord.siaPostingDate);
            Connect(DateBeginDateBox);


            LpuMain1LinkBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.sipLpuFrom));
            Connect(LpuMain1LinkBox);


            DispInitMkbLinkBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.siaMkb));
            // Fetching the MKB name with the code lets MkbLinkBox_OnEdited copy mkb.Name into the
            // diagnosis text without another load.
            DispInitMkbLinkBox.FetchAttributes = new PathsCollection(Mkb.siaName);
            Connect(DispInitMkbLinkBox);

            DispInitMkbTextBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.siaDiagnosis));
            Connect(DispInitMkbTextBox);


            Post1LinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Post1LinkBox.FetchAttributes = new PathsCollection(new Path(Resource.sipSpeciality, Speciality.siaName));
            // Limits the doctors offered to resources whose division's branch belongs to
            // LocalConfiguration.LpuMain. The same filter is applied to Post2LinkBox below.
            Post1LinkBox.HiddenFilter = new Criterion(
                new Path(Resource.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            Connect(Post1LinkBox);


            // All end-of-observation controls bind through the silMentalDispanserisationEnd link,
            // so they have no value until an end object is attached by linkLabel1_LinkClicked.
            CheckUpStatusEndComboBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                                          MENTAL_DISPANSERISATION_END.sipMentalCheckUpStatusEnd));
            Connect(CheckUpStatusEndComboBox);

            DispEndMkbLinkBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                                   MENTAL_DISPANSERISATION_END.siaMkb));
            DispEndMkbLinkBox.FetchAttributes = new PathsCollection(Mkb.siaName);
            Connect(DispEndMkbLinkBox);

            DispEndMkbTextBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                                   MENTAL_DISPANSERISATION_END.siaDiagnosis));
            Connect(DispEndMkbTextBox);


            DateEndDateBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                                AmbulanceCardRecord.siaPostingDate));
            Connect(DateEndDateBox);

            LpuMain2LinkBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                                 MENTAL_DISPANSERISATION_END.sipLpuMain));
            Connect(LpuMain2LinkBox);

            Post2LinkBox.SetDataPath(new Path(MENTAL_DISPANSERISATION_INIT.silMentalDispanserisationEnd,
                                              MEDICAL_RECORD.sipPost));
            Post2LinkBox.FetchAttributes = new PathsCollection(new Path(Resource.sipSpeciality, Speciality.siaName));
            Post2LinkBox.HiddenFilter = new Criterion(
                new Path(Resource.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            Connect(Post2LinkBox);

            //-------------------------Представление о посещаемости-----------------------------
            DispanserisationPresenceListView.SetDataPath(
                new Path(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationPresences));

            PathsList attrList = new PathsList();
            attrList.Add(new Path(DISPANSERISATION_PRESENCE.siaAppointmentDate));
            attrList.Add(new Path(DISPANSERISATION_PRESENCE.siaPresenceDate));

            DispanserisationPresenceListView.Attributes = attrList;

            // Rows are ordered by appointment date; the comparer receives the OrderBy with its
            // flag as given.
            DispanserisationPresenceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(DISPANSERISATION_PRESENCE.siaAppointmentDate,true));
            Connect(DispanserisationPresenceListView);


            LivingComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichLiving);
            Connect(LivingComboBoxTbl);

            ResidenceStateComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichResidenceState);
            Connect(ResidenceStateComboBoxTbl);

            EfficiencyDbcComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichEfficiency);
            Connect(EfficiencyDbcComboBoxTbl);

            FamilyStatusComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichFamilyStatus);
            Connect(FamilyStatusComboBoxTbl);

            GuardianshipDbcComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichGuardianship);
            Connect(GuardianshipDbcComboBoxTbl);

            EducationDbcComboBoxTbl.SetDataPath(MENTAL_DISPANSERISATION_INIT.sichEducation);
            Connect(EducationDbcComboBoxTbl);

            DiagnosisAccompanyingDiseasesDbcListView2.SetDataPath(
                new Path(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationConcomitantDiseasess));

            // The two link labels act as this list's add and delete buttons, so no click handlers
            // for them are wired in this form.
            DiagnosisAccompanyingDiseasesDbcListView2.SetAddButton(DiagnosisAccompanyingDiseasesAddLinkLabel);
            DiagnosisAccompanyingDiseasesDbcListView2.SetDelButton(DiagnosisAccompanyingDiseasesDeleteLinkLabel);
            Connect(DiagnosisAccompanyingDiseasesDbcListView2);

            UserLpuVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(UserLpuVCLibLinkBox);
            UserLpuVCLibLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost, Resource.sipDivision));
            Connect(UserLpuVCLibLinkBox);

            movementsListView.SetDataPath(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationMovenments);
            Connect(movementsListView);

            // Current MKB and diagnosis are display bindings that the MKB and movements handlers
            // refresh by hand after edits.
            CurrentMkb.SetDataPath(MENTAL_DISPANSERISATION_INIT.siaCurrentMkb);
            Connect(CurrentMkb);
            CurrentDiagnosis.SetDataPath(MENTAL_DISPANSERISATION_INIT.siaCurrentDiagnosis);
            Connect(CurrentDiagnosis);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set and adds the paths RefreshData reads directly: the
            // movements collection, whose Count locks the initial MKB, and the number and begin
            // time of both REK expertises, which feed the protocol link texts.
            PathsCollection retPaths = base.GetRequiredAttributes(context);
            retPaths.Add(new Path(AmbulanceCardRecord.sipPatientBase));


            retPaths.Add(new Path(MENTAL_DISPANSERISATION_INIT.sicMentalDispanserisationMovenments));

            retPaths.Add(new Path(MENTAL_DISPANSERISATION_INIT.silCreationRekExpertise, REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber));
            retPaths.Add(new Path(MENTAL_DISPANSERISATION_INIT.silCreationRekExpertise, REK_EXPERTISE.siaBeginTime));
            retPaths.Add(new Path(MENTAL_DISPANSERISATION_INIT.silEndingRekExpertise, REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber));
            retPaths.Add(new Path(MENTAL_DISPANSERISATION_INIT.silEndingRekExpertise, REK_EXPERTISE.siaBeginTime));

            return retPaths;
        }

        public override void Initialize()
        {
            // Copying happens only for a new record with FetchOutcomeOfMentalInspection set, and
            // before base.Initialize, so the copied values are already on the record when the base
            // initialization runs.
            if (MentalDispanserisationInit.IsNew && MentalDispanserisationInit.FetchOutcomeOfMentalInspection)
            {
                SetOutcomeOfMentalInspectionCommonAttributes();
            }
            base.Initialize();
        }

        private void SetOutcomeOfMentalInspectionCommonAttributes()
        {
            // Needs both an ambulance card and a posting date, since the query filters on both;
            // otherwise nothing is copied.
            if ((null != MentalDispanserisationInit.AmbulanceCard) && !(MentalDispanserisationInit.PostingDate.IsNull))
            {
                // Takes the latest outcome on the same card posted on or before this record's
                // date. For example, with outcomes posted on days 10 and 40 and this record posted
                // on day 30, only day 10 passes the LessOrEqual filter, and the descending sort
                // with Top = 1 returns it.
                var q = new Query("AKUZ.OUTCOME_OF_MENTAL_INSPECTION")
                            {
                                Condition = new Criteria
                                {
                                    new Criterion(
                                        AmbulanceCardRecord.sipAmbulanceCard,
                                        new BaseObjectOperand(MentalDispanserisationInit.AmbulanceCard)),
                                    new Criterion(AmbulanceCardRecord.siaPostingDate, new ConstOperand(MentalDispanserisationInit.PostingDate.Value), CriterionOperator.LessOrEqual)

                                },
                                ReturnAttributes = new PathsCollection
                                {
                                    OUTCOME_OF_MENTAL_INSPECTION.sichLiving,
                                    OUTCOME_OF_MENTAL_INSPECTION.sichResidenceState,
                                    OUTCOME_OF_MENTAL_INSPECTION.sichEfficiency,
                                    OUTCOME_OF_MENTAL_INSPECTION.sichFamilyStatus,
                                    OUTCOME_OF_MENTAL_INSPECTION.sichGuardianship,
                                    AmbulanceCardRecord.siaPostingDate, 
                                    new Path(AmbulanceCardRecord.sipAmbulanceEvent, EVENT_BASE.sichEducation)
                                },
                                OrderBy = new LexemList { AmbulanceCardRecord.siaPostingDate } //сортируем все по дате постановки в порядке убывания
                                ,
                                OrderByDescending = new ArrayList { true }
                                ,
                                Top = 1
                            };

                var qRes = q.Run();
                // No earlier outcome leaves all six fields as they were.
                if (qRes.Count == 0)
                {
                    return;
                }
                var OutcomeOfMentalInspection = qRes[0] as OUTCOME_OF_MENTAL_INSPECTION;
                MentalDispanserisationInit.Living.Value = OutcomeOfMentalInspection.Living.Value;
                MentalDispanserisationInit.ResidenceState.Value = OutcomeOfMentalInspection.ResidenceState.Value;
                MentalDispanserisationInit.Efficiency.Value = OutcomeOfMentalInspection.Efficiency.Value;
                MentalDispanserisationInit.FamilyStatus.Value = OutcomeOfMentalInspection.FamilyStatus.Value;
                MentalDispanserisationInit.Guardianship.Value = OutcomeOfMentalInspection.Guardianship.Value;
                // Education is not on the outcome itself but on its ambulance event, which is why
                // that path was requested in ReturnAttributes.
                MentalDispanserisationInit.Education.Value = OutcomeOfMentalInspection.AmbulanceEvent.Education.Value;
            }
        }

        public override void RefreshData()
        {
            // Builds the protocol link text from the expertise's event number and begin date,
            // formatted as dd.MM.yyyy.
            Func<REK_EXPERTISE_MENTAL, string> GetRekLableText = expertise =>
                string.Format("Протокол ВК №{0} от {1:dd.MM.yyyy}", expertise.RekEvent.Number.Value, expertise.BeginTime.Value);

            // End fields are editable only while the end object exists and is still new. With no
            // end, they are read-only and the begin fields are editable. With a new end, the end
            // fields are editable and the begin fields are locked. With a saved end, both groups
            // are locked.
            DateEndDateBox.ForceReadOnly = !(MentalDispanserisationInit.MentalDispanserisationEnd != null
                                             && MentalDispanserisationInit.MentalDispanserisationEnd.IsNew);
            CheckUpStatusEndComboBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            LpuMain2LinkBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            Post2LinkBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            DispEndMkbLinkBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;
            DispEndMkbTextBox.ForceReadOnly = DateEndDateBox.ForceReadOnly;

            DateBeginDateBox.ForceReadOnly = MentalDispanserisationInit.MentalDispanserisationEnd != null;
            LpuMain1LinkBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;
            Post1LinkBox.ForceReadOnly = DateBeginDateBox.ForceReadOnly;
            // The initial MKB and its text are also locked once any movement exists, even while no
            // end is attached.
            DispInitMkbLinkBox.ForceReadOnly = DispInitMkbTextBox.ForceReadOnly =
                DateBeginDateBox.ForceReadOnly || MentalDispanserisationInit.MentalDispanserisationMovenments.Count > 0;

            // The toggle text is set before the REK links and the status list, so it always
            // matches whether an end object exists.
            SetlinkLabel1Text();

            // The three lists receive the form's current Context on every refresh, not once at
            // setup.
            DispanserisationPresenceListView.FormContext = Context;
            DiagnosisAccompanyingDiseasesDbcListView2.FormContext = Context;
            movementsListView.FormContext = Context;

            isPsycho = MentalDispanserisationInit is PSYCHO_DISPANSERISATION_INIT;

            var hasRekExpertise = MentalDispanserisationInit.EndingRekExpertise != null;

            //Если карта имеет признак просмотр из спика ВК, то не даем редактировать статус окончания наблюдения
            cardStatusEndView &= !hasRekExpertise;

            // The end-status choices depend on the record kind, on whether an ending expertise
            // exists, and on cardStatusEndView, and they are rebuilt on each refresh.
            List<ENUMS> enumList = MentalDiseasesClientModule.getEnums(this,
                isPsycho,
                hasRekExpertise,
                cardStatusEndView
               );

            CheckUpStatusEndComboBox.FillComboBoxWithBaseObjects(enumList);

            var createRek = MentalDispanserisationInit.CreationRekExpertise;
            // A link is shown only when its expertise exists, and its Tag holds that expertise for
            // RekLinkLabel_LinkClicked. Nothing here hides a link again; both start hidden in the
            // designer.
            if (createRek != null)
            {
                RekOpenLinkLabel.Text = GetRekLableText(createRek);
                RekOpenLinkLabel.Tag = createRek;
                RekOpenLinkLabel.Visible = true;
            }
            var endingRek = MentalDispanserisationInit.EndingRekExpertise;
            if (endingRek != null)
            {
                RekEndLinkLabel.Text = GetRekLableText(endingRek);
                RekEndLinkLabel.Tag = endingRek;
                RekEndLinkLabel.Visible = true;
            }

            // When the configured region equals 11 and an end exists, the toggle link is hidden,
            // so restoring observation from this form is not offered there.
            if (LocalConfiguration.LpuSettings.Region == 11 && MentalDispanserisationInit.MentalDispanserisationEnd != null)
                linkLabel1.Visible = false;

            // Runs after all read-only and visibility flags are set, so the base refresh sees the
            // final control state.
            base.RefreshData();
        }

        /// <summary>
        /// The link reads "restore observation" while an end exists and "remove from observation"
        /// otherwise, matching the two branches of linkLabel1_LinkClicked.
        /// </summary>
        private void SetlinkLabel1Text()
        {
            if (MentalDispanserisationInit.MentalDispanserisationEnd != null)
                linkLabel1.Text = "Восстановить наблюдение";
            else
                linkLabel1.Text = "Снять с наблюдения";
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Shared by both MKB link boxes through the designer wiring, so the sender decides
            // which diagnosis text is updated.
            var MkbLinkBox = (MKBCodeLinkBox)sender;

            var mkb = (MKB)(MkbLinkBox.SelectedObject);

            if (mkb != null)
            {
                // Dispatch is by the control's Name string, so renaming either box in the designer
                // silently stops its diagnosis text from updating.
                switch (MkbLinkBox.Name)
                {
                    case "DispInitMkbLinkBox":
                        // Copies the chosen code's name into the free-text diagnosis and refreshes
                        // the current MKB and diagnosis, which can follow the initial MKB.
                        MentalDispanserisationInit.Diagnosis.Value = mkb.Name.Value;
                        DispInitMkbTextBox.RefreshData();
                        CurrentMkb.RefreshData();
                        CurrentDiagnosis.RefreshData();
                        break;

                    case "DispEndMkbLinkBox":
                        MentalDispanserisationInit.MentalDispanserisationEnd.Diagnosis.Value = mkb.Name.Value;
                        DispEndMkbTextBox.RefreshData();
                        break;
                }
            }
            else
            {
                switch (MkbLinkBox.Name)
                {
                    case "DispInitMkbLinkBox":
                        MentalDispanserisationInit.Diagnosis.Value = null;
                        DispInitMkbTextBox.RefreshData();
                        break;

                    case "DispEndMkbLinkBox":
                        MentalDispanserisationInit.MentalDispanserisationEnd.Diagnosis.Value = null;
                        DispEndMkbTextBox.RefreshData();
                        break;
                }

            }
            // Refreshed last so the box shows the value now stored at its path.
            MkbLinkBox.RefreshData();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Toggle: an existing end is detached and the end MKB box is cleared; otherwise a
                // new end object is created.
                if (MentalDispanserisationInit.MentalDispanserisationEnd != null)
                {
                    MentalDispanserisationInit.MentalDispanserisationEnd = null;
                    DispEndMkbLinkBox.SetNullDataObject();
                    DispEndMkbLinkBox.RefreshData();
                }
                else
                {
                    // The new end is taken from the record's Apartment, tied to the same ambulance
                    // card, and seeded with the current MKB code and diagnosis as strings.
                    MentalDispanserisationInit.MentalDispanserisationEnd = (MENTAL_DISPANSERISATION_END)MentalDispanserisationInit.Apartment.GetInstance("AKUZ.MENTAL_DISPANSERISATION_END", true);
                    MentalDispanserisationInit.MentalDispanserisationEnd.AmbulanceCard = MentalDispanserisationInit.AmbulanceCard;
                    MentalDispanserisationInit.MentalDispanserisationEnd.Mkb.Value = MentalDispanserisationInit.GetAttributeAsString(MENTAL_DISPANSERISATION_INIT.siaCurrentMkb);
                    MentalDispanserisationInit.MentalDispanserisationEnd.Diagnosis.Value = MentalDispanserisationInit.GetAttributeAsString(MENTAL_DISPANSERISATION_INIT.siaCurrentDiagnosis);
                    // && binds tighter than ||, so this reads as psycho with
                    // MentalDiseasesClientModule.ViewByRek, or non-psycho with
                    // RnbRegistryClientModule.ViewByRek.
                    if (isPsycho && MentalDiseasesClientModule.ViewByRek
                        || !isPsycho && RnbRegistryClientModule.ViewByRek)
                    {
                        cardStatusEndView = true;
                    }
                }

                // RefreshData re-applies the read-only rules and link text for the new end state,
                // and SetDirty marks the form as changed so the toggle is saved with the record.
                // Any exception goes to the client ExceptionHandler instead of escaping the click.
                RefreshData();
                SetDirty();
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        protected void DisabilityAdd()
        {
            // A dirty form must be saved first: declining the prompt or a failed DoSave ends the
            // method before any disability form opens.
            if (IsDirty)
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить данные. Продолжить?",
                                    "Добавление информации по инвалидности", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                if (!DoSave())
                    return;
            }
            // The new INABILITY child is added under the patient of a cloned record, not the bound
            // one, and opened in its own form. A non-null result triggers DoRefresh to reload the
            // form.
            var disability =
                (INABILITY)
                OpenFormProcess.Run(
                    ((INABILITY)
                     ((MENTAL_DISPANSERISATION_INIT)
                      MentalDispanserisationInit.Clone()).AmbulanceCard.Patient.Inabilitys.
                         AddNewChild()), true);
            if (disability != null) DoRefresh();
        }

        /// <summary>
        /// Asks for delete confirmation first, then applies the same save-first rule as
        /// DisabilityAdd.
        /// </summary>
        protected void DisabilityDelete(object sender)
        {
            if (MessageBox.Show("Вы действительно хотите удалить выбранные объекты?",
                                "Подтверждение удаления объекта", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (IsDirty)
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить данные. Продолжить?",
                                    "Добавление информации по инвалидности", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                if (!DoSave())
                    return;
            }
            // The sender must be a DbcListView2 whose item Tags hold BaseObjects; each selected
            // item is deleted by its own DeleteProcess.Run call, then the form reloads once.
            foreach (ListViewItem item in ((DbcListView2) sender).SelectedItems)
            {
                DeleteProcess.Run((BaseObject) item.Tag);
            }
            DoRefresh();
        }

        protected virtual void movementsListView_OnEdited(object sender, EventArgs e)
        {
            // Refreshes the current MKB and diagnosis labels after each edit in the movements
            // list.
            CurrentMkb.RefreshData();
            CurrentDiagnosis.RefreshData();
           
        }

        private void DispanserisationPresenceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Handled starts false, so for a saved record the add goes on unchanged.
            e.Handled = false;

            if (MentalDispanserisationInit.IsNew)
            {
                // For a new record, Handled becomes true if the user cancels the prompt or DoSave
                // returns false; short-circuiting skips DoSave after a cancel.
                if (DialogResult.OK != MessageBox.Show("Для продолжения необходимо сохранить карту ДН",
                                    "Добавление контроля посещений по Д-наблюдению", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
                    || !DoSave() )
                    e.Handled = true;
            }
        }

        private void RekLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both REK links share this handler; the Tag set in RefreshData supplies the expertise
            // to open in the current Context.
            OpenFormProcess.Run((sender as LinkLabel).Tag as REK_EXPERTISE_MENTAL, true, this.Context, null, null, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then hands on to the
            // base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RekOpenLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DispInitMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.LpuMain1LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.DispInitMkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.generalInfoTab = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.EducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.GuardianshipDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.FamilyStatusComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label12 = new System.Windows.Forms.Label();
            this.EfficiencyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label14 = new System.Windows.Forms.Label();
            this.ResidenceStateComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label22 = new System.Windows.Forms.Label();
            this.LivingComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.movementsListView = new PriteTra.UI.DbcListView2();
            this.PresencesPage = new System.Windows.Forms.TabPage();
            this.DispanserisationPresenceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label16 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DispEndMkbTextBox = new PriteTra.UI.DbcTextBox();
            this.DispEndMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CheckUpStatusEndComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label20 = new System.Windows.Forms.Label();
            this.Post2LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.LpuMain2LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RekEndLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DiagnosisAccompanyingDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DiagnosisAccompanyingDiseasesAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.UserLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Post1LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.CurrentDiagnosis = new PriteTra.UI.DbcTextBox();
            this.CurrentMkb = new PriteTra.UI.DbcLabel();
            this.label29 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.generalInfoTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PresencesPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.RekOpenLinkLabel);
            this.groupBox5.Controls.Add(this.DispInitMkbLinkBox);
            this.groupBox5.Controls.Add(this.LpuMain1LinkBox);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.DispInitMkbTextBox);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.DateBeginDateBox);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Location = new System.Drawing.Point(6, 211);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(433, 243);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Данные при постановке на наблюдение";
            // 
            // RekOpenLinkLabel
            // 
            this.RekOpenLinkLabel.AutoSize = true;
            this.RekOpenLinkLabel.Location = new System.Drawing.Point(244, 37);
            this.RekOpenLinkLabel.Name = "RekOpenLinkLabel";
            this.RekOpenLinkLabel.Size = new System.Drawing.Size(0, 13);
            this.RekOpenLinkLabel.TabIndex = 238;
            this.RekOpenLinkLabel.Visible = false;
            this.RekOpenLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RekLinkLabel_LinkClicked);
            // 
            // DispInitMkbLinkBox
            // 
            this.DispInitMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispInitMkbLinkBox.EnteredText = "";
            this.DispInitMkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispInitMkbLinkBox.Location = new System.Drawing.Point(7, 34);
            this.DispInitMkbLinkBox.Name = "DispInitMkbLinkBox";
            this.DispInitMkbLinkBox.Size = new System.Drawing.Size(101, 20);
            this.DispInitMkbLinkBox.TabIndex = 0;
            this.DispInitMkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // LpuMain1LinkBox
            // 
            this.LpuMain1LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMain1LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMain1LinkBox.EnteredText = "";
            this.LpuMain1LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMain1LinkBox.Location = new System.Drawing.Point(114, 218);
            this.LpuMain1LinkBox.Name = "LpuMain1LinkBox";
            this.LpuMain1LinkBox.Size = new System.Drawing.Size(313, 20);
            this.LpuMain1LinkBox.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 221);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 103;
            this.label13.Text = "Принят из МО ";
            // 
            // DispInitMkbTextBox
            // 
            this.DispInitMkbTextBox.Location = new System.Drawing.Point(5, 75);
            this.DispInitMkbTextBox.Multiline = true;
            this.DispInitMkbTextBox.Name = "DispInitMkbTextBox";
            this.DispInitMkbTextBox.Size = new System.Drawing.Size(422, 53);
            this.DispInitMkbTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "Дополнительное описание диагноза";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(4, 17);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(51, 13);
            this.label59.TabIndex = 48;
            this.label59.Text = "Диагноз";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(114, 34);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(125, 20);
            this.DateBeginDateBox.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(111, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Дата взятия";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(209, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 16);
            this.label10.TabIndex = 62;
            this.label10.Text = "Пол:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(249, 35);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(82, 16);
            this.SexLabel.TabIndex = 61;
            this.SexLabel.Text = "dbcLabel1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(5, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 16);
            this.label9.TabIndex = 60;
            this.label9.Text = "Дата рождения:";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(122, 35);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(82, 16);
            this.AgeLabel.TabIndex = 59;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(5, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 16);
            this.label5.TabIndex = 58;
            this.label5.Text = "Пациент:";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(79, 10);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(82, 16);
            this.PatientLabel.TabIndex = 57;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.generalInfoTab);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.PresencesPage);
            this.tabControl1.Location = new System.Drawing.Point(441, 216);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(401, 525);
            this.tabControl1.TabIndex = 4;
            // 
            // generalInfoTab
            // 
            this.generalInfoTab.Controls.Add(this.label23);
            this.generalInfoTab.Controls.Add(this.EducationDbcComboBoxTbl);
            this.generalInfoTab.Controls.Add(this.label7);
            this.generalInfoTab.Controls.Add(this.GuardianshipDbcComboBoxTbl);
            this.generalInfoTab.Controls.Add(this.label8);
            this.generalInfoTab.Controls.Add(this.FamilyStatusComboBoxTbl);
            this.generalInfoTab.Controls.Add(this.label12);
            this.generalInfoTab.Controls.Add(this.EfficiencyDbcComboBoxTbl);
            this.generalInfoTab.Controls.Add(this.label14);
            this.generalInfoTab.Controls.Add(this.ResidenceStateComboBoxTbl);
            this.generalInfoTab.Controls.Add(this.label22);
            this.generalInfoTab.Controls.Add(this.LivingComboBoxTbl);
            this.generalInfoTab.Location = new System.Drawing.Point(4, 22);
            this.generalInfoTab.Name = "generalInfoTab";
            this.generalInfoTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalInfoTab.Size = new System.Drawing.Size(393, 499);
            this.generalInfoTab.TabIndex = 2;
            this.generalInfoTab.Text = "Общая информация";
            this.generalInfoTab.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 13);
            this.label23.TabIndex = 32;
            this.label23.Text = "Образование:";
            // 
            // EducationDbcComboBoxTbl
            // 
            this.EducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationDbcComboBoxTbl.FormattingEnabled = true;
            this.EducationDbcComboBoxTbl.Location = new System.Drawing.Point(156, 105);
            this.EducationDbcComboBoxTbl.Name = "EducationDbcComboBoxTbl";
            this.EducationDbcComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.EducationDbcComboBoxTbl.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "Находится под опекой:";
            // 
            // GuardianshipDbcComboBoxTbl
            // 
            this.GuardianshipDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GuardianshipDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GuardianshipDbcComboBoxTbl.FormattingEnabled = true;
            this.GuardianshipDbcComboBoxTbl.Location = new System.Drawing.Point(156, 129);
            this.GuardianshipDbcComboBoxTbl.Name = "GuardianshipDbcComboBoxTbl";
            this.GuardianshipDbcComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.GuardianshipDbcComboBoxTbl.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Семейное положение:";
            // 
            // FamilyStatusComboBoxTbl
            // 
            this.FamilyStatusComboBoxTbl.ChoiceAttributeMode = true;
            this.FamilyStatusComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FamilyStatusComboBoxTbl.FormattingEnabled = true;
            this.FamilyStatusComboBoxTbl.Location = new System.Drawing.Point(156, 81);
            this.FamilyStatusComboBoxTbl.Name = "FamilyStatusComboBoxTbl";
            this.FamilyStatusComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.FamilyStatusComboBoxTbl.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Дееспособность:";
            // 
            // EfficiencyDbcComboBoxTbl
            // 
            this.EfficiencyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EfficiencyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EfficiencyDbcComboBoxTbl.FormattingEnabled = true;
            this.EfficiencyDbcComboBoxTbl.Location = new System.Drawing.Point(156, 57);
            this.EfficiencyDbcComboBoxTbl.Name = "EfficiencyDbcComboBoxTbl";
            this.EfficiencyDbcComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.EfficiencyDbcComboBoxTbl.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Условия проживания:";
            // 
            // ResidenceStateComboBoxTbl
            // 
            this.ResidenceStateComboBoxTbl.ChoiceAttributeMode = true;
            this.ResidenceStateComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResidenceStateComboBoxTbl.FormattingEnabled = true;
            this.ResidenceStateComboBoxTbl.Location = new System.Drawing.Point(156, 33);
            this.ResidenceStateComboBoxTbl.Name = "ResidenceStateComboBoxTbl";
            this.ResidenceStateComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.ResidenceStateComboBoxTbl.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 13);
            this.label22.TabIndex = 22;
            this.label22.Text = "Проживание:";
            // 
            // LivingComboBoxTbl
            // 
            this.LivingComboBoxTbl.ChoiceAttributeMode = true;
            this.LivingComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LivingComboBoxTbl.FormattingEnabled = true;
            this.LivingComboBoxTbl.Location = new System.Drawing.Point(156, 9);
            this.LivingComboBoxTbl.Name = "LivingComboBoxTbl";
            this.LivingComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.LivingComboBoxTbl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.movementsListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(393, 499);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Сведения об изменении диагноза";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // movementsListView
            // 
            this.movementsListView.CanOpenObjects = true;
            this.movementsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.movementsListView.ForceReadOnly = false;
            this.movementsListView.FullRowSelect = true;
            this.movementsListView.GridLines = true;
            this.movementsListView.HideSelection = false;
            this.movementsListView.Location = new System.Drawing.Point(0, 0);
            this.movementsListView.Name = "movementsListView";
            this.movementsListView.SelectedObject = null;
            this.movementsListView.ShowItemToolTips = true;
            this.movementsListView.Size = new System.Drawing.Size(393, 499);
            this.movementsListView.StyleType = null;
            this.movementsListView.TabIndex = 1;
            this.movementsListView.UseCompatibleStateImageBehavior = false;
            this.movementsListView.View = System.Windows.Forms.View.Details;
            this.movementsListView.OnEdited += new System.EventHandler(this.movementsListView_OnEdited);
            // 
            // PresencesPage
            // 
            this.PresencesPage.Controls.Add(this.DispanserisationPresenceListView);
            this.PresencesPage.Location = new System.Drawing.Point(4, 22);
            this.PresencesPage.Name = "PresencesPage";
            this.PresencesPage.Size = new System.Drawing.Size(393, 499);
            this.PresencesPage.TabIndex = 5;
            this.PresencesPage.Text = "Контроль посещний";
            this.PresencesPage.UseVisualStyleBackColor = true;
            // 
            // DispanserisationPresenceListView
            // 
            this.DispanserisationPresenceListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationPresenceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader7});
            this.DispanserisationPresenceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispanserisationPresenceListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationPresenceListView.FullRowSelect = true;
            this.DispanserisationPresenceListView.GridLines = true;
            this.DispanserisationPresenceListView.HideSelection = false;
            this.DispanserisationPresenceListView.Location = new System.Drawing.Point(0, 0);
            this.DispanserisationPresenceListView.MultiSelect = false;
            this.DispanserisationPresenceListView.Name = "DispanserisationPresenceListView";
            this.DispanserisationPresenceListView.SelectedObject = null;
            this.DispanserisationPresenceListView.ShowItemToolTips = true;
            this.DispanserisationPresenceListView.Size = new System.Drawing.Size(393, 499);
            this.DispanserisationPresenceListView.StyleType = null;
            this.DispanserisationPresenceListView.TabIndex = 2;
            this.DispanserisationPresenceListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationPresenceListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationPresenceListView.ViewFilter = null;
            this.DispanserisationPresenceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationPresenceListView_OnAdd);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Назначено явиться";
            this.columnHeader5.Width = 226;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Явился(лась)";
            this.columnHeader7.Width = 156;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата";
            this.columnHeader8.Width = 79;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Диагноз";
            this.columnHeader9.Width = 82;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Д-группа";
            this.columnHeader10.Width = 82;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Врач";
            this.columnHeader11.Width = 146;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(112, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 13);
            this.label16.TabIndex = 105;
            this.label16.Text = "Дата снятия";
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(115, 48);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(127, 20);
            this.DateEndDateBox.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 106;
            this.label15.Text = "Диагноз";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(194, 13);
            this.label6.TabIndex = 109;
            this.label6.Text = "Дополнительное описание диагноза";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DispEndMkbTextBox
            // 
            this.DispEndMkbTextBox.Location = new System.Drawing.Point(6, 87);
            this.DispEndMkbTextBox.Multiline = true;
            this.DispEndMkbTextBox.Name = "DispEndMkbTextBox";
            this.DispEndMkbTextBox.Size = new System.Drawing.Size(420, 53);
            this.DispEndMkbTextBox.TabIndex = 3;
            // 
            // DispEndMkbLinkBox
            // 
            this.DispEndMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispEndMkbLinkBox.EnteredText = "";
            this.DispEndMkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispEndMkbLinkBox.Location = new System.Drawing.Point(8, 48);
            this.DispEndMkbLinkBox.Name = "DispEndMkbLinkBox";
            this.DispEndMkbLinkBox.Size = new System.Drawing.Size(101, 20);
            this.DispEndMkbLinkBox.TabIndex = 1;
            this.DispEndMkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 150);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 13);
            this.label21.TabIndex = 113;
            this.label21.Text = "Причина снятия";
            // 
            // CheckUpStatusEndComboBox
            // 
            this.CheckUpStatusEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpStatusEndComboBox.FormattingEnabled = true;
            this.CheckUpStatusEndComboBox.Location = new System.Drawing.Point(114, 147);
            this.CheckUpStatusEndComboBox.Name = "CheckUpStatusEndComboBox";
            this.CheckUpStatusEndComboBox.Size = new System.Drawing.Size(312, 21);
            this.CheckUpStatusEndComboBox.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 203);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 114;
            this.label20.Text = "Врач";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Post2LinkBox
            // 
            this.Post2LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Post2LinkBox.EnteredText = "";
            this.Post2LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Post2LinkBox.Location = new System.Drawing.Point(114, 200);
            this.Post2LinkBox.Name = "Post2LinkBox";
            this.Post2LinkBox.Size = new System.Drawing.Size(312, 20);
            this.Post2LinkBox.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 177);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 13);
            this.label19.TabIndex = 115;
            this.label19.Text = "Переведен в МО ";
            // 
            // LpuMain2LinkBox
            // 
            this.LpuMain2LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMain2LinkBox.EnteredText = "";
            this.LpuMain2LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMain2LinkBox.Location = new System.Drawing.Point(114, 174);
            this.LpuMain2LinkBox.Name = "LpuMain2LinkBox";
            this.LpuMain2LinkBox.Size = new System.Drawing.Size(312, 20);
            this.LpuMain2LinkBox.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(283, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(111, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Снять с наблюдения";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RekEndLinkLabel);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.LpuMain2LinkBox);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.Post2LinkBox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.CheckUpStatusEndComboBox);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.DispEndMkbLinkBox);
            this.groupBox1.Controls.Add(this.DispEndMkbTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.DateEndDateBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(3, 460);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 233);
            this.groupBox1.TabIndex = 97;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные при снятии с наблюдения";
            // 
            // RekEndLinkLabel
            // 
            this.RekEndLinkLabel.AutoSize = true;
            this.RekEndLinkLabel.Location = new System.Drawing.Point(246, 51);
            this.RekEndLinkLabel.Name = "RekEndLinkLabel";
            this.RekEndLinkLabel.Size = new System.Drawing.Size(0, 13);
            this.RekEndLinkLabel.TabIndex = 239;
            this.RekEndLinkLabel.Visible = false;
            this.RekEndLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RekLinkLabel_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesDbcListView2);
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesAddLinkLabel);
            this.groupBox2.Controls.Add(this.DiagnosisAccompanyingDiseasesDeleteLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 699);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(436, 120);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сопутствующие заболевания";
            // 
            // DiagnosisAccompanyingDiseasesDbcListView2
            // 
            this.DiagnosisAccompanyingDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisAccompanyingDiseasesDbcListView2.CanOpenObjects = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ForceReadOnly = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.FullRowSelect = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.GridLines = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.HideSelection = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Location = new System.Drawing.Point(6, 26);
            this.DiagnosisAccompanyingDiseasesDbcListView2.Name = "DiagnosisAccompanyingDiseasesDbcListView2";
            this.DiagnosisAccompanyingDiseasesDbcListView2.SelectedObject = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ShowItemToolTips = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Size = new System.Drawing.Size(424, 88);
            this.DiagnosisAccompanyingDiseasesDbcListView2.StyleType = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.TabIndex = 0;
            this.DiagnosisAccompanyingDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // DiagnosisAccompanyingDiseasesAddLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.AutoSize = true;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Location = new System.Drawing.Point(284, 10);
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Name = "DiagnosisAccompanyingDiseasesAddLinkLabel";
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.TabIndex = 222;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.TabStop = true;
            this.DiagnosisAccompanyingDiseasesAddLinkLabel.Text = "Добавить";
            // 
            // DiagnosisAccompanyingDiseasesDeleteLinkLabel
            // 
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.AutoSize = true;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Location = new System.Drawing.Point(347, 10);
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Name = "DiagnosisAccompanyingDiseasesDeleteLinkLabel";
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.TabIndex = 223;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.TabStop = true;
            this.DiagnosisAccompanyingDiseasesDeleteLinkLabel.Text = "Удалить";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(5, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(195, 16);
            this.label4.TabIndex = 64;
            this.label4.Text = "Текущий статус наблюдения";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.ForceReadOnly = true;
            this.StatusComboBox.Location = new System.Drawing.Point(310, 57);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(522, 21);
            this.StatusComboBox.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.UserLpuVCLibLinkBox);
            this.groupBox3.Controls.Add(this.Post1LinkBox);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(441, 740);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(397, 77);
            this.groupBox3.TabIndex = 227;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сведения о записи";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.TabIndex = 106;
            this.label24.Text = "Отделение";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserLpuVCLibLinkBox
            // 
            this.UserLpuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UserLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UserLpuVCLibLinkBox.EnteredText = "";
            this.UserLpuVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UserLpuVCLibLinkBox.ForceReadOnly = true;
            this.UserLpuVCLibLinkBox.Location = new System.Drawing.Point(107, 48);
            this.UserLpuVCLibLinkBox.Name = "UserLpuVCLibLinkBox";
            this.UserLpuVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.UserLpuVCLibLinkBox.TabIndex = 1;
            // 
            // Post1LinkBox
            // 
            this.Post1LinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Post1LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Post1LinkBox.EnteredText = "";
            this.Post1LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Post1LinkBox.ForceReadOnly = true;
            this.Post1LinkBox.Location = new System.Drawing.Point(107, 22);
            this.Post1LinkBox.Name = "Post1LinkBox";
            this.Post1LinkBox.Size = new System.Drawing.Size(284, 20);
            this.Post1LinkBox.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 104;
            this.label11.Text = "Врач";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(6, 110);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(147, 17);
            this.label28.TabIndex = 237;
            this.label28.Text = "Текущая расшифровка";
            // 
            // CurrentDiagnosis
            // 
            this.CurrentDiagnosis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CurrentDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentDiagnosis.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDiagnosis.Location = new System.Drawing.Point(170, 107);
            this.CurrentDiagnosis.Multiline = true;
            this.CurrentDiagnosis.Name = "CurrentDiagnosis";
            this.CurrentDiagnosis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CurrentDiagnosis.Size = new System.Drawing.Size(662, 40);
            this.CurrentDiagnosis.TabIndex = 236;
            this.CurrentDiagnosis.Text = "---";
            // 
            // CurrentMkb
            // 
            this.CurrentMkb.AutoSize = true;
            this.CurrentMkb.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentMkb.Location = new System.Drawing.Point(172, 84);
            this.CurrentMkb.Name = "CurrentMkb";
            this.CurrentMkb.Size = new System.Drawing.Size(23, 17);
            this.CurrentMkb.TabIndex = 235;
            this.CurrentMkb.Text = "---";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(6, 83);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 17);
            this.label29.TabIndex = 234;
            this.label29.Text = "Текущий диагноз";
            // 
            // MentalDispanserisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label28);
            this.Controls.Add(this.CurrentDiagnosis);
            this.Controls.Add(this.CurrentMkb);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.StatusComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PatientLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(841, 825);
            this.MinimumSize = new System.Drawing.Size(841, 825);
            this.Name = "MentalDispanserisationForm";
            this.Size = new System.Drawing.Size(839, 823);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.generalInfoTab.ResumeLayout(false);
            this.generalInfoTab.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.PresencesPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
