/*
 * Binds a data-entry panel to a professional medical examination outcome object and keeps several
 * of its fields in step. CustomInitControls gives each control placed by InitializeComponent an
 * attribute path, then passes it to Connect. RefreshData sets the sickness mode and stage combo
 * boxes to read-only when the diagnosis code starts with Z. Choosing a code in MkbLinkBox copies
 * that code's name into the diagnosis text and runs the same check again. Adding a work row builds
 * the new child on a clone of the outcome and opens a form for it. GetRequiredAttributes adds two
 * ambulance-card attributes to the set the base class requests.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Engine.Exceptions;
using PriteTra.Expression;
using PriteTra.Server.Objects.Engine;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Serialization;
using PriteTra.Processes.UI;

using PriteTra.Collections;

using AKUZ.Entities;
using AKUZ.Common;

using VCLib.Common;
using Criterion = PriteTra.Expression.Criterion;

#endregion

namespace AKUZ.Client
{
    public partial class OutcomeOfExaminationProForm : AKUZDataForm
    {
        #region Constructor
        public OutcomeOfExaminationProForm()
        {
            InitializeComponent();
        }
        #endregion

        #region ObjectAtPath
        /// <summary>
        /// Casts the object the form is bound to. A bound object of another type throws
        /// InvalidCastException. RefreshData allows for null, but the event handlers read members
        /// of this value without checking it.
        /// </summary>
        OUTCOME_OF_EXAMINATION_PRO OutcomeOfExaminationPro
        {
            get { return (OUTCOME_OF_EXAMINATION_PRO)DataObjectAtPath; }
        }
        #endregion

        #region CustomInitControls
        /// <summary>
        /// Each control is given its path before Connect is called on it, so the path is already
        /// set when Connect runs.
        /// </summary>
        protected override void CustomInitControls()
        {
            SicknessModeComboBox.SetDataPath(OUTCOME_OF_INSPECTION.sipSicknessMode);
            Connect(SicknessModeComboBox);

            MkbLinkBox.SetDataPath(OUTCOME_OF_INSPECTION.siaMKBCode);
            // Loads the MKB name along with the code, so MkbLinkBox_OnEdited can read
            // DataObject.Name without another fetch.
            MkbLinkBox.FetchAttributes = new PathsCollection(
                MKB.siaName);
            Connect(MkbLinkBox);

            AccompanyDiseasesListView.SetDataPath(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess));
            PathsList paths1 = new PathsList();
            paths1.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            paths1.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            paths1.Add(new Path(ACCOMPANYING_DISEASES.sichTypeDisease));
            AccompanyDiseasesListView.Attributes = paths1;
            AccompanyDiseasesListView.SetAddButton(AcDisAddLinkLabel);
            AccompanyDiseasesListView.SetDelButton(AcDisDelLinkLabel);
            // Shows only rows whose TypeDisease is 0.
            AccompanyDiseasesListView.ViewFilter = new Criterion(ACCOMPANYING_DISEASES.sichTypeDisease, new ConstOperand(0));
            Connect(AccompanyDiseasesListView);

            StageComboBox.SetDataPath(OUTCOME_OF_INSPECTION.sichSicknessStage); 
            Connect(StageComboBox);

            MkbTextBox.SetDataPath(OUTCOME_OF_INSPECTION.siaDiagnosis);
            Connect(MkbTextBox);

            DescrTextBox.SetDataPath(OUTCOME_OF_INSPECTION.siaDecision);
            Connect(DescrTextBox);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            ConclusionDbcBitCheckedListBox.SetDataPath(OUTCOME_OF_EXAMINATION_PRO.sichExaminationConclusion);
            Connect(ConclusionDbcBitCheckedListBox);
         
            // The grid has three columns: the factor's code (width 50) and name (width 200), both
            // reached through the ExaminationFactor link, and an editable Conclusion combo box
            // (width 223). Together they fill 473 of the grid's 533-pixel width.
            FactorsDataGridView.SetDataPath(new Path(OUTCOME_OF_EXAMINATION_PRO.sicExaminationFactorOutcomeOeps));
            FactorsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(EXAMINATION_FACTOR_OUTCOME_OEP.sipExaminationFactor, BASE_EXAMINATION_WORK_FACTOR.siaCode),
                null, typeof(DbcTextBox), null, null)
            {
                ReadOnly = true,
                HeaderText = "Код",
                Width = 50
            });
            FactorsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(EXAMINATION_FACTOR_OUTCOME_OEP.sipExaminationFactor, BASE_EXAMINATION_WORK_FACTOR.siaName),
                null, typeof(DbcTextBox), null, null)
                                       {
                                           ReadOnly = true,
                                           HeaderText = "Наименование",
                                           Width = 200
                                       });
            FactorsDataGridView.Columns.Add(new DbcDataGridViewColumn(
                new Path(EXAMINATION_FACTOR_OUTCOME_OEP.sichConclusion), typeof(DbcComboBoxTbl), null, null)
                                       {
                                           HeaderText = "Заключение",
                                           Width = 223
                                       });

            Connect(FactorsDataGridView);

            WorksListView.SetDataPath(new Path(OUTCOME_OF_EXAMINATION_PRO.sicExaminationWorkOutcomeOeps));
            PathsList paths = new PathsList();
            paths.Add(new Path(EXAMINATION_WORK_OUTCOME_OEP.siaMKBCode));
            // The second and third columns read through the ExaminationWork and SicknessMode
            // links. This matches the name and disease-type headers set in the designer.
            paths.Add(new Path(EXAMINATION_WORK_OUTCOME_OEP.sipExaminationWork, BASE_EXAMINATION_WORK_FACTOR.siaName));
            paths.Add(new Path(EXAMINATION_WORK_OUTCOME_OEP.sipSicknessMode, VCLib.Entities.ENUMS.siaName));
            WorksListView.Attributes = paths;
            WorksListView.SetAddButton(WorkAddLinkLabel);
            WorksListView.SetDelButton(WorkDelLinkLabel);
            Connect(WorksListView);
        }

        /// <summary>
        /// Recomputes the Z-code lock each time data is refreshed. The two ForceReadOnly flags are
        /// set before base.RefreshData, so the base refresh already sees them.
        /// </summary>
        public override void RefreshData()
        {
            OUTCOME_OF_EXAMINATION_PRO cur = OutcomeOfExaminationPro;
            // Compares only the first character, case-insensitively. For example, "Z00.0" and
            // "z00" give true, "J45" gives false. A null object or an empty code also gives false,
            // so the combo boxes stay editable.
            bool isZDisease = (cur != null && !cur.MKBCode.IsEmpty && String.Compare(cur.MKBCode.Value[0].ToString(), "Z", true) == 0);
            SicknessModeComboBox.ForceReadOnly = isZDisease;
            StageComboBox.ForceReadOnly = isZDisease;

            base.RefreshData();
        }
        #endregion

        //region MkbLinkBox_OnEdited
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // If the link box holds no MKB object, the diagnosis text is left unchanged, but
            // RefreshData still runs.
            MKB dataObject = MkbLinkBox.DataObject as MKB;
            if (dataObject != null)
            {
                OutcomeOfExaminationPro.Diagnosis.Value = dataObject.Name.Value;
            }
            // Runs after Diagnosis is set, so the new code's Z lock and the copied name are both
            // shown.
            RefreshData();
        }
         //endregion
        //region AccompanyDiseasesListView_OnAdd
        private void AccompanyDiseasesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (OutcomeOfExaminationPro.Post == null)
            {
                MessageBox.Show(this, "Вначале необходимо выбрать врача.", "Ошибка", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // The child is built on a clone, so the form's object is not changed until the opened
            // form returns. The clone keeps the examination outcome's own type,
            // OUTCOME_OF_EXAMINATION_PRO.
            OUTCOME_OF_EXAMINATION_PRO outcomeOfExaminationPro = (OUTCOME_OF_EXAMINATION_PRO)OutcomeOfExaminationPro.Clone();

            ACCOMPANYING_DISEASES accompanyingDiseases = (ACCOMPANYING_DISEASES)outcomeOfExaminationPro.AccompanyingDiseasess.AddNewChild();
            accompanyingDiseases.TypeDisease.Value = 0;
            accompanyingDiseases.OutcomeOfInspection = outcomeOfExaminationPro;
            accompanyingDiseases.Post = outcomeOfExaminationPro.Post;
            accompanyingDiseases.AmbulanceEvent = outcomeOfExaminationPro.AmbulanceEvent;
            accompanyingDiseases.PostingDate.Value = outcomeOfExaminationPro.PostingDate.IsNull ? AKUZ.Entities.LocalConfiguration.GetDateTime().Date : outcomeOfExaminationPro.PostingDate.Value;
            accompanyingDiseases.AmbulanceCard = outcomeOfExaminationPro.AmbulanceCard;

            e.DataObjects.Add(OpenFormProcess.Run(accompanyingDiseases, true, null, this, AccompanyDiseasesListView.DataPath));
        }
        //endregion

        //region WorksListView_OnAdd

        private void WorksListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {

            // Uses the same clone-then-open pattern as the accompanying-disease handler. The new
            // row is added to the clone's collection, so the bound object's collection does not
            // change here.
            OUTCOME_OF_EXAMINATION_PRO outcomeOfExaminationPro = (OUTCOME_OF_EXAMINATION_PRO)(OutcomeOfExaminationPro).Clone();

            EXAMINATION_WORK_OUTCOME_OEP examinationWorkOutcomeOep = (EXAMINATION_WORK_OUTCOME_OEP)outcomeOfExaminationPro.ExaminationWorkOutcomeOeps.AddNewChild();
            // Sets the back-reference to the clone explicitly, as well as adding the row to the
            // clone's collection.
            examinationWorkOutcomeOep.OutcomeOfExaminationPro = outcomeOfExaminationPro;

            // Whatever OpenFormProcess.Run returns for WorksListView's data path is added to
            // e.DataObjects. The list view receives its new row through that collection.
            e.DataObjects.Add(OpenFormProcess.Run(examinationWorkOutcomeOep, true, null, this, WorksListView.DataPath));
        }
                                             //endregion
        //region GetRequiredAttribues
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list rather than replacing it, so every attribute the base form
            // needs is still loaded.
            PathsCollection attributes = base.GetRequiredAttributes(context);
            // The ambulance card and posting date are requested with AMBULANCE_CARD_RECORD paths,
            // alongside the base attributes.
            attributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            attributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);

            return attributes;
        }
        //endregion
    }
}
