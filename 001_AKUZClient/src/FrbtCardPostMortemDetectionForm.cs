/*
 * Binds each control of the post-mortem detection card to an attribute of the
 * FRBT_CARD_POST_MORTEM_DETECTION object the form is showing, and lets the user add rows to its
 * three child collections. CustomInitControls sets up the binding: each control gets its attribute
 * path and is then registered with Connect. The three OnAdd handlers, attached in
 * InitializeComponent, follow one path. Each opens a single-choice picker through
 * OpenListProcess.Run, and if a record comes back, adds a new child to the card's collection,
 * fills it from the selection, refreshes the matching list view and calls SetDirty.
 */
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class FrbtCardPostMortemDetectionForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath. The add handlers use it to reach the Diseases,
        /// TubLocations and TubBactExcretionMethods collections. The direct cast throws if the
        /// bound object is of any other type.
        /// </summary>
        private FRBT_CARD_POST_MORTEM_DETECTION FrbtCardPostMortemDetection
        {
            get { return (FRBT_CARD_POST_MORTEM_DETECTION)DataObjectAtPath; }
        }

        public FrbtCardPostMortemDetectionForm()
        {
            // Creates and positions the designer controls and attaches the three OnAdd handlers
            // defined below.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each field uses the same two steps: SetDataPath names the attribute the control
            // edits, then Connect registers the control with the form. A control added to the
            // designer needs both calls here to be bound.
            AnalysDateVCLibDateBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaAnalysDate);
            Connect(AnalysDateVCLibDateBox);
            AutopsyDbcCheckBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaAutopsy);
            Connect(AutopsyDbcCheckBox);
            DeathDateVCLibDateBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaDeathDate);
            Connect(DeathDateVCLibDateBox);
            DecayDbcComboBoxTbl.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sichDecay);
            Connect(DecayDbcComboBoxTbl);
            DetectMethodIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipDetectMethodId);
            Connect(DetectMethodIdVCLibLinkBox);
            BactExcretionIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipBactExcretionId);
            Connect(BactExcretionIdVCLibLinkBox);
            DeathCauseIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipDeathCauseId);
            Connect(DeathCauseIdVCLibLinkBox);
            DeathGroupIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipDeathGroupId);
            Connect(DeathGroupIdVCLibLinkBox);
            DecisionIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipDecisionId);
            Connect(DecisionIdVCLibLinkBox);
            TubClinicFormIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipTubClinicFormId);
            Connect(TubClinicFormIdVCLibLinkBox);
            TubDeptIdDbcComboBoxTbl.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sichTubDeptId);
            Connect(TubDeptIdDbcComboBoxTbl);
            DiseaseDescriptionDbcTextBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaDiseaseDescription);
            Connect(DiseaseDescriptionDbcTextBox);

            // Collection-bound list view. Attributes picks which child attributes become columns,
            // one path per column, matching the single column header each list view has in the
            // designer.
            DiseaseDbcListView.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sicDiseases);
            PathsList attributes = new PathsList();
            attributes.Add(new Path(FRBT_CARD_POST_MORTEM_DETECTION_DISEASE.siaDisease));
            DiseaseDbcListView.Attributes = attributes;
            Connect(DiseaseDbcListView);

            TubLocationsDbcListView.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sicTubLocations);
            attributes = new PathsList();
            // A two-step path: it follows the child's reference to the localization record, then
            // reads that record's name. The column therefore shows readable text rather than the
            // reference itself.
            attributes.Add(new Path(new ILexem[] { FRBT_TUBERCULOSIS_LOCALIZATION.sipTubLocationId, EHR_RUS_TE628D99OP.siaNameEHR }));
            TubLocationsDbcListView.Attributes = attributes;
            Connect(TubLocationsDbcListView);

            TubBactExcretionMethodsDbcListView.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sicTubBactExcretionMethods);
            attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { FRBT_BACT_EXCRETION_METHOD.sipTubBactExcretionMethod, EHR_RUS_CRSQBHONND.siaNameEHR }));
            TubBactExcretionMethodsDbcListView.Attributes = attributes;
            Connect(TubBactExcretionMethodsDbcListView);

            DeathMoTypeIdVCLibLinkBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.sipDeathMoTypeId);
            Connect(DeathMoTypeIdVCLibLinkBox);
            ExamResultDbcTextBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaExamResult);
            Connect(ExamResultDbcTextBox);
            RegCodeDbcTextBox.SetDataPath(FRBT_CARD_POST_MORTEM_DETECTION.siaRegCode);
            Connect(RegCodeDbcTextBox);
        }

        /// <summary>
        /// Lets the user pick one MKB record, limited to four code ranges, and stores only its code
        /// string in a new disease child.
        /// </summary>
        private void DiseaseDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "AKUZ.MKB";
            listParameters.SaveListState = false;
            listParameters.MultiSelect = false;
            listParameters.ShowFilterBar = true;

            // An OR over four AND pairs, so a code passes if it lies within any one range. Both
            // bounds of each pair are inclusive. For example, a code equal to "A19.9" passes the
            // first pair, because it meets both GreaterOrEqual "A15" and LessOrEqual "A19.9".
            Criteria anyRange = new Criteria(ConditionType.Or);

            Criteria tuberculosisRange = new Criteria(ConditionType.And);
            tuberculosisRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("A15"), CriterionOperator.GreaterOrEqual));
            tuberculosisRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("A19.9"), CriterionOperator.LessOrEqual));
            anyRange.Add(tuberculosisRange);

            Criteria consequencesRange = new Criteria(ConditionType.And);
            consequencesRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("B90"), CriterionOperator.GreaterOrEqual));
            consequencesRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("B90.9"), CriterionOperator.LessOrEqual));
            anyRange.Add(consequencesRange);

            Criteria otherInfectionsRange = new Criteria(ConditionType.And);
            otherInfectionsRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("B99"), CriterionOperator.GreaterOrEqual));
            otherInfectionsRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("B99.9"), CriterionOperator.LessOrEqual));
            anyRange.Add(otherInfectionsRange);

            Criteria suspicionRange = new Criteria(ConditionType.And);
            suspicionRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("Z03"), CriterionOperator.GreaterOrEqual));
            suspicionRange.Add(new Criterion(MKB.siaMCBCode, new ConstOperand("Z03.9"), CriterionOperator.LessOrEqual));
            anyRange.Add(suspicionRange);

            // The combined ranges become the list's HiddenFilterLexem, alongside the filter bar
            // enabled above. Only the code attribute is fetched, which is all this handler reads
            // from the selection.
            listParameters.HiddenFilterLexem = anyRange;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(MKB.siaMCBCode));

            object selected = OpenListProcess.Run(listParameters, true);
            // A null result adds nothing and leaves the card unchanged.
            if (selected != null)
            {
                // The code value is copied as text, not kept as a reference to the MKB record.
                // RefreshData then shows the new row, and SetDirty marks the form as modified so
                // the change is treated as unsaved.
                FRBT_CARD_POST_MORTEM_DETECTION_DISEASE disease = (FRBT_CARD_POST_MORTEM_DETECTION_DISEASE)FrbtCardPostMortemDetection.Diseases.AddNewChild();
                disease.Disease.Value = ((MKB)selected).MCBCode.Value;
                DiseaseDbcListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Lets the user pick one localization record and attaches it to a new TubLocations child.
        /// Name and id are fetched so the list can display the choice and the record can be
        /// identified.
        /// </summary>
        private void TubLocationsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "EHR.EHR_RUS_TE628D99OP";
            listParameters.SaveListState = false;
            listParameters.MultiSelect = false;
            listParameters.ShowFilterBar = true;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(EHR_RUS_TE628D99OP.siaNameEHR));
            listParameters.FetchAttributes.Add(new Path(EHR_RUS_TE628D99OP.siaIdEHR));

            // The picker result is treated as a QueryResult. Index 0 is taken as the chosen
            // record, since MultiSelect is false.
            PriteTra.Common.QueryResult result = (PriteTra.Common.QueryResult)OpenListProcess.Run(listParameters, true);
            if (result != null)
            {
                FRBT_TUBERCULOSIS_LOCALIZATION location = (FRBT_TUBERCULOSIS_LOCALIZATION)FrbtCardPostMortemDetection.TubLocations.AddNewChild();
                // Unlike the disease handler, this stores a reference to the selected entity
                // rather than a copied value. The column path set in CustomInitControls then reads
                // the name through that reference.
                location.TubLocationId = (EHR_RUS_TE628D99OP)result[0];
                TubLocationsDbcListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Same flow as TubLocationsDbcListView_OnAdd, applied to bacterial-excretion confirmation
        /// methods: pick one record, add a child holding a reference to it, refresh the list and
        /// mark the form modified.
        /// </summary>
        private void TubBactExcretionMethodsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "EHR.EHR_RUS_CRSQBHONND";
            listParameters.SaveListState = false;
            listParameters.MultiSelect = false;
            listParameters.ShowFilterBar = true;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(EHR_RUS_CRSQBHONND.siaNameEHR));
            listParameters.FetchAttributes.Add(new Path(EHR_RUS_CRSQBHONND.siaIdEHR));

            PriteTra.Common.QueryResult result = (PriteTra.Common.QueryResult)OpenListProcess.Run(listParameters, true);
            if (result != null)
            {
                FRBT_BACT_EXCRETION_METHOD method = (FRBT_BACT_EXCRETION_METHOD)FrbtCardPostMortemDetection.TubBactExcretionMethods.AddNewChild();
                // The first element of the result becomes the child's reference. The list column
                // reads siaNameEHR through this reference, as configured in CustomInitControls.
                method.TubBactExcretionMethod = (EHR_RUS_CRSQBHONND)result[0];
                TubBactExcretionMethodsDbcListView.RefreshData();
                SetDirty();
            }
        }
    }
}
