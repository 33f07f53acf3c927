/*
 * Binds the fields of an INTOXICATION_CHECK_ACT entity to the controls and keeps a few groups of
 * fields consistent with each other. CustomInitControls connects each control to its data path,
 * and RefreshData reloads the five multi-choice combo boxes, fills in null flags, and restores the
 * substance grid from the stored result text. Picking an item in a choice combo box adds or
 * removes a link child, and the selected names are joined into the paired text field. The second
 * breath research tab appears only while the first research's alcohol value is at or above the
 * threshold.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class IntoxicationCheckActForm : AKUZDataForm
    {
        /// <summary>
        /// Maps each choice object type name to its combo box; GetChoise uses it to send every
        /// query result to the box of its own type.
        /// </summary>
        private Dictionary<string, ComboBox> boxes;

        /// <summary>
        /// Maps each choice combo box to the text box that receives the joined selected names;
        /// GetChoise stores the type name in that text box's Tag.
        /// </summary>
        private Dictionary<ComboBox, DbcTextBox> controls;

        /// <summary>
        /// The last GetChoise result; each combo box Tag holds indexes into this list, so it must
        /// be rebuilt together with the box items.
        /// </summary>
        private IList<BaseObject> choises;
        /// <summary>
        /// Threshold compared with the first research's BreathAlcohole; values at or above it
        /// require a second research, and the IsValid warning text quotes the same figure.
        /// </summary>
        private readonly decimal _deviceErrorFlag = 0.161M;

        /// <summary>
        /// The first breath sub-form reports edits of its alcohol value here, so the second
        /// research tab is shown or hidden while the user types.
        /// </summary>
        public IntoxicationCheckActForm()
        {
            InitializeComponent();
            breathResearchForm1.AssociateMethodWithBreathAlcoholeAKUZNumBoxEvent(BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited);
        }

        /// <summary>
        /// A direct cast, so a data object of another type throws instead of yielding null.
        /// </summary>
        private AKUZ.Entities.INTOXICATION_CHECK_ACT IntoxicationCheckAct
        {
            get { return (AKUZ.Entities.INTOXICATION_CHECK_ACT)DataObjectAtPath; }
        }

        /// <summary>
        /// Each control gets its entity path and is then connected, so the base form can move
        /// values between the entity and the control.
        /// </summary>
        protected override void CustomInitControls()
        {
            EvidenceDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaEvidence);
            Connect(EvidenceDbcTextBox);

            postLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(postLinkBox);

            AppearanceDescriptionDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaAppearanceDescription);
            Connect(AppearanceDescriptionDbcTextBox);

            ComplaintsDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaComplaints);
            Connect(ComplaintsDbcTextBox);

            BehaviorDescriptionDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaBehaviorDescription);
            Connect(BehaviorDescriptionDbcTextBox);

            SpeechTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaSpeechDescription);
            Connect(SpeechTextBox);

            WalkTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaWalkDescription);
            Connect(WalkTextBox);

            PupilsDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichPupils);
            Connect(PupilsDbcComboBoxTbl);

            LightReactionDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichLightReaction);
            Connect(LightReactionDbcComboBoxTbl);

            ScleraDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichSclera);
            Connect(ScleraDbcComboBoxTbl);

            NystagmusDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichNystagmus);
            Connect(NystagmusDbcComboBoxTbl);

            BalanceInRombergsPositionDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichBalanceInRombergsPosition);
            Connect(BalanceInRombergsPositionDbcComboBoxTbl);

            CoordinationTestDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichCoordinationTest);
            Connect(CoordinationTestDbcComboBoxTbl);

            LastDrugUsageDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichLastDrugUsage);
            Connect(LastDrugUsageDbcComboBoxTbl);

            LastDrugUsageDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaLastDrugUsageText);
            Connect(LastDrugUsageDbcTextBox);

            HealthIssuesSignsDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaHealthIssuesSigns);
            Connect(HealthIssuesSignsDbcTextBox);

            breathResearchForm1.SetDataPath(INTOXICATION_CHECK_ACT.sipFirstBreathIntoxicationResearch);
            Connect(breathResearchForm1);

            breathResearchForm2.SetDataPath(INTOXICATION_CHECK_ACT.sipSecondBreathIntoxicationResearch);
            Connect(breathResearchForm2);

            SampleExeTimeDbcComboBoxTbl.SetDataPath(INTOXICATION_CHECK_ACT.sichSampleExeTime);
            Connect(SampleExeTimeDbcComboBoxTbl);

            // 11
            IsDontProvideDiseasesDbcCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaIsDontProvideDiseases);
            Connect(IsDontProvideDiseasesDbcCheckBox);
            
            IsDontProvideMedInterventionsDbcCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaIsDontProvideMedInterventions);
            Connect(IsDontProvideMedInterventionsDbcCheckBox);

            OtherMedExamDataDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaOtherMedExamData);
            Connect(OtherMedExamDataDbcTextBox);

            TashenNumBox.SetDataPath(INTOXICATION_CHECK_ACT.siaResultTashen);
            Connect(TashenNumBox);

            TestRejectionCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestRejection);
            Connect(TestRejectionCheckBox);

            NoBloodNoUrineCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaNoBloodNoUrine);
            Connect(NoBloodNoUrineCheckBox);

            TestPlaceComboBox.SetDataPath(INTOXICATION_CHECK_ACT.sichTestPlace);
            Connect(TestPlaceComboBox);

            TestTimeNumBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestTime);
            Connect(TestTimeNumBox);

            TestMethodComboBox.SetDataPath(INTOXICATION_CHECK_ACT.sichTestMethod);
            Connect(TestMethodComboBox);

            BloodReasonComboBox.SetDataPath(INTOXICATION_CHECK_ACT.sichBloodTestReason);
            // Starts read-only because urine is the default sample; RadioButton_Click unlocks it
            // for blood.
            BloodReasonComboBox.ForceReadOnly = true;
            Connect(BloodReasonComboBox);

            QuantityTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestSampleCount);
            Connect(QuantityTextBox);

            TemperatureDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestSampleTemperature);
            Connect(TemperatureDbcTextBox);

            PhIndexDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestSamplePH);
            Connect(PhIndexDbcTextBox);

            RelativeDensityDbcTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestSampleDensity);
            Connect(RelativeDensityDbcTextBox);

            CreatinineDbcCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestCreatinineCorresponds);
            Connect(CreatinineDbcCheckBox);

            TestFalsificationCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestFalsification);
            Connect(TestFalsificationCheckBox);

            LabVcLibLinkBox.SetDataPath(INTOXICATION_CHECK_ACT.sipIntoxicationActLab);
            // The lab picker's search is narrowed by the module's hidden filter and shows each
            // choice by its ValueName.
            LabVcLibLinkBox.HiddenFilter = NarcologyClientModule.ChoiceCriteria;
            LabVcLibLinkBox.SetSearchAndDisplayPath(
                new Path(INTOXICATION_ACT_CHOICE.siaValueName));
            Connect(LabVcLibLinkBox);

            ResultNumBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestResultNumber);
            Connect(ResultNumBox);

            TestDateBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestResultDate);
            Connect(TestDateBox);

            UserTestResultTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestUserResult);
            Connect(UserTestResultTextBox);

            SubstancesTextBox.SetDataPath(INTOXICATION_CHECK_ACT.siaTestResult);
            // Disabled because its text is built only from the substance grid by
            // dataGridView1_CellValueChanged.
            SubstancesTextBox.Enabled = false;
            Connect(SubstancesTextBox);

            TashenCancelComboBoxTbl1.SetDataPath(INTOXICATION_CHECK_ACT.sichTashenCancel);
            Connect(TashenCancelComboBoxTbl1);

            NoTestCheckBox.SetDataPath(INTOXICATION_CHECK_ACT.siaNoTest);
            Connect(NoTestCheckBox);


            // Called here rather than in RefreshData so the fixed substance rows are added once; a
            // second call would duplicate them.
            FillDataGrid();
        }

        /// <summary>
        /// Adds the paths that RefreshData, IsValid and the choice handlers read: the event as an
        /// INTOXICATION_EVENT, its close date, IsBloodTest and the ValueName of every linked
        /// choice.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredCollection = base.GetRequiredAttributes(context);
            requiredCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.INTOXICATION_EVENT")));
            requiredCollection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            requiredCollection.Add(new Path(INTOXICATION_CHECK_ACT.siaIsBloodTest));
            requiredCollection.Add(new Path(INTOXICATION_CHECK_ACT.sicIntoxicationActChoiseLinks, INTOXICATION_ACT_CHOISE_LINK.sipIntoxicationActChoice, INTOXICATION_ACT_CHOICE.siaValueName));

            return requiredCollection;
        }

        public override void RefreshData()
        {       
            // Done first so the combo boxes, their Tag index lists and choises match the current
            // query before anything draws them.
            InitilizeComboboxes();

            // A closed event makes the whole form read-only and disables both add/remove links for
            // the breath research.
            if (!IntoxicationCheckAct.AmbulanceEvent.CloseDate.IsNull)
            {
                ForceReadOnly = true;
                firstResearchAddLinkLabel.Enabled = false;
                secondResearchAddLinkLabel.Enabled = false;
            }

            // A null IsBloodTest defaults to urine and writes false into the entity; otherwise the
            // radio buttons mirror the stored value.
            if (IntoxicationCheckAct.IsBloodTest.IsNull)
            {
                UrinRadioButton.Checked = true;
                IntoxicationCheckAct.IsBloodTest.Value = false;
            }
            else
            {
                BloodRadioButton.Checked = IntoxicationCheckAct.IsBloodTest.Value;
                UrinRadioButton.Checked = !BloodRadioButton.Checked;
            }

            // Null flags are set to false so the check boxes and the handlers always read a
            // definite Value.
            if (IntoxicationCheckAct.TestRejection.IsNull)
            {
                IntoxicationCheckAct.TestRejection.Value = false;
            }

            if (IntoxicationCheckAct.NoTest.IsNull)
            {
                IntoxicationCheckAct.NoTest.Value = false;
            }

            if (IntoxicationCheckAct.TestCreatinineCorresponds.IsNull)
            {
                IntoxicationCheckAct.TestCreatinineCorresponds.Value = false;
            }

            if (IntoxicationCheckAct.TestFalsification.IsNull)
            {
                IntoxicationCheckAct.TestFalsification.Value = false;
            }

            // Each cell written by FillGridVewWithData raises CellValueChanged, which rebuilds
            // TestResult from the grid.
            if (!IntoxicationCheckAct.TestResult.IsNull)
            {
                FillGridVewWithData();
            }

            // Link texts are set before base.RefreshData pushes the entity values into the
            // connected controls.
            SetResearchLabelText();
            base.RefreshData();
        }

        /// <summary>
        /// Column 0 is read-only and users cannot add rows, so the grid always has these eleven
        /// rows; FillGridVewWithData matches stored names against this text exactly.
        /// </summary>
        private void FillDataGrid()
        {
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.Rows.Add("Барбитураты");
            dataGridView1.Rows.Add("Метамфетамин");
            dataGridView1.Rows.Add("Марихуана");
            dataGridView1.Rows.Add("Метадон");
            dataGridView1.Rows.Add("МДПВ");
            dataGridView1.Rows.Add("Бензодиазепины");
            dataGridView1.Rows.Add("ЭТГ");
            dataGridView1.Rows.Add("Спайс");
            dataGridView1.Rows.Add("Амфетамин");
            dataGridView1.Rows.Add("Кокаин");
            dataGridView1.Rows.Add("Морфин");
        }

        /// <summary>
        /// The three handlers ignore sender and args, so calling them with nulls applies the
        /// enabled state and the second tab visibility for the loaded values.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            IsDontProvideDiseasesDbcCheckBox_OnEdited(null, null);
            BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited(null, null);
            IsDontProvideMedInterventionsDbcCheckBox_OnEdited(null, null);
        }

        /// <summary>
        /// Only warns and never blocks: the result always comes from base.IsValid. With a first
        /// value of 0.2 and no second research the message is shown; at exactly 0.161 it is shown
        /// too, while a missing research or null value shows nothing.
        /// </summary>
        public override bool IsValid()
        {
            if (IntoxicationCheckAct.FirstBreathIntoxicationResearch?.BreathAlcohole?.IsNull == false
                && IntoxicationCheckAct.FirstBreathIntoxicationResearch.BreathAlcohole.Value >= _deviceErrorFlag
                && IntoxicationCheckAct.SecondBreathIntoxicationResearch is null)
            {
                MessageBox.Show("Проведение второго исследования обязательно, если показатель алкоголя в выдохе составляет не менее 0,161 мг/л", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return base.IsValid();
        }


        #region Обработчики кнопок добавления данных о проведении освидетельствования

        /// <summary>
        /// Toggles the first research: an existing one is detached, otherwise a new diagnostics
        /// object is created in the act's apartment. Any error is passed to ExceptionHandler.
        /// </summary>
        private void firstResearchAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (IntoxicationCheckAct.FirstBreathIntoxicationResearch != null)
                {
                    IntoxicationCheckAct.FirstBreathIntoxicationResearch = null;
                }
                else
                {
                    IntoxicationCheckAct.FirstBreathIntoxicationResearch =
                        (AKUZ.Entities.BREATH_INTOXICATION_DIAGNOSTICS)IntoxicationCheckAct.Apartment.GetInstance("AKUZ.BREATH_INTOXICATION_DIAGNOSTICS", true);
                }

                // The link text, the sub-form and the dirty flag are updated after the toggle so
                // they show the new state.
                SetResearchLabelText();
                breathResearchForm1.RefreshData();
                SetDirty();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Toggles the second research. A new one copies the device from the first research and
        /// starts 15 minutes after it, so a first start of 10:00 gives 10:15.
        /// </summary>
        private void secondResearchAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (IntoxicationCheckAct.SecondBreathIntoxicationResearch != null)
                {
                    IntoxicationCheckAct.SecondBreathIntoxicationResearch = null;
                }
                else
                {
                    AKUZ.Entities.BREATH_INTOXICATION_DIAGNOSTICS secondBreathIntoxicationResearch =
                        (AKUZ.Entities.BREATH_INTOXICATION_DIAGNOSTICS)IntoxicationCheckAct.Apartment.GetInstance("AKUZ.BREATH_INTOXICATION_DIAGNOSTICS", true);
                    AKUZ.Entities.BREATH_INTOXICATION_DIAGNOSTICS firstBreathIntoxicationResearch =
                        IntoxicationCheckAct.FirstBreathIntoxicationResearch;
                    if (firstBreathIntoxicationResearch != null)
                    {
                        secondBreathIntoxicationResearch.CheckDevice =
                            firstBreathIntoxicationResearch.CheckDevice;
                        secondBreathIntoxicationResearch.StartTime.Value =
                            firstBreathIntoxicationResearch.StartTime.Value.AddMinutes(15);
                    }

                    IntoxicationCheckAct.SecondBreathIntoxicationResearch = secondBreathIntoxicationResearch;
                }

                SetResearchLabelText();
                breathResearchForm2.RefreshData();
                SetDirty();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        #endregion

        /// <summary>
        /// "удалить" when the research exists and "добавить" otherwise, matching what the next
        /// click of the toggle does.
        /// </summary>
        private void SetResearchLabelText()
        {
            firstResearchAddLinkLabel.Text = IntoxicationCheckAct.FirstBreathIntoxicationResearch != null ?
                           "удалить" : "добавить";

            secondResearchAddLinkLabel.Text = IntoxicationCheckAct.SecondBreathIntoxicationResearch != null ?
                "удалить" : "добавить";
        }

        /// <summary>
        /// When checked, the disease text box is disabled and its field set to null, so the stored
        /// text is discarded; unchecking re-enables the box without restoring the text.
        /// </summary>
        private void IsDontProvideDiseasesDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (IntoxicationCheckAct.IsDontProvideDiseases.Value)
            {
                HealthIssuesSignsDbcTextBox.Enabled = false;
                IntoxicationCheckAct.HealthIssuesSigns.IsNull = true;
                HealthIssuesSignsDbcTextBox.RefreshData();
            }
            else
            {
                HealthIssuesSignsDbcTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// The first research missing or its value null hides tab 2 and drops the second research.
        /// Below the threshold does the same, e.g. 0.1; at 0.2 the tab is added back.
        /// </summary>
        private void BreathResearchForm1BreathAlcoholeAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            if (IntoxicationCheckAct.FirstBreathIntoxicationResearch?.BreathAlcohole.IsNull ?? true)
            {
                BreathControl.TabPages.Remove(tabPage2);
                RemoveSecondBreathIntoxicationResearch();
                return;
            }

            if (IntoxicationCheckAct.FirstBreathIntoxicationResearch
                    .BreathAlcohole.Value < _deviceErrorFlag)
            {
                BreathControl.TabPages.Remove(tabPage2);
                RemoveSecondBreathIntoxicationResearch();
                return;
            }

            // BreathControl holds only two pages, so a count of 1 means tab 2 was removed earlier
            // and must be re-added.
            if (BreathControl.TabPages.Count == 1)
            {
                BreathControl.TabPages.Add(tabPage2);
            }
        }

        /// <summary>
        /// Does nothing when there is no second research, so repeated edits below the threshold do
        /// not mark the form dirty.
        /// </summary>
        private void RemoveSecondBreathIntoxicationResearch()
        {
            if (IntoxicationCheckAct.SecondBreathIntoxicationResearch is null)
            {
                return;
            }

            IntoxicationCheckAct.SecondBreathIntoxicationResearch = null;
            SetResearchLabelText();
            breathResearchForm2.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Same rule as the disease flag: checking disables the text box and nulls
        /// OtherMedExamData, and unchecking only re-enables it.
        /// </summary>
        private void IsDontProvideMedInterventionsDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (IntoxicationCheckAct.IsDontProvideMedInterventions.Value)
            {
                OtherMedExamDataDbcTextBox.Enabled = false;
                IntoxicationCheckAct.OtherMedExamData.IsNull = true;
                OtherMedExamDataDbcTextBox.RefreshData();
            }
            else
            {
                OtherMedExamDataDbcTextBox.Enabled = true;
            }
        }

        private void InitilizeComboboxes()
        {
            // Both dictionaries are rebuilt on every RefreshData. The event handlers, items and
            // tags of the combo boxes are reset each time, so a second refresh does not duplicate
            // them.
            boxes = new Dictionary<string, ComboBox>(5);
            controls = new Dictionary<ComboBox, DbcTextBox>(5);

            boxes.Add("AKUZ.INTOXICATION_ACT_APPEARANCE", AppearanceComboBox);
            controls.Add(AppearanceComboBox, AppearanceDescriptionDbcTextBox);

            boxes.Add("AKUZ.INTOXICATION_ACT_COMPLAINTS", ComplainsComboBox);
            controls.Add(ComplainsComboBox, ComplaintsDbcTextBox);

            boxes.Add("AKUZ.INTOXICATION_ACT_MENTAL_STATE", BehaviorComboBox);
            controls.Add(BehaviorComboBox, BehaviorDescriptionDbcTextBox);

            boxes.Add("AKUZ.INTOXICATION_ACT_SPEECH", SpeechComboBox);
            controls.Add(SpeechComboBox, SpeechTextBox);

            boxes.Add("AKUZ.INTOXICATION_ACT_WALK", WalkComboBox);
            controls.Add(WalkComboBox, WalkTextBox);

            // Each handler is detached before it is attached, so every box keeps exactly one of
            // each; owner drawing lets linked items be shown in green.
            foreach (var choice in boxes)
            {
                choice.Value.DrawItem -= AppearanceComboBox_DrawItem;
                choice.Value.SelectedIndexChanged -= ChoiceSelectedIndexChanged;
                choice.Value.Items.Clear();
                choice.Value.Tag = null;
                choice.Value.DrawItem += AppearanceComboBox_DrawItem;
                choice.Value.SelectedIndexChanged += ChoiceSelectedIndexChanged;
                choice.Value.DrawMode = DrawMode.OwnerDrawFixed;
                choice.Value.DropDownStyle = ComboBoxStyle.DropDown;
            }

            // Fills the items and the Tag index lists from the database after the boxes are
            // cleared.
            GetChoise();
        }

        /// <summary>
        /// Loads the choices of the five types whose LpuMain is the local one or empty; the type
        /// condition and the LpuMain condition are each an OR group added to one outer criteria.
        /// </summary>
        private void GetChoise()
        {
            Query query = new Query("AKUZ.INTOXICATION_ACT_CHOICE");
            PathsCollection returnAttributes = new PathsCollection();
            returnAttributes.Add(new Path(INTOXICATION_ACT_CHOICE.siaValueName));
            returnAttributes.Add(new Path(INTOXICATION_ACT_CHOICE.sipLpuMain));
            query.ReturnAttributes = returnAttributes;

            Criteria ssObjectTypeDescriptionCriteria = new Criteria(ConditionType.Or);
            ssObjectTypeDescriptionCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.INTOXICATION_ACT_APPEARANCE"),
                CriterionOperator.Like));
            ssObjectTypeDescriptionCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.INTOXICATION_ACT_COMPLAINTS"),
                CriterionOperator.Like));
            ssObjectTypeDescriptionCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.INTOXICATION_ACT_MENTAL_STATE"),
                CriterionOperator.Like));
            ssObjectTypeDescriptionCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.INTOXICATION_ACT_SPEECH"),
                CriterionOperator.Like));
            ssObjectTypeDescriptionCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.INTOXICATION_ACT_WALK"),
                CriterionOperator.Like));

            Criteria lpuCondition = new Criteria(ConditionType.Or);
            lpuCondition.Add(new Criterion(
                AKUZ.Entities.INTOXICATION_ACT_CHOICE.sipLpuMain,
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            lpuCondition.Add(new Criterion(
                AKUZ.Entities.INTOXICATION_ACT_CHOICE.sipLpuMain,
                new ConstOperand(null)));

            Criteria criteria = new Criteria();
            criteria.Add(ssObjectTypeDescriptionCriteria);
            criteria.Add(lpuCondition);

            query.Condition = criteria;

            // i is the position in the result, and each box's Tag collects those positions in item
            // order, so item k maps to choises[Tag[k]]. Results Appearance A, Walk W, Appearance B
            // give the Appearance box [0, 2] and the Walk box [1].
            QueryResult result = query.Run();
            choises = result;
            int i = 0;
            foreach (AKUZ.Entities.INTOXICATION_ACT_CHOICE item in result)
            {
                // The dictionary indexer throws for a type name not among the five keys; the query
                // limits results to those types.
                ComboBox cb = boxes[item.Description.Name];
                // The first item of a type creates the index list and stamps the type name on the
                // paired text box; a type with no results leaves both Tags null.
                if (cb.Tag == null)
                {
                    cb.Tag = new List<int> { i++ };
                    controls[cb].Tag = item.Description.Name;
                }
                else
                {
                    (cb.Tag as List<int>).Add(i++);
                }

                cb.Items.Add(item.ValueName.Value);
            }
        }

        /// <summary>
        /// Collects the ValueName of every linked choice whose type equals the text box Tag, in
        /// link order. Two appearance links A and B write "A, B" into the field named by the text
        /// box's first data path step, replacing any typed text.
        /// </summary>
        private void SetChoiceDescription(ComboBox cb)
        {
            List<string> names = new List<string>(cb.Items.Count);
            DbcTextBox textBox = controls[cb];
            string itemDescr = textBox.Tag as string;

            // Собираем все выбранные варианты
            foreach (AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK choise in IntoxicationCheckAct.IntoxicationActChoiseLinks)
            {
                if (choise.IntoxicationActChoice.Description.Name == itemDescr)
                {
                    names.Add(choise.IntoxicationActChoice.ValueName.Value);
                }
            }

            (IntoxicationCheckAct.Fields[textBox.DataPath[0] as StepString] as StringField).Value = string.Join(", ", names.ToArray());
            textBox.RefreshData();
        }

        /// <summary>
        /// Runs for each of the five choice boxes and toggles one link per pick.
        /// </summary>
        private void ChoiceSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            // Setting SelectedItem to null below re-enters this handler with index -1, and this
            // check ends that call.
            if (cb.SelectedIndex == -1)
                return;
            
            // Converts the box index into a position in choises through the Tag list built by
            // GetChoise.
            int mappedIndex =(cb.Tag as List<int>)[cb.SelectedIndex];
            AKUZ.Entities.INTOXICATION_ACT_CHOICE intoxicationActChoice = (object)choises[mappedIndex] as AKUZ.Entities.INTOXICATION_ACT_CHOICE;

            AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK link;

            // An existing link is removed and a missing one is created as a new child, so picking
            // the same item twice cancels it.
            if (TryGetLink(intoxicationActChoice, out link))
            {
                IntoxicationCheckAct.IntoxicationActChoiseLinks.Remove(link);
            }
            else
            {
                link = (object)IntoxicationCheckAct.IntoxicationActChoiseLinks.AddNewChild() as AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK;
                link.IntoxicationActChoice = intoxicationActChoice;
            }

            // The list is kept open and the selection cleared so several items can be toggled in a
            // row, and the text field is then rebuilt.
            cb.DroppedDown = true;
            cb.SelectedItem = null; // после каждого выбора сбрасываем выбор
            SetChoiceDescription(cb);
        }

        /// <summary>
        /// Linear scan of the act's links comparing choices with Equals; it returns the first
        /// match, or false with a null link.
        /// </summary>
        private bool TryGetLink(AKUZ.Entities.INTOXICATION_ACT_CHOICE choice, out AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK link)
        {
            foreach (AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK choise in IntoxicationCheckAct.IntoxicationActChoiseLinks)
            {
                if (choise.IntoxicationActChoice.Equals(choice))
                {
                    link = choise;
                    return true;
                }
            }

            link = null;
            return false;
        }

        /// <summary>
        /// The background is always drawn; index -1 is the edit area with no item. Linked items are
        /// drawn green and others black, which relies on Tag and choises being in step with Items.
        /// </summary>
        private void AppearanceComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index == -1)
            {
                return;
            }

            ComboBox cb = sender as ComboBox;
            string str = cb.Items[e.Index].ToString();
            List<int> mapping = cb.Tag as List<int>;

            AKUZ.Entities.INTOXICATION_ACT_CHOICE choice = (object)choises[mapping[e.Index]] as AKUZ.Entities.INTOXICATION_ACT_CHOICE;

            Brush brush = Brushes.Black;

            AKUZ.Entities.INTOXICATION_ACT_CHOISE_LINK link;
            if (TryGetLink(choice, out link))
            {
                brush = Brushes.Green;
            }

            e.Graphics.DrawString(str, cb.Font, brush, e.Bounds.X, e.Bounds.Y);
        }

        #region Тест

        /// <summary>
        /// Rebuilds TestResult from the grid after any cell edit; the list capacities are only
        /// estimates.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            List<string> substances = new List<string>(dataGridView1.RowCount / 2);
            List<string> clearSubstances = new List<string>(dataGridView1.RowCount);

            // Only string values in column 1 count; an empty or null cell puts the substance on
            // the not-found list.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string value = row.Cells[1].Value as string;
                if (string.IsNullOrEmpty(value))
                {
                    clearSubstances.Add(row.Cells[0].Value as string);
                }
                else
                {
                    substances.Add((row.Cells[0].Value as string) + " - " + value + " нг/мл");
                }
            }

            // The check skips the update while no data object is attached.
            if (IntoxicationCheckAct != null)
            {
                // With only Кокаин set to 50, the text becomes the other ten names, then " - не
                // обнаружены, обнаружено: Кокаин - 50 нг/мл"; found entries are joined with ","
                // and no space, which the parser splits on.
                if (substances.Count > 0)
                {
                    IntoxicationCheckAct.TestResult.Value = string.Join(", ", clearSubstances.ToArray()) +
                        " - не обнаружены, обнаружено: " + string.Join(",", substances.ToArray());
                }
                else
                {
                    IntoxicationCheckAct.TestResult.Value = string.Join(", ", clearSubstances.ToArray()) +
                        " - не обнаружены";
                }

                SubstancesTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Parses the text written by dataGridView1_CellValueChanged back into column 1. The search
        /// token does not occur in "не обнаружены", so a result with nothing found leaves the grid
        /// as it is.
        /// </summary>
        private void FillGridVewWithData()
        {
            string value = IntoxicationCheckAct.TestResult.Value;
            string searchToken = "обнаружено: ";

            int index = value.IndexOf(searchToken);
            if (index >= 0)
            {
                value = value.Substring(index + searchToken.Length);
                // Each part is split on '-', and the name before it is matched against column 0
                // after trimming.
                string[] substances = value.Split(',');

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    string substance = row.Cells[0].Value as string;
                    foreach (string s in substances)
                    {
                        string[] subst = s.Split('-');
                        if (substance == subst[0].Trim())
                        {
                            string concentration = subst[1].Trim();
                            if (concentration.Length > 0)
                            {
                                // For "Кокаин - 50 нг/мл" the trimmed concentration is "50 нг/мл",
                                // the unit starts at 3, and the cell receives "50 " including its
                                // space. Rows not named in the text keep their current values.
                                int end = concentration.IndexOf("нг/мл");
                                if (end >= 0)
                                {
                                    row.Cells[1].Value = concentration.Substring(0, end);
                                }

                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blood makes the reason editable and the urine-only fields read-only; urine does the
        /// reverse and also nulls BloodTestReason. Quantity and the falsification flag stay
        /// editable either way.
        /// </summary>
        private void RadioButton_Click(object sender, EventArgs e)
        {

            if (BloodRadioButton.Checked)
            {
                IntoxicationCheckAct.IsBloodTest.Value = true;

                BloodReasonComboBox.ForceReadOnly = false;
                TemperatureDbcTextBox.ForceReadOnly = true;
                PhIndexDbcTextBox.ForceReadOnly = true;
                RelativeDensityDbcTextBox.ForceReadOnly = true;

                CreatinineDbcCheckBox.ForceReadOnly = true;
                CreatinineDbcCheckBox.RefreshData();
                BloodReasonComboBox.RefreshData();
                TemperatureDbcTextBox.RefreshData();
                PhIndexDbcTextBox.RefreshData();
                RelativeDensityDbcTextBox.RefreshData();
            }
            else
            {
                IntoxicationCheckAct.IsBloodTest.Value = false;

                BloodReasonComboBox.ForceReadOnly = true;
                TemperatureDbcTextBox.ForceReadOnly = false;
                PhIndexDbcTextBox.ForceReadOnly = false;
                RelativeDensityDbcTextBox.ForceReadOnly = false;

                // Only the blood reason is cleared when switching to urine; urine values already
                // entered remain when switching to blood.
                IntoxicationCheckAct.BloodTestReason.IsNull = true;

                CreatinineDbcCheckBox.ForceReadOnly = false;
                CreatinineDbcCheckBox.RefreshData();
                BloodReasonComboBox.RefreshData();
                TemperatureDbcTextBox.RefreshData();
                PhIndexDbcTextBox.RefreshData();
                RelativeDensityDbcTextBox.RefreshData();
            }

        }

        /// <summary>
        /// Wired to NoTestCheckBox.CheckedChanged and TestRejectionCheckBox.Click, but the enabled
        /// state comes from TestRejectionCheckBox.Checked alone. Only direct children of tabPage5
        /// are touched, so the two group boxes disable their contents through their parent.
        /// </summary>
        private void ControlsLock(object sender, EventArgs e)
        {
            foreach (Control control in tabPage5.Controls)
            {
                if (!control.Equals(TestRejectionCheckBox))
                {
                    control.Enabled = !TestRejectionCheckBox.Checked;
                }
            }
        }

        /// <summary>
        /// Not bound to the entity. Each cleared cell raises CellValueChanged, so TestResult ends
        /// up listing every substance as not found; unchecking does nothing.
        /// </summary>
        private void CleanCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CleanCheckBox.Checked)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    row.Cells[1].Value = string.Empty;
                }
            }
        }
        #endregion
    }
}
