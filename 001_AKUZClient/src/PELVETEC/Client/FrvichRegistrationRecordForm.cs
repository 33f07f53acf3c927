/*
 * Edits one FRVICH_REGISTRATION_RECORD, the form's bound object, on three tabs. Scalar fields are
 * bound through SetDataPath and Connect, and three exam lists show one shared FrvichHivExams
 * collection split by exam-type code. Pick lists append disease, pathology and contingent
 * children, and an optional newborn sub-object gets its own tab. Exams are edited on clones in
 * modal processes and merged back only when an exam comes back, then SetDirty marks the form
 * changed. Save sends a clone of the record through a named process after a Yes/No prompt, and the
 * internalUpdate flag keeps programmatic checkbox changes out of the newborn handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;

using EHR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта ведомственного регистра ВИЧ-инфицированных
    /// </summary>
    public class FrvichRegistrationRecordForm : PELVETECDataForm
    {
        /// <summary>
        /// Set only while RefreshControls writes NewbornDbcCheckBox.Checked, so
        /// NewbornDbcCheckBox_CheckedChanged can tell a programmatic change from a user click and
        /// skip creating, prompting or deleting newborn data.
        /// </summary>
        private bool internalUpdate;

        /// <summary>
        /// Typed view of the form's bound object; every handler below reads and changes the record
        /// through it.
        /// </summary>
        private Entities.FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
        {
            // Casts on every access; a bound object of another type throws InvalidCastException.
            get { return (Entities.FRVICH_REGISTRATION_RECORD)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public FrvichRegistrationRecordForm()
        {
            // Only builds the designer controls; binding to record attributes is set up in
            // CustomInitControls, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация компонентов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each bound control below follows the same two steps: SetDataPath names the record
            // attribute the control shows, then the control is passed to Connect. A new bound
            // field should repeat the same pair of calls.
            RegistryNumberDbcTextBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaRegistryNumber);
            Connect(RegistryNumberDbcTextBox);

            EpidCodeDbcTextBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaEpidCode);
            Connect(EpidCodeDbcTextBox);

            MoIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipMoId);
            Connect(MoIdVCLibLinkBox);

            PolicTypeIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipPolicTypeId);
            Connect(PolicTypeIdVCLibLinkBox);

            PolicSerialDbcTextBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaPolicSerial);
            Connect(PolicSerialDbcTextBox);

            PolicNumberDbcTextBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaPolicNumber);
            Connect(PolicNumberDbcTextBox);

            ImcCodeVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipImcCode);
            Connect(ImcCodeVCLibLinkBox);

            ApprovedDateVCLibDateBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaApprovedDate);
            Connect(ApprovedDateVCLibDateBox);

            TubDbcCheckBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaTub);
            Connect(TubDbcCheckBox);

            TubDateVCLibDateBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaTubDate);
            Connect(TubDateVCLibDateBox);

            TubMkbAsMkb308VCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubMkbAsMkb308);
            // Builds the hidden filter for the tuberculosis diagnosis picker: an OR of two AND
            // groups plus one Like pattern. Each AND group is an inclusive range on MKB_CODE, with
            // a GreaterOrEqual lower bound and a LessOrEqual upper bound. A code passes if it lies
            // in either range or matches the pattern. For example "A16.2" is at least "A15" and at
            // most "A19.9", so it passes, while "C00" lies in neither range and does not match
            // "Z03%".
            var filter = new Criteria(ConditionType.Or);
            var like = new Criteria(ConditionType.And);
            like.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("A15"), CriterionOperator.GreaterOrEqual));
            like.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("A19.9"), CriterionOperator.LessOrEqual));
            filter.Add(like);
            // like is reassigned to a fresh AND group; the first group is already held by filter,
            // so reusing the variable leaves it unchanged.
            like = new Criteria(ConditionType.And);
            like.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("B90"), CriterionOperator.GreaterOrEqual));
            like.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("B99.9"), CriterionOperator.LessOrEqual));
            filter.Add(like);
            // Like with % as the wildcard matches any code starting with "Z03", such as "Z03.1".
            filter.Add(new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand("Z03%"), CriterionOperator.Like));
            // The filter is assigned before Connect, so it is already in place when the control is
            // connected.
            TubMkbAsMkb308VCLibLinkBox.HiddenFilter = filter;
            Connect(TubMkbAsMkb308VCLibLinkBox);

            // This text box is bound to the separate attribute siaTubMkb; nothing in this form
            // copies a value between it and the link box above.
            TubMkbDbcTextBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaTubMkb);
            Connect(TubMkbDbcTextBox);

            TubDetectMethodIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubDetectMethodId);
            Connect(TubDetectMethodIdVCLibLinkBox);

            TubDispGroupIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubDispGroupId);
            Connect(TubDispGroupIdVCLibLinkBox);

            TubContactTypeIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubContactTypeId);
            Connect(TubContactTypeIdVCLibLinkBox);

            TubDetectPlaceIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubDetectPlaceId);
            Connect(TubDetectPlaceIdVCLibLinkBox);

            TubBactExcretionVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubBactExcretion);
            Connect(TubBactExcretionVCLibLinkBox);

            TubDetectCurcIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubDetectCurcId);
            Connect(TubDetectCurcIdVCLibLinkBox);

            TubMultidrugResistenceIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipTubMultidrugResistenceId);
            Connect(TubMultidrugResistenceIdVCLibLinkBox);

            IncludeDateVCLibDateBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaIncludeDate);
            Connect(IncludeDateVCLibDateBox);

            ExcludeDateVCLibDateBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaExcludeDate);
            Connect(ExcludeDateVCLibDateBox);

            ExcludeReasonIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipExcludeReasonId);
            Connect(ExcludeReasonIdVCLibLinkBox);

            DeathReasonVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipDeathReason);
            Connect(DeathReasonVCLibLinkBox);

            AutopsyDbcCheckBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.siaAutopsy);
            Connect(AutopsyDbcCheckBox);

            BeginningMoIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipBeginningMoId);
            Connect(BeginningMoIdVCLibLinkBox);

            DisabilityGroupIdVCLibLinkBox.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipDisabilityGroupId);
            Connect(DisabilityGroupIdVCLibLinkBox);

            //панель "Данные о лабораторных исследованиях"
            ScreeningResearchVCLibListView.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichHivExams);
            // Filters the shared FrvichHivExams collection by the CODE of each exam's type. This
            // list uses code 1 and the next two use 2 and 3, so an exam appears in at most one
            // list, and an exam whose type code is none of these appears in none.
            Criterion criterion = new Criterion(new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.sichCODE), new ConstOperand(1));
            ScreeningResearchVCLibListView.ViewFilter = criterion;
            // Six attributes for the six column headers. The first reaches back through the exam's
            // parent record to show its RegistryNumber under "№", so rows of exams belonging to
            // this record repeat the same number. The last is a null constant that pairs with the
            // sixth column.
            ScreeningResearchVCLibListView.Attributes = new PathsList { new Path(Entities.FRVICH_HIV_EXAM.sipFrvichRegistrationRecord, Entities.FRVICH_REGISTRATION_RECORD.siaRegistryNumber),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.siaExamDate),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.siaSampleDate),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.siaNameEHR),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.sipSampleId, EHR.Entities.EHR_RUS_NSH117.siaNameEHR),
                                                                        new ConstOperand((ConstOperand)null) };
            Connect(ScreeningResearchVCLibListView);

            // Same collection and column set as the screening list; only the ViewFilter constant
            // differs.
            ReferenceResearchVCLibListView.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichHivExams);
            criterion = new Criterion(new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.sichCODE), new ConstOperand(2));
            ReferenceResearchVCLibListView.ViewFilter = criterion;
            ReferenceResearchVCLibListView.Attributes = new PathsList { new Path(Entities.FRVICH_HIV_EXAM.sipFrvichRegistrationRecord, Entities.FRVICH_REGISTRATION_RECORD.siaRegistryNumber),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.siaExamDate),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.siaSampleDate),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.siaNameEHR),
                                                                        new Path(Entities.FRVICH_HIV_EXAM.sipSampleId, EHR.Entities.EHR_RUS_NSH117.siaNameEHR),
                                                                        new ConstOperand((ConstOperand)null) };
            Connect(ReferenceResearchVCLibListView);

            AdditionalResearchVCLibListView.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichHivExams);
            criterion = new Criterion(new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.sichCODE), new ConstOperand(3));
            AdditionalResearchVCLibListView.ViewFilter = criterion;
            AdditionalResearchVCLibListView.Attributes = new PathsList { new Path(Entities.FRVICH_HIV_EXAM.sipFrvichRegistrationRecord, Entities.FRVICH_REGISTRATION_RECORD.siaRegistryNumber),
                                                                         new Path(Entities.FRVICH_HIV_EXAM.siaExamDate),
                                                                         new Path(Entities.FRVICH_HIV_EXAM.siaSampleDate),
                                                                         new Path(Entities.FRVICH_HIV_EXAM.sipExamTypeId, EHR.Entities.EHR_RUS_NSL675.siaNameEHR),
                                                                         new Path(Entities.FRVICH_HIV_EXAM.sipSampleId, EHR.Entities.EHR_RUS_NSH117.siaNameEHR), 
                                                                         new ConstOperand((ConstOperand)null) };
            Connect(AdditionalResearchVCLibListView);

            // Unlike the exam lists, these three lists have no ViewFilter and show their whole
            // collection. Their Add handlers append children chosen in a multi-select pick list.
            FrvichDeseasesDbcListView.SetDataPath(new Path(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichDeseases));
            // Two attributes, code then name, match the list's two column headers.
            FrvichDeseasesDbcListView.Attributes = new PathsList { new Path(Entities.FRVICH_DESEASE.sipDesease, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE),
                                                                   new Path(Entities.FRVICH_DESEASE.sipDesease, EHR.Entities.EHR_RUS_MKB308.siaNameEHR)
                                                                 };
            Connect(FrvichDeseasesDbcListView);

            FrvichRevealedPathologysDbcListView.SetDataPath(new Path(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichRevealedPathologys));
            FrvichRevealedPathologysDbcListView.Attributes = new PathsList { new Path(Entities.FRVICH_REVEALED_PATHOLOGY.sipRevealedPathology, EHR.Entities.EHR_RUS_MKB284.siaCodeEHR),
                                                                             new Path(Entities.FRVICH_REVEALED_PATHOLOGY.sipRevealedPathology, EHR.Entities.EHR_RUS_MKB284.siaNameEHR)
                                                                           };
            Connect(FrvichRevealedPathologysDbcListView);

            FrvichContingentsDbcListView.SetDataPath(new Path(Entities.FRVICH_REGISTRATION_RECORD.sicFrvichContingents));
            // One attribute for the single name column.
            FrvichContingentsDbcListView.Attributes = new PathsList { new Path(Entities.FRVICH_CONTINGENT.sipContingent, EHR.Entities.EHR_RUS_SKCRPP14E3.siaNameEHR) };
            Connect(FrvichContingentsDbcListView);

            DeptIdDbcComboBoxTbl.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sichDeptId);
            Connect(DeptIdDbcComboBoxTbl);

            // The nested form is bound to the record's newborn reference, which may be null.
            // NewbornDbcCheckBox_CheckedChanged refreshes it after creating or clearing that
            // object.
            FrvichNewbornDataForm.SetDataPath(Entities.FRVICH_REGISTRATION_RECORD.sipFrvichNewbornData);
            Connect(FrvichNewbornDataForm);
        }

        /// <summary>
        /// Сохранить изменения
        /// </summary>
        protected override void Save()
        {
            // Nothing is sent while the patient object is still new. For a new record the user is
            // asked to add it. For an existing record the user is asked to update only when the
            // form is dirty, so an unchanged record is not sent. The send runs only on Yes; No
            // leaves everything as it is.
            if (FrvichRegistrationRecord.FrvichPatient.IsNewObj.Value == false)
            {
                if (FrvichRegistrationRecord.IsNewObj.Value == true)
                {
                    DialogResult answer = MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных",
                       System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (answer == DialogResult.Yes)
                        SendFRVICHRegistrationRecord();
                }
                else if (IsDirty == true)
                { 
                    // The update path calls the same SendFRVICHRegistrationRecord as the add path;
                    // the two differ only in the prompt text.
                    DialogResult answer = MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных",
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (answer == DialogResult.Yes)
                        SendFRVICHRegistrationRecord();
                }
            }
        }

        /// <summary>
        /// Обновить данные в форме
        /// </summary>
        public override void RefreshData()
        {
            // base.RefreshData runs first so that RefreshControls reads the record after the base
            // refresh. Passing true also resets NewbornDbcCheckBox from the data under
            // internalUpdate, so the check change does not trigger the newborn handler.
            base.RefreshData();
            RefreshControls(true);
        }

        /// <summary>
        /// Обработчик события "Добавить" для списков лабораторных исследований
        /// </summary>
        /// <param name="context">Контекст</param>
        internal void ResearchVCLibListView_OnAdd(string context = null)
        {
            // The new exam is added to a clone, not to the bound record, so an exam form that
            // returns no exam leaves the bound record untouched. The clone reaches the record only
            // through MergeFrom below.
            Entities.FRVICH_REGISTRATION_RECORD cloneFrvichRegistrationRecord = (Entities.FRVICH_REGISTRATION_RECORD)FrvichRegistrationRecord.Clone();
            // AddNewChild creates the empty exam inside the clone's collection. context is handed
            // on to OpenFormProcess.Create and is null when the toolbar Add button is used.
            Process process = OpenFormProcess.Create((Entities.FRVICH_HIV_EXAM)cloneFrvichRegistrationRecord.FrvichHivExams.AddNewChild(), true, context);
            ProcessOutput output = process.Run();
            // Any output that is not a FRVICH_HIV_EXAM, including null, skips the merge and the
            // clone is dropped.
            if (output[process] is Entities.FRVICH_HIV_EXAM)
            {
                // Overwrite merges the whole clone, new exam included, back into the bound record.
                FrvichRegistrationRecord.MergeFrom(cloneFrvichRegistrationRecord, MergeOverwriteMode.Overwrite);
                SetDirty();
                // These strings must match the ones passed by the three list Add handlers. Any
                // other value, including null from AddToolStripButton_Click, refreshes all three
                // lists, because the new exam's type code decides which list shows it.
                if (context == "screening")
                    ScreeningResearchVCLibListView.RefreshData();
                else if (context == "reference")
                    ReferenceResearchVCLibListView.RefreshData();
                else if (context == "additional")
                    AdditionalResearchVCLibListView.RefreshData();
                else
                {
                    ScreeningResearchVCLibListView.RefreshData();
                    ReferenceResearchVCLibListView.RefreshData();
                    AdditionalResearchVCLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Обработчик события "Add" для списка скрининговых лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ScreeningResearchVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // "screening" selects the screening list for the refresh after a successful merge.
            ResearchVCLibListView_OnAdd("screening");
        }

        /// <summary>
        /// Обработчик события "Add" для списка референсных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ReferenceResearchVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // "reference" selects the reference list for the refresh after a successful merge.
            ResearchVCLibListView_OnAdd("reference");
        }

        /// <summary>
        /// Обработчик события "Add" для списка дополнительных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void AdditionalResearchVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // "additional" selects the additional list for the refresh after a successful merge.
            ResearchVCLibListView_OnAdd("additional");
        }

        /// <summary>
        /// Обработчик события "Add" для списка МКБ
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void FrvichDeseasesDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Opens a modal multi-select list of MKB308 entries with a filter bar and without
            // saving list state. It fetches code and name, matching the two columns of the disease
            // list.
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = EHR.Entities.EHR_RUS_MKB308._Entity;
            listParameters.SaveListState = false;
            listParameters.ShowFilterBar = true;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE));
            listParameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_MKB308.siaNameEHR));
            // A null result leaves the record and the dirty state unchanged.
            QueryResult data = OpenListProcess.OpenListModalMultiSelect(listParameters);
            if (data != null)
            {
                // Each selected row becomes a new FrvichDeseases child. Rows are not compared with
                // existing children, so choosing an entry already listed adds it a second time.
                foreach (EHR.Entities.EHR_RUS_MKB308 item in data)
                    ((Entities.FRVICH_DESEASE)FrvichRegistrationRecord.FrvichDeseases.AddNewChild()).Desease = item;
                // The refresh and SetDirty run once per pick, not once per item.
                FrvichDeseasesDbcListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Обработчик события "Add" для списка выявленных патологий
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void FrvichRevealedPathologysDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same pick-list pattern as the disease list, here on MKB284 entries with CodeEHR and
            // NameEHR.
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = EHR.Entities.EHR_RUS_MKB284._Entity;
            listParameters.SaveListState = false;
            listParameters.ShowFilterBar = true;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_MKB284.siaCodeEHR));
            listParameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_MKB284.siaNameEHR));
            QueryResult data = OpenListProcess.OpenListModalMultiSelect(listParameters);
            if (data != null)
            {
                foreach (BaseObject item in data)
                {
                    // Rows are cast to EHR_RUS_MKB284, the entity the list was opened on.
                    EHR.Entities.EHR_RUS_MKB284 mkbItem = (EHR.Entities.EHR_RUS_MKB284)item;
                    ((Entities.FRVICH_REVEALED_PATHOLOGY)FrvichRegistrationRecord.FrvichRevealedPathologys.AddNewChild()).RevealedPathology = mkbItem;
                }
                FrvichRevealedPathologysDbcListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Обработчик события "Add" для контигентов
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void FrvichContingentsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same pattern for SKCRPP14E3 entries; only the name is fetched, matching the single
            // column.
            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = EHR.Entities.EHR_RUS_SKCRPP14E3._Entity;
            listParameters.SaveListState = false;
            listParameters.ShowFilterBar = true;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(EHR.Entities.EHR_RUS_SKCRPP14E3.siaNameEHR));
            QueryResult data = OpenListProcess.OpenListModalMultiSelect(listParameters);
            if (data != null)
            {
                foreach (BaseObject item in data)
                {
                    EHR.Entities.EHR_RUS_SKCRPP14E3 contingentItem = (EHR.Entities.EHR_RUS_SKCRPP14E3)item;
                    ((Entities.FRVICH_CONTINGENT)FrvichRegistrationRecord.FrvichContingents.AddNewChild()).Contingent = contingentItem;
                }
                FrvichContingentsDbcListView.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Обработчик события CheckedChanged чека "Новорожденный"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void NewbornDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Returns at once while RefreshControls is setting the check itself, so a programmatic
            // change never creates or deletes data or asks the user.
            if (internalUpdate == false)
            {
                if (NewbornDbcCheckBox.Checked == true)
                {
                    // Data is created only when none exists, so checking the box with data already
                    // present changes nothing.
                    if (FrvichRegistrationRecord.FrvichNewbornData == null)
                    {
                        // The new object comes from the record's own Apartment through GetInstance
                        // and is then assigned as the record's newborn data.
                        FrvichRegistrationRecord.FrvichNewbornData = (Entities.FRVICH_NEWBORN_DATA)FrvichRegistrationRecord.Apartment.GetInstance(Entities.FRVICH_NEWBORN_DATA._Entity, true);
                        // RefreshControls with the default false leaves the checkbox alone and
                        // adds the newborn tab, now that the data is not null.
                        RefreshControls();
                        FrvichNewbornDataForm.RefreshData();
                        SetDirty();
                    }
                }
                else
                {
                    // Clearing asks first. Yes drops the reference, and RefreshControls then
                    // removes the tab. No keeps the data and calls RefreshControls(true), which
                    // sets Checked back to true under internalUpdate, so the handler runs again
                    // but returns at the guard.
                    if (MessageBox.Show("Вы действительно хотите удалить сведения о новорожденном от ВИЧ-инфицированной матери?", "Федеральный регистр ВИЧ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FrvichRegistrationRecord.FrvichNewbornData = null;
                        RefreshControls();
                        FrvichNewbornDataForm.RefreshData();
                        SetDirty();
                    }
                    else
                        RefreshControls(true);
                }
            }
        }

        /// <summary>
        /// Обновление элементов управления формы
        /// </summary>
        /// <param name="internalUpdate">Внутреннее обновление</param>
        private void RefreshControls(bool internalUpdate = false)
        {
            // The parameter shadows the field; this.internalUpdate below is the field.
            if (internalUpdate)
                try
                {
                    this.internalUpdate = true;
                    // Setting Checked to a different value raises CheckedChanged right away; the
                    // field set above makes that handler skip its body.
                    NewbornDbcCheckBox.Checked = FrvichRegistrationRecord.FrvichNewbornData != null;
                }
                finally
                {
                    // finally clears the flag even if the assignment throws, so later user clicks
                    // are still handled.
                    this.internalUpdate = false;
                }
            // The newborn tab is shown exactly when the record has newborn data, and the Contains
            // checks keep Remove and Add from running twice. Add appends the tab, so it comes back
            // as the last page, where the designer also places it.
            if (FrvichRegistrationRecord.FrvichNewbornData == null)
            {
                if (MainTabControl.TabPages.Contains(NewbornDataTabPage))
                    MainTabControl.TabPages.Remove(NewbornDataTabPage);
            }
            else
            {
                if (MainTabControl.TabPages.Contains(NewbornDataTabPage) == false)
                    MainTabControl.TabPages.Add(NewbornDataTabPage);
            }
        }

        /// <summary>
        /// Отправка записи ВИЧ-инфицированного в регистр
        /// </summary>
        private void SendFRVICHRegistrationRecord()
        {
            // The process is given a clone of the record rather than the bound object itself.
            Entities.FRVICH_REGISTRATION_RECORD cloneFRVICHRegistrationRecord = (Entities.FRVICH_REGISTRATION_RECORD)FrvichRegistrationRecord.Clone();
            Process sendFRVICHRegistrationRecordProcess = new Process("SendFRVICHRegistrationRecordProcess", cloneFRVICHRegistrationRecord);
            ProcessOutput output = sendFRVICHRegistrationRecordProcess.Run();
            // A null output shows nothing and leaves IsNewObj as it was.
            if (output != null)
            {
                // An "error" string is shown and IsNewObj stays true, so the next Save asks to add
                // again.
                string error = output["error"] as string;
                if (error != null)
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    // Only a "message" string counts as success here. It is shown, and IsNewObj is
                    // set to false, so the next Save takes the update branch and sends only when
                    // the form is dirty. With neither key present nothing is shown and the record
                    // stays new.
                    string message = output["message"] as string;
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        FrvichRegistrationRecord.IsNewObj.Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик события Click клавиши "Обновить"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void RefreshToolStripButton_Click(object sender, EventArgs e)
        {
            // The exam collection is cleared before the load runs, whatever the process then
            // returns.
            FrvichRegistrationRecord.FrvichHivExams.RemoveAll();
            Process loadFRVICHLaboratoryResearchesProcess = new Process("LoadFRVICHLaboratoryResearchesProcess");
            // The record's RegistryNumber is the only parameter passed to the load process.
            loadFRVICHLaboratoryResearchesProcess.SetParameterValue("RegistryNumber", FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput output = loadFRVICHLaboratoryResearchesProcess.Run();
            // as gives null when the output for this process is not a List of FRVICH_HIV_EXAM.
            List<Entities.FRVICH_HIV_EXAM> data = output[loadFRVICHLaboratoryResearchesProcess] as List<Entities.FRVICH_HIV_EXAM>;
            // Exams are added, the form marked dirty and the lists refreshed only when at least
            // one exam came back.
            if (data != null && data.Count > 0)
            {
                foreach (Entities.FRVICH_HIV_EXAM item in data)
                    FrvichRegistrationRecord.FrvichHivExams.AddChild(item);
                SetDirty();
                ScreeningResearchVCLibListView.RefreshData();
                ReferenceResearchVCLibListView.RefreshData();
                AdditionalResearchVCLibListView.RefreshData();
            }
            // The "message" string is shown whether or not any exams were loaded.
            string message = output["message"] as string;
            if (message != null)
                MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Обработчик события Click клавиши "Добавить"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void AddToolStripButton_Click(object sender, EventArgs e)
        {
            // No context: the exam form gets a null context and all three lists are refreshed
            // after a merge.
            ResearchVCLibListView_OnAdd();
        }

        /// <summary>
        /// Обработчик события "Open" для списка скрининговых лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ScreeningResearchVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The list view itself is passed on as sender, and VCLibListView_OnOpen casts it to
            // VCLibListView.
            VCLibListView_OnOpen(sender);
        }

        /// <summary>
        /// Обработчик события "Open" для списка референсных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ReferenceResearchVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            VCLibListView_OnOpen(sender);
        }

        /// <summary>
        /// Обработчик события "Open" для списка дополнительных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void AdditionalResearchVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            VCLibListView_OnOpen(sender);
        }

        /// <summary>
        /// Обработчик события "Open"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        private void VCLibListView_OnOpen(object sender)
        {
            // Works on the selected exam of the list given as sender; with no selection nothing
            // happens.
            Entities.FRVICH_HIV_EXAM currentFrvichHivExam = (Entities.FRVICH_HIV_EXAM)((VCLibListView)sender).SelectedObject;
            if (currentFrvichHivExam == null)
                return;
            // Edits happen on a clone, so an exam form that returns no exam leaves the bound exam
            // unchanged.
            Entities.FRVICH_HIV_EXAM cloneFrvichHivExam = (Entities.FRVICH_HIV_EXAM)currentFrvichHivExam.Clone();
            // An exam not yet stored opens in the default context; a stored one opens in
            // OpenFormProcess.UpdateContext.
            Process process = currentFrvichHivExam.IsNewObj.Value == true ? OpenFormProcess.Create(cloneFrvichHivExam, true) : OpenFormProcess.Create(cloneFrvichHivExam, true, OpenFormProcess.UpdateContext);
            // as gives null when the process returns anything but an exam, and the clone is then
            // dropped.
            cloneFrvichHivExam = process.Run()[process] as Entities.FRVICH_HIV_EXAM;
            if (cloneFrvichHivExam != null)
            {
                // Overwrite copies the clone's values onto the exam already in the collection, so
                // no new child is added.
                currentFrvichHivExam.MergeFrom(cloneFrvichHivExam, MergeOverwriteMode.Overwrite);
                SetDirty();
                // Refreshes the whole form, not only this list; RefreshData above also re-runs
                // RefreshControls(true).
                RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события Click клавиши "Редактировать"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void EditToolStripButton_Click(object sender, EventArgs e)
        {
            // Acts on the first exam list that has focus, checked in screening, reference,
            // additional order. If none has focus, the click does nothing.
            if (ScreeningResearchVCLibListView.Focused)
                VCLibListView_OnOpen(ScreeningResearchVCLibListView);
            else if (ReferenceResearchVCLibListView.Focused)
                VCLibListView_OnOpen(ReferenceResearchVCLibListView);
            else if (AdditionalResearchVCLibListView.Focused)
                VCLibListView_OnOpen(AdditionalResearchVCLibListView);
        }

        /// <summary>
        /// Обработчик события Click клавиши "Удалить"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // Same focus rule as the Edit button, passing the focused list to
            // VCLibListView_OnDelete.
            if (ScreeningResearchVCLibListView.Focused)
                VCLibListView_OnDelete(ScreeningResearchVCLibListView);
            else if (ReferenceResearchVCLibListView.Focused)
                VCLibListView_OnDelete(ReferenceResearchVCLibListView);
            else if (AdditionalResearchVCLibListView.Focused)
                VCLibListView_OnDelete(AdditionalResearchVCLibListView);
        }

        /// <summary>
        /// Обработчик события "Delete"
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        private void VCLibListView_OnDelete(object sender)
        {
            Entities.FRVICH_HIV_EXAM currentFrvichHivExam = (Entities.FRVICH_HIV_EXAM)((VCLibListView)sender).SelectedObject;
            if (currentFrvichHivExam == null)
                return;
            // Only exams still new can be removed; a stored exam gets an error message and stays.
            if (currentFrvichHivExam.IsNewObj.Value == false)
            {
                MessageBox.Show("Удаление запрещено!", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Вы действительно хотите удалить лабораторное исследование?", "Федеральный регистр больных ВИЧ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The exam is removed from the shared collection, and all three lists are
                // refreshed because any of them may have shown it.
                FrvichRegistrationRecord.FrvichHivExams.Remove(currentFrvichHivExam);
                ScreeningResearchVCLibListView.RefreshData();
                ReferenceResearchVCLibListView.RefreshData();
                AdditionalResearchVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события "Del" для списка скрининговых лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ScreeningResearchVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // The list's own Del event joins the toolbar Delete path in VCLibListView_OnDelete,
            // with the same checks and prompt.
            VCLibListView_OnDelete(sender);
        }

        /// <summary>
        /// Обработчик события "Del" для списка референсных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void ReferenceResearchVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            VCLibListView_OnDelete(sender);
        }

        /// <summary>
        /// Обработчик события "Del" для списка дополнительных лабораторных исследований
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Cancel event arguments</param>
        private void AdditionalResearchVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            VCLibListView_OnDelete(sender);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only if it exists;
            // base.Dispose then handles the rest.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrvichRegistrationRecordForm));
            this.RegistryNumberLabel = new System.Windows.Forms.Label();
            this.EpidCodeLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.PolicTypeIdLabel = new System.Windows.Forms.Label();
            this.PolicSerialNumberLabel = new System.Windows.Forms.Label();
            this.ImcCodeLabel = new System.Windows.Forms.Label();
            this.FrvichRevealedPathologysLabel = new System.Windows.Forms.Label();
            this.FrvichDeseasesLabel = new System.Windows.Forms.Label();
            this.FrvichContingentsLabel = new System.Windows.Forms.Label();
            this.TubLabel = new System.Windows.Forms.Label();
            this.TubDateLabel = new System.Windows.Forms.Label();
            this.TubMkbLabel = new System.Windows.Forms.Label();
            this.TubDetectMethodIdLabel = new System.Windows.Forms.Label();
            this.TubDispGroupIdLabel = new System.Windows.Forms.Label();
            this.TubContactTypeIdLabel = new System.Windows.Forms.Label();
            this.TubDetectPlaceIdLabel = new System.Windows.Forms.Label();
            this.TubBactExcretionLabel = new System.Windows.Forms.Label();
            this.TubDetectCurcIdLabel = new System.Windows.Forms.Label();
            this.TubMultidrugResistenceIdLabel = new System.Windows.Forms.Label();
            this.IncludeDateLabel = new System.Windows.Forms.Label();
            this.ExcludeDateLabel = new System.Windows.Forms.Label();
            this.ExcludeReasonIdLabel = new System.Windows.Forms.Label();
            this.DeathReasonLabel = new System.Windows.Forms.Label();
            this.AutopsyLabel = new System.Windows.Forms.Label();
            this.BeginningMoIdLabel = new System.Windows.Forms.Label();
            this.RegistryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EpidCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MoIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PolicSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ImcCodeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TubDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TubMkbAsMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDetectMethodIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDispGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubContactTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDetectPlaceIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubBactExcretionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDetectCurcIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubMultidrugResistenceIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IncludeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExcludeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExcludeReasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AutopsyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BeginningMoIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.DiseaseDataTabPage = new System.Windows.Forms.TabPage();
            this.TubMkbDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FrvichContingentsDbcListView = new PriteTra.UI.DbcListView();
            this.ContingentNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FrvichRevealedPathologysDbcListView = new PriteTra.UI.DbcListView();
            this.MkbColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.FrvichDeseasesDbcListView = new PriteTra.UI.DbcListView();
            this.MkbColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PolicTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NewbornLabel = new System.Windows.Forms.Label();
            this.NewbornDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DeptIdLabel = new System.Windows.Forms.Label();
            this.DisabilityGroupIdlabel = new System.Windows.Forms.Label();
            this.DisabilityGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ApprovedDateLabel = new System.Windows.Forms.Label();
            this.ApprovedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LabResearchDataTabPage = new System.Windows.Forms.TabPage();
            this.PatientToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.AdditionalResearchVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ReferenceResearchVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ScreeningResearchVCLibListView = new PriteTra.UI.VCLibListView();
            this.RegistryNumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ExamDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SampleDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ExamIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SampleIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.examResultColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NewbornDataTabPage = new System.Windows.Forms.TabPage();
            this.FrvichNewbornDataForm = new AKUZ.Client.FrvichNewbornDataForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.DiseaseDataTabPage.SuspendLayout();
            this.LabResearchDataTabPage.SuspendLayout();
            this.PatientToolStrip.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.NewbornDataTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // RegistryNumberLabel
            // 
            this.RegistryNumberLabel.AutoSize = true;
            this.RegistryNumberLabel.Location = new System.Drawing.Point(9, 8);
            this.RegistryNumberLabel.Name = "RegistryNumberLabel";
            this.RegistryNumberLabel.Size = new System.Drawing.Size(212, 13);
            this.RegistryNumberLabel.TabIndex = 2;
            this.RegistryNumberLabel.Text = "Уникальный номер регистровой записи";
            // 
            // EpidCodeLabel
            // 
            this.EpidCodeLabel.AutoSize = true;
            this.EpidCodeLabel.Location = new System.Drawing.Point(439, 43);
            this.EpidCodeLabel.Name = "EpidCodeLabel";
            this.EpidCodeLabel.Size = new System.Drawing.Size(187, 13);
            this.EpidCodeLabel.TabIndex = 4;
            this.EpidCodeLabel.Text = "Эпидемиологический код пациента";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.Location = new System.Drawing.Point(10, 13);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(144, 13);
            this.MoIdLabel.TabIndex = 6;
            this.MoIdLabel.Text = "Медицинская организация";
            // 
            // PolicTypeIdLabel
            // 
            this.PolicTypeIdLabel.AutoSize = true;
            this.PolicTypeIdLabel.Location = new System.Drawing.Point(439, 173);
            this.PolicTypeIdLabel.Name = "PolicTypeIdLabel";
            this.PolicTypeIdLabel.Size = new System.Drawing.Size(91, 13);
            this.PolicTypeIdLabel.TabIndex = 8;
            this.PolicTypeIdLabel.Text = "Код типа полиса";
            // 
            // PolicSerialNumberLabel
            // 
            this.PolicSerialNumberLabel.AutoSize = true;
            this.PolicSerialNumberLabel.Location = new System.Drawing.Point(439, 202);
            this.PolicSerialNumberLabel.Name = "PolicSerialNumberLabel";
            this.PolicSerialNumberLabel.Size = new System.Drawing.Size(121, 13);
            this.PolicSerialNumberLabel.TabIndex = 10;
            this.PolicSerialNumberLabel.Text = "Серия и номер полиса";
            // 
            // ImcCodeLabel
            // 
            this.ImcCodeLabel.AutoSize = true;
            this.ImcCodeLabel.Location = new System.Drawing.Point(439, 226);
            this.ImcCodeLabel.Name = "ImcCodeLabel";
            this.ImcCodeLabel.Size = new System.Drawing.Size(113, 13);
            this.ImcCodeLabel.TabIndex = 14;
            this.ImcCodeLabel.Text = "Страховая компания";
            // 
            // FrvichRevealedPathologysLabel
            // 
            this.FrvichRevealedPathologysLabel.AutoSize = true;
            this.FrvichRevealedPathologysLabel.Location = new System.Drawing.Point(439, 65);
            this.FrvichRevealedPathologysLabel.Name = "FrvichRevealedPathologysLabel";
            this.FrvichRevealedPathologysLabel.Size = new System.Drawing.Size(127, 13);
            this.FrvichRevealedPathologysLabel.TabIndex = 18;
            this.FrvichRevealedPathologysLabel.Text = "Выявленные патологии";
            // 
            // FrvichDeseasesLabel
            // 
            this.FrvichDeseasesLabel.AutoSize = true;
            this.FrvichDeseasesLabel.Location = new System.Drawing.Point(10, 65);
            this.FrvichDeseasesLabel.Name = "FrvichDeseasesLabel";
            this.FrvichDeseasesLabel.Size = new System.Drawing.Size(149, 13);
            this.FrvichDeseasesLabel.TabIndex = 20;
            this.FrvichDeseasesLabel.Text = "Диагноз при взятии на учет";
            // 
            // FrvichContingentsLabel
            // 
            this.FrvichContingentsLabel.AutoSize = true;
            this.FrvichContingentsLabel.Location = new System.Drawing.Point(10, 224);
            this.FrvichContingentsLabel.Name = "FrvichContingentsLabel";
            this.FrvichContingentsLabel.Size = new System.Drawing.Size(73, 13);
            this.FrvichContingentsLabel.TabIndex = 24;
            this.FrvichContingentsLabel.Text = "Контингенты";
            // 
            // TubLabel
            // 
            this.TubLabel.AutoSize = true;
            this.TubLabel.Location = new System.Drawing.Point(11, 353);
            this.TubLabel.Name = "TubLabel";
            this.TubLabel.Size = new System.Drawing.Size(151, 13);
            this.TubLabel.TabIndex = 26;
            this.TubLabel.Text = "Сочетанный с туберкулезом";
            // 
            // TubDateLabel
            // 
            this.TubDateLabel.AutoSize = true;
            this.TubDateLabel.Location = new System.Drawing.Point(10, 379);
            this.TubDateLabel.Name = "TubDateLabel";
            this.TubDateLabel.Size = new System.Drawing.Size(166, 13);
            this.TubDateLabel.TabIndex = 28;
            this.TubDateLabel.Text = "Дата регистрации туберкулеза";
            // 
            // TubMkbLabel
            // 
            this.TubMkbLabel.AutoSize = true;
            this.TubMkbLabel.Location = new System.Drawing.Point(439, 304);
            this.TubMkbLabel.Name = "TubMkbLabel";
            this.TubMkbLabel.Size = new System.Drawing.Size(117, 13);
            this.TubMkbLabel.TabIndex = 30;
            this.TubMkbLabel.Text = "Диагноз туберкулеза";
            // 
            // TubDetectMethodIdLabel
            // 
            this.TubDetectMethodIdLabel.AutoSize = true;
            this.TubDetectMethodIdLabel.Location = new System.Drawing.Point(10, 407);
            this.TubDetectMethodIdLabel.Name = "TubDetectMethodIdLabel";
            this.TubDetectMethodIdLabel.Size = new System.Drawing.Size(164, 13);
            this.TubDetectMethodIdLabel.TabIndex = 32;
            this.TubDetectMethodIdLabel.Text = "Метод выявления туберкулеза";
            // 
            // TubDispGroupIdLabel
            // 
            this.TubDispGroupIdLabel.AutoSize = true;
            this.TubDispGroupIdLabel.Location = new System.Drawing.Point(439, 330);
            this.TubDispGroupIdLabel.Name = "TubDispGroupIdLabel";
            this.TubDispGroupIdLabel.Size = new System.Drawing.Size(168, 13);
            this.TubDispGroupIdLabel.TabIndex = 34;
            this.TubDispGroupIdLabel.Text = "Группа дисп. набл. туберкулеза";
            // 
            // TubContactTypeIdLabel
            // 
            this.TubContactTypeIdLabel.AutoSize = true;
            this.TubContactTypeIdLabel.Location = new System.Drawing.Point(10, 460);
            this.TubContactTypeIdLabel.Name = "TubContactTypeIdLabel";
            this.TubContactTypeIdLabel.Size = new System.Drawing.Size(180, 13);
            this.TubContactTypeIdLabel.TabIndex = 36;
            this.TubContactTypeIdLabel.Text = "Контакт с больным туберкулезом";
            // 
            // TubDetectPlaceIdLabel
            // 
            this.TubDetectPlaceIdLabel.AutoSize = true;
            this.TubDetectPlaceIdLabel.Location = new System.Drawing.Point(10, 435);
            this.TubDetectPlaceIdLabel.Name = "TubDetectPlaceIdLabel";
            this.TubDetectPlaceIdLabel.Size = new System.Drawing.Size(164, 13);
            this.TubDetectPlaceIdLabel.TabIndex = 38;
            this.TubDetectPlaceIdLabel.Text = "Место выявления туберкулеза";
            // 
            // TubBactExcretionLabel
            // 
            this.TubBactExcretionLabel.AutoSize = true;
            this.TubBactExcretionLabel.Location = new System.Drawing.Point(441, 386);
            this.TubBactExcretionLabel.Name = "TubBactExcretionLabel";
            this.TubBactExcretionLabel.Size = new System.Drawing.Size(192, 13);
            this.TubBactExcretionLabel.TabIndex = 40;
            this.TubBactExcretionLabel.Text = "Метод подтвер. бактериовыделения";
            // 
            // TubDetectCurcIdLabel
            // 
            this.TubDetectCurcIdLabel.AutoSize = true;
            this.TubDetectCurcIdLabel.Location = new System.Drawing.Point(439, 358);
            this.TubDetectCurcIdLabel.Name = "TubDetectCurcIdLabel";
            this.TubDetectCurcIdLabel.Size = new System.Drawing.Size(160, 13);
            this.TubDetectCurcIdLabel.TabIndex = 42;
            this.TubDetectCurcIdLabel.Text = "Обст. выявления туберкулеза";
            // 
            // TubMultidrugResistenceIdLabel
            // 
            this.TubMultidrugResistenceIdLabel.AutoSize = true;
            this.TubMultidrugResistenceIdLabel.Location = new System.Drawing.Point(10, 485);
            this.TubMultidrugResistenceIdLabel.Name = "TubMultidrugResistenceIdLabel";
            this.TubMultidrugResistenceIdLabel.Size = new System.Drawing.Size(168, 13);
            this.TubMultidrugResistenceIdLabel.TabIndex = 44;
            this.TubMultidrugResistenceIdLabel.Text = "Тестир. на лекар. устойчивость";
            // 
            // IncludeDateLabel
            // 
            this.IncludeDateLabel.AutoSize = true;
            this.IncludeDateLabel.Location = new System.Drawing.Point(439, 15);
            this.IncludeDateLabel.Name = "IncludeDateLabel";
            this.IncludeDateLabel.Size = new System.Drawing.Size(91, 13);
            this.IncludeDateLabel.TabIndex = 46;
            this.IncludeDateLabel.Text = "Дата включения";
            // 
            // ExcludeDateLabel
            // 
            this.ExcludeDateLabel.AutoSize = true;
            this.ExcludeDateLabel.Location = new System.Drawing.Point(441, 435);
            this.ExcludeDateLabel.Name = "ExcludeDateLabel";
            this.ExcludeDateLabel.Size = new System.Drawing.Size(97, 13);
            this.ExcludeDateLabel.TabIndex = 48;
            this.ExcludeDateLabel.Text = "Дата исключения";
            // 
            // ExcludeReasonIdLabel
            // 
            this.ExcludeReasonIdLabel.AutoSize = true;
            this.ExcludeReasonIdLabel.Location = new System.Drawing.Point(441, 460);
            this.ExcludeReasonIdLabel.Name = "ExcludeReasonIdLabel";
            this.ExcludeReasonIdLabel.Size = new System.Drawing.Size(179, 13);
            this.ExcludeReasonIdLabel.TabIndex = 50;
            this.ExcludeReasonIdLabel.Text = "Код причины исключ. из регистра";
            // 
            // DeathReasonLabel
            // 
            this.DeathReasonLabel.AutoSize = true;
            this.DeathReasonLabel.Location = new System.Drawing.Point(441, 485);
            this.DeathReasonLabel.Name = "DeathReasonLabel";
            this.DeathReasonLabel.Size = new System.Drawing.Size(90, 13);
            this.DeathReasonLabel.TabIndex = 52;
            this.DeathReasonLabel.Text = "Причина смерти";
            // 
            // AutopsyLabel
            // 
            this.AutopsyLabel.AutoSize = true;
            this.AutopsyLabel.Location = new System.Drawing.Point(439, 412);
            this.AutopsyLabel.Name = "AutopsyLabel";
            this.AutopsyLabel.Size = new System.Drawing.Size(118, 13);
            this.AutopsyLabel.TabIndex = 54;
            this.AutopsyLabel.Text = "Проведение аутопсии";
            // 
            // BeginningMoIdLabel
            // 
            this.BeginningMoIdLabel.AutoSize = true;
            this.BeginningMoIdLabel.Location = new System.Drawing.Point(439, 249);
            this.BeginningMoIdLabel.Name = "BeginningMoIdLabel";
            this.BeginningMoIdLabel.Size = new System.Drawing.Size(152, 13);
            this.BeginningMoIdLabel.TabIndex = 96;
            this.BeginningMoIdLabel.Text = "МО выявления заболевания";
            // 
            // RegistryNumberDbcTextBox
            // 
            this.RegistryNumberDbcTextBox.ForceReadOnly = true;
            this.RegistryNumberDbcTextBox.Location = new System.Drawing.Point(230, 5);
            this.RegistryNumberDbcTextBox.Name = "RegistryNumberDbcTextBox";
            this.RegistryNumberDbcTextBox.Size = new System.Drawing.Size(172, 20);
            this.RegistryNumberDbcTextBox.TabIndex = 3;
            // 
            // EpidCodeDbcTextBox
            // 
            this.EpidCodeDbcTextBox.Location = new System.Drawing.Point(639, 38);
            this.EpidCodeDbcTextBox.Name = "EpidCodeDbcTextBox";
            this.EpidCodeDbcTextBox.Size = new System.Drawing.Size(233, 20);
            this.EpidCodeDbcTextBox.TabIndex = 5;
            // 
            // MoIdVCLibLinkBox
            // 
            this.MoIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdVCLibLinkBox.EnteredText = "";
            this.MoIdVCLibLinkBox.Location = new System.Drawing.Point(192, 13);
            this.MoIdVCLibLinkBox.Name = "MoIdVCLibLinkBox";
            this.MoIdVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
            this.MoIdVCLibLinkBox.TabIndex = 7;
            // 
            // PolicSerialDbcTextBox
            // 
            this.PolicSerialDbcTextBox.Location = new System.Drawing.Point(639, 195);
            this.PolicSerialDbcTextBox.Name = "PolicSerialDbcTextBox";
            this.PolicSerialDbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.PolicSerialDbcTextBox.TabIndex = 11;
            // 
            // PolicNumberDbcTextBox
            // 
            this.PolicNumberDbcTextBox.Location = new System.Drawing.Point(737, 195);
            this.PolicNumberDbcTextBox.Name = "PolicNumberDbcTextBox";
            this.PolicNumberDbcTextBox.Size = new System.Drawing.Size(135, 20);
            this.PolicNumberDbcTextBox.TabIndex = 13;
            // 
            // ImcCodeVCLibLinkBox
            // 
            this.ImcCodeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ImcCodeVCLibLinkBox.EnteredText = "";
            this.ImcCodeVCLibLinkBox.Location = new System.Drawing.Point(639, 221);
            this.ImcCodeVCLibLinkBox.Name = "ImcCodeVCLibLinkBox";
            this.ImcCodeVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.ImcCodeVCLibLinkBox.TabIndex = 15;
            // 
            // TubDbcCheckBox
            // 
            this.TubDbcCheckBox.AutoSize = true;
            this.TubDbcCheckBox.Location = new System.Drawing.Point(192, 353);
            this.TubDbcCheckBox.Name = "TubDbcCheckBox";
            this.TubDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.TubDbcCheckBox.TabIndex = 27;
            this.TubDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // TubDateVCLibDateBox
            // 
            this.TubDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TubDateVCLibDateBox.Location = new System.Drawing.Point(192, 379);
            this.TubDateVCLibDateBox.Name = "TubDateVCLibDateBox";
            this.TubDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TubDateVCLibDateBox.TabIndex = 29;
            // 
            // TubMkbAsMkb308VCLibLinkBox
            // 
            this.TubMkbAsMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubMkbAsMkb308VCLibLinkBox.EnteredText = "";
            this.TubMkbAsMkb308VCLibLinkBox.Location = new System.Drawing.Point(737, 300);
            this.TubMkbAsMkb308VCLibLinkBox.Name = "TubMkbAsMkb308VCLibLinkBox";
            this.TubMkbAsMkb308VCLibLinkBox.Size = new System.Drawing.Size(135, 20);
            this.TubMkbAsMkb308VCLibLinkBox.TabIndex = 31;
            // 
            // TubDetectMethodIdVCLibLinkBox
            // 
            this.TubDetectMethodIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubDetectMethodIdVCLibLinkBox.EnteredText = "";
            this.TubDetectMethodIdVCLibLinkBox.Location = new System.Drawing.Point(191, 407);
            this.TubDetectMethodIdVCLibLinkBox.Name = "TubDetectMethodIdVCLibLinkBox";
            this.TubDetectMethodIdVCLibLinkBox.Size = new System.Drawing.Size(232, 20);
            this.TubDetectMethodIdVCLibLinkBox.TabIndex = 33;
            // 
            // TubDispGroupIdVCLibLinkBox
            // 
            this.TubDispGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubDispGroupIdVCLibLinkBox.EnteredText = "";
            this.TubDispGroupIdVCLibLinkBox.Location = new System.Drawing.Point(639, 326);
            this.TubDispGroupIdVCLibLinkBox.Name = "TubDispGroupIdVCLibLinkBox";
            this.TubDispGroupIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.TubDispGroupIdVCLibLinkBox.TabIndex = 35;
            // 
            // TubContactTypeIdVCLibLinkBox
            // 
            this.TubContactTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubContactTypeIdVCLibLinkBox.EnteredText = "";
            this.TubContactTypeIdVCLibLinkBox.Location = new System.Drawing.Point(192, 458);
            this.TubContactTypeIdVCLibLinkBox.Name = "TubContactTypeIdVCLibLinkBox";
            this.TubContactTypeIdVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
            this.TubContactTypeIdVCLibLinkBox.TabIndex = 37;
            // 
            // TubDetectPlaceIdVCLibLinkBox
            // 
            this.TubDetectPlaceIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubDetectPlaceIdVCLibLinkBox.EnteredText = "";
            this.TubDetectPlaceIdVCLibLinkBox.Location = new System.Drawing.Point(192, 433);
            this.TubDetectPlaceIdVCLibLinkBox.Name = "TubDetectPlaceIdVCLibLinkBox";
            this.TubDetectPlaceIdVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
            this.TubDetectPlaceIdVCLibLinkBox.TabIndex = 39;
            // 
            // TubBactExcretionVCLibLinkBox
            // 
            this.TubBactExcretionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubBactExcretionVCLibLinkBox.EnteredText = "";
            this.TubBactExcretionVCLibLinkBox.Location = new System.Drawing.Point(639, 383);
            this.TubBactExcretionVCLibLinkBox.Name = "TubBactExcretionVCLibLinkBox";
            this.TubBactExcretionVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.TubBactExcretionVCLibLinkBox.TabIndex = 41;
            // 
            // TubDetectCurcIdVCLibLinkBox
            // 
            this.TubDetectCurcIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubDetectCurcIdVCLibLinkBox.EnteredText = "";
            this.TubDetectCurcIdVCLibLinkBox.Location = new System.Drawing.Point(639, 354);
            this.TubDetectCurcIdVCLibLinkBox.Name = "TubDetectCurcIdVCLibLinkBox";
            this.TubDetectCurcIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.TubDetectCurcIdVCLibLinkBox.TabIndex = 43;
            // 
            // TubMultidrugResistenceIdVCLibLinkBox
            // 
            this.TubMultidrugResistenceIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubMultidrugResistenceIdVCLibLinkBox.EnteredText = "";
            this.TubMultidrugResistenceIdVCLibLinkBox.Location = new System.Drawing.Point(192, 483);
            this.TubMultidrugResistenceIdVCLibLinkBox.Name = "TubMultidrugResistenceIdVCLibLinkBox";
            this.TubMultidrugResistenceIdVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
            this.TubMultidrugResistenceIdVCLibLinkBox.TabIndex = 45;
            // 
            // IncludeDateVCLibDateBox
            // 
            this.IncludeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IncludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IncludeDateVCLibDateBox.Location = new System.Drawing.Point(639, 13);
            this.IncludeDateVCLibDateBox.Name = "IncludeDateVCLibDateBox";
            this.IncludeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IncludeDateVCLibDateBox.TabIndex = 47;
            // 
            // ExcludeDateVCLibDateBox
            // 
            this.ExcludeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExcludeDateVCLibDateBox.Location = new System.Drawing.Point(639, 433);
            this.ExcludeDateVCLibDateBox.Name = "ExcludeDateVCLibDateBox";
            this.ExcludeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExcludeDateVCLibDateBox.TabIndex = 49;
            // 
            // ExcludeReasonIdVCLibLinkBox
            // 
            this.ExcludeReasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeReasonIdVCLibLinkBox.EnteredText = "";
            this.ExcludeReasonIdVCLibLinkBox.Location = new System.Drawing.Point(639, 458);
            this.ExcludeReasonIdVCLibLinkBox.Name = "ExcludeReasonIdVCLibLinkBox";
            this.ExcludeReasonIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.ExcludeReasonIdVCLibLinkBox.TabIndex = 51;
            // 
            // DeathReasonVCLibLinkBox
            // 
            this.DeathReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathReasonVCLibLinkBox.EnteredText = "";
            this.DeathReasonVCLibLinkBox.Location = new System.Drawing.Point(639, 483);
            this.DeathReasonVCLibLinkBox.Name = "DeathReasonVCLibLinkBox";
            this.DeathReasonVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.DeathReasonVCLibLinkBox.TabIndex = 53;
            // 
            // AutopsyDbcCheckBox
            // 
            this.AutopsyDbcCheckBox.AutoSize = true;
            this.AutopsyDbcCheckBox.Location = new System.Drawing.Point(639, 413);
            this.AutopsyDbcCheckBox.Name = "AutopsyDbcCheckBox";
            this.AutopsyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.AutopsyDbcCheckBox.TabIndex = 55;
            this.AutopsyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BeginningMoIdVCLibLinkBox
            // 
            this.BeginningMoIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginningMoIdVCLibLinkBox.EnteredText = "";
            this.BeginningMoIdVCLibLinkBox.Location = new System.Drawing.Point(639, 247);
            this.BeginningMoIdVCLibLinkBox.Name = "BeginningMoIdVCLibLinkBox";
            this.BeginningMoIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.BeginningMoIdVCLibLinkBox.TabIndex = 97;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.DiseaseDataTabPage);
            this.MainTabControl.Controls.Add(this.LabResearchDataTabPage);
            this.MainTabControl.Controls.Add(this.NewbornDataTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 33);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(889, 544);
            this.MainTabControl.TabIndex = 103;
            // 
            // DiseaseDataTabPage
            // 
            this.DiseaseDataTabPage.Controls.Add(this.TubMkbDbcTextBox);
            this.DiseaseDataTabPage.Controls.Add(this.DeptIdDbcComboBoxTbl);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichContingentsDbcListView);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichRevealedPathologysDbcListView);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichDeseasesDbcListView);
            this.DiseaseDataTabPage.Controls.Add(this.PolicTypeIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.ExcludeDateLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ExcludeDateVCLibDateBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubMultidrugResistenceIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.AutopsyDbcCheckBox);
            this.DiseaseDataTabPage.Controls.Add(this.AutopsyLabel);
            this.DiseaseDataTabPage.Controls.Add(this.NewbornLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ExcludeReasonIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubMultidrugResistenceIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.NewbornDbcCheckBox);
            this.DiseaseDataTabPage.Controls.Add(this.DeathReasonVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubContactTypeIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectPlaceIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.DeathReasonLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ExcludeReasonIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDateLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectPlaceIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.DeptIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.DisabilityGroupIdlabel);
            this.DiseaseDataTabPage.Controls.Add(this.DisabilityGroupIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.ImcCodeLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectMethodIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubBactExcretionVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectMethodIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectCurcIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubBactExcretionLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ImcCodeVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDateVCLibDateBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDetectCurcIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubDbcCheckBox);
            this.DiseaseDataTabPage.Controls.Add(this.PolicNumberDbcTextBox);
            this.DiseaseDataTabPage.Controls.Add(this.PolicSerialDbcTextBox);
            this.DiseaseDataTabPage.Controls.Add(this.PolicSerialNumberLabel);
            this.DiseaseDataTabPage.Controls.Add(this.PolicTypeIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ApprovedDateLabel);
            this.DiseaseDataTabPage.Controls.Add(this.ApprovedDateVCLibDateBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDispGroupIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubDispGroupIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.MoIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.MoIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.EpidCodeLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubMkbAsMkb308VCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.TubMkbLabel);
            this.DiseaseDataTabPage.Controls.Add(this.BeginningMoIdLabel);
            this.DiseaseDataTabPage.Controls.Add(this.BeginningMoIdVCLibLinkBox);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichDeseasesLabel);
            this.DiseaseDataTabPage.Controls.Add(this.EpidCodeDbcTextBox);
            this.DiseaseDataTabPage.Controls.Add(this.IncludeDateVCLibDateBox);
            this.DiseaseDataTabPage.Controls.Add(this.IncludeDateLabel);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichContingentsLabel);
            this.DiseaseDataTabPage.Controls.Add(this.FrvichRevealedPathologysLabel);
            this.DiseaseDataTabPage.Controls.Add(this.TubContactTypeIdLabel);
            this.DiseaseDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.DiseaseDataTabPage.Name = "DiseaseDataTabPage";
            this.DiseaseDataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DiseaseDataTabPage.Size = new System.Drawing.Size(881, 518);
            this.DiseaseDataTabPage.TabIndex = 0;
            this.DiseaseDataTabPage.Text = "Данные о заболевании";
            this.DiseaseDataTabPage.UseVisualStyleBackColor = true;
            // 
            // TubMkbDbcTextBox
            // 
            this.TubMkbDbcTextBox.Location = new System.Drawing.Point(639, 300);
            this.TubMkbDbcTextBox.Name = "TubMkbDbcTextBox";
            this.TubMkbDbcTextBox.Size = new System.Drawing.Size(71, 20);
            this.TubMkbDbcTextBox.TabIndex = 117;
            // 
            // DeptIdDbcComboBoxTbl
            // 
            this.DeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeptIdDbcComboBoxTbl.ForceReadOnly = true;
            this.DeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.DeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(192, 197);
            this.DeptIdDbcComboBoxTbl.Name = "DeptIdDbcComboBoxTbl";
            this.DeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(231, 21);
            this.DeptIdDbcComboBoxTbl.TabIndex = 116;
            // 
            // FrvichContingentsDbcListView
            // 
            this.FrvichContingentsDbcListView.CanOpenObjects = false;
            this.FrvichContingentsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ContingentNameColumnHeader});
            this.FrvichContingentsDbcListView.FullRowSelect = true;
            this.FrvichContingentsDbcListView.GridLines = true;
            this.FrvichContingentsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FrvichContingentsDbcListView.HideSelection = false;
            this.FrvichContingentsDbcListView.Location = new System.Drawing.Point(191, 225);
            this.FrvichContingentsDbcListView.MultiSelect = false;
            this.FrvichContingentsDbcListView.Name = "FrvichContingentsDbcListView";
            this.FrvichContingentsDbcListView.SelectedObject = null;
            this.FrvichContingentsDbcListView.Size = new System.Drawing.Size(232, 97);
            this.FrvichContingentsDbcListView.StyleType = null;
            this.FrvichContingentsDbcListView.TabIndex = 109;
            this.FrvichContingentsDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrvichContingentsDbcListView.View = System.Windows.Forms.View.Details;
            this.FrvichContingentsDbcListView.ViewFilter = null;
            this.FrvichContingentsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichContingentsDbcListView_OnAdd);
            // 
            // ContingentNameColumnHeader
            // 
            this.ContingentNameColumnHeader.Text = "Наименование";
            this.ContingentNameColumnHeader.Width = 200;
            // 
            // FrvichRevealedPathologysDbcListView
            // 
            this.FrvichRevealedPathologysDbcListView.CanOpenObjects = false;
            this.FrvichRevealedPathologysDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MkbColumnHeader2,
            this.DescriptionColumnHeader2});
            this.FrvichRevealedPathologysDbcListView.FullRowSelect = true;
            this.FrvichRevealedPathologysDbcListView.GridLines = true;
            this.FrvichRevealedPathologysDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FrvichRevealedPathologysDbcListView.HideSelection = false;
            this.FrvichRevealedPathologysDbcListView.Location = new System.Drawing.Point(639, 65);
            this.FrvichRevealedPathologysDbcListView.MultiSelect = false;
            this.FrvichRevealedPathologysDbcListView.Name = "FrvichRevealedPathologysDbcListView";
            this.FrvichRevealedPathologysDbcListView.SelectedObject = null;
            this.FrvichRevealedPathologysDbcListView.Size = new System.Drawing.Size(233, 97);
            this.FrvichRevealedPathologysDbcListView.StyleType = null;
            this.FrvichRevealedPathologysDbcListView.TabIndex = 108;
            this.FrvichRevealedPathologysDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrvichRevealedPathologysDbcListView.View = System.Windows.Forms.View.Details;
            this.FrvichRevealedPathologysDbcListView.ViewFilter = null;
            this.FrvichRevealedPathologysDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichRevealedPathologysDbcListView_OnAdd);
            // 
            // MkbColumnHeader2
            // 
            this.MkbColumnHeader2.Text = "МКБ";
            this.MkbColumnHeader2.Width = 50;
            // 
            // DescriptionColumnHeader2
            // 
            this.DescriptionColumnHeader2.Text = "Описание";
            this.DescriptionColumnHeader2.Width = 150;
            // 
            // FrvichDeseasesDbcListView
            // 
            this.FrvichDeseasesDbcListView.CanOpenObjects = false;
            this.FrvichDeseasesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MkbColumnHeader,
            this.DescriptionColumnHeader});
            this.FrvichDeseasesDbcListView.FullRowSelect = true;
            this.FrvichDeseasesDbcListView.GridLines = true;
            this.FrvichDeseasesDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FrvichDeseasesDbcListView.HideSelection = false;
            this.FrvichDeseasesDbcListView.Location = new System.Drawing.Point(194, 65);
            this.FrvichDeseasesDbcListView.MultiSelect = false;
            this.FrvichDeseasesDbcListView.Name = "FrvichDeseasesDbcListView";
            this.FrvichDeseasesDbcListView.SelectedObject = null;
            this.FrvichDeseasesDbcListView.Size = new System.Drawing.Size(229, 121);
            this.FrvichDeseasesDbcListView.StyleType = null;
            this.FrvichDeseasesDbcListView.TabIndex = 107;
            this.FrvichDeseasesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrvichDeseasesDbcListView.View = System.Windows.Forms.View.Details;
            this.FrvichDeseasesDbcListView.ViewFilter = null;
            this.FrvichDeseasesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichDeseasesDbcListView_OnAdd);
            // 
            // MkbColumnHeader
            // 
            this.MkbColumnHeader.Text = "МКБ";
            this.MkbColumnHeader.Width = 50;
            // 
            // DescriptionColumnHeader
            // 
            this.DescriptionColumnHeader.Text = "Описание";
            this.DescriptionColumnHeader.Width = 150;
            // 
            // PolicTypeIdVCLibLinkBox
            // 
            this.PolicTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PolicTypeIdVCLibLinkBox.EnteredText = "";
            this.PolicTypeIdVCLibLinkBox.Location = new System.Drawing.Point(639, 168);
            this.PolicTypeIdVCLibLinkBox.Name = "PolicTypeIdVCLibLinkBox";
            this.PolicTypeIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.PolicTypeIdVCLibLinkBox.TabIndex = 104;
            // 
            // NewbornLabel
            // 
            this.NewbornLabel.AutoSize = true;
            this.NewbornLabel.Location = new System.Drawing.Point(11, 328);
            this.NewbornLabel.Name = "NewbornLabel";
            this.NewbornLabel.Size = new System.Drawing.Size(91, 13);
            this.NewbornLabel.TabIndex = 102;
            this.NewbornLabel.Text = "Новорожденный";
            // 
            // NewbornDbcCheckBox
            // 
            this.NewbornDbcCheckBox.AutoSize = true;
            this.NewbornDbcCheckBox.Location = new System.Drawing.Point(192, 328);
            this.NewbornDbcCheckBox.Name = "NewbornDbcCheckBox";
            this.NewbornDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.NewbornDbcCheckBox.TabIndex = 103;
            this.NewbornDbcCheckBox.UseVisualStyleBackColor = true;
            this.NewbornDbcCheckBox.CheckedChanged += new System.EventHandler(this.NewbornDbcCheckBox_CheckedChanged);
            // 
            // DeptIdLabel
            // 
            this.DeptIdLabel.AutoSize = true;
            this.DeptIdLabel.Location = new System.Drawing.Point(10, 200);
            this.DeptIdLabel.Name = "DeptIdLabel";
            this.DeptIdLabel.Size = new System.Drawing.Size(175, 13);
            this.DeptIdLabel.TabIndex = 100;
            this.DeptIdLabel.Text = "Ведомственная принадлежность";
            // 
            // DisabilityGroupIdlabel
            // 
            this.DisabilityGroupIdlabel.AutoSize = true;
            this.DisabilityGroupIdlabel.Location = new System.Drawing.Point(438, 277);
            this.DisabilityGroupIdlabel.Name = "DisabilityGroupIdlabel";
            this.DisabilityGroupIdlabel.Size = new System.Drawing.Size(116, 13);
            this.DisabilityGroupIdlabel.TabIndex = 98;
            this.DisabilityGroupIdlabel.Text = "Группа инвалидности";
            // 
            // DisabilityGroupIdVCLibLinkBox
            // 
            this.DisabilityGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityGroupIdVCLibLinkBox.EnteredText = "";
            this.DisabilityGroupIdVCLibLinkBox.Location = new System.Drawing.Point(639, 274);
            this.DisabilityGroupIdVCLibLinkBox.Name = "DisabilityGroupIdVCLibLinkBox";
            this.DisabilityGroupIdVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.DisabilityGroupIdVCLibLinkBox.TabIndex = 99;
            // 
            // ApprovedDateLabel
            // 
            this.ApprovedDateLabel.AutoSize = true;
            this.ApprovedDateLabel.Location = new System.Drawing.Point(10, 40);
            this.ApprovedDateLabel.Name = "ApprovedDateLabel";
            this.ApprovedDateLabel.Size = new System.Drawing.Size(165, 13);
            this.ApprovedDateLabel.TabIndex = 48;
            this.ApprovedDateLabel.Text = "Дата подтверждения диагноза";
            // 
            // ApprovedDateVCLibDateBox
            // 
            this.ApprovedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ApprovedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ApprovedDateVCLibDateBox.Location = new System.Drawing.Point(192, 38);
            this.ApprovedDateVCLibDateBox.Name = "ApprovedDateVCLibDateBox";
            this.ApprovedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ApprovedDateVCLibDateBox.TabIndex = 49;
            // 
            // LabResearchDataTabPage
            // 
            this.LabResearchDataTabPage.Controls.Add(this.PatientToolStrip);
            this.LabResearchDataTabPage.Controls.Add(this.groupBox5);
            this.LabResearchDataTabPage.Controls.Add(this.groupBox4);
            this.LabResearchDataTabPage.Controls.Add(this.groupBox3);
            this.LabResearchDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.LabResearchDataTabPage.Name = "LabResearchDataTabPage";
            this.LabResearchDataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LabResearchDataTabPage.Size = new System.Drawing.Size(881, 518);
            this.LabResearchDataTabPage.TabIndex = 1;
            this.LabResearchDataTabPage.Text = "Сведения о лабораторных исследованиях";
            this.LabResearchDataTabPage.UseVisualStyleBackColor = true;
            // 
            // PatientToolStrip
            // 
            this.PatientToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteToolStripButton,
            this.EditToolStripButton,
            this.AddToolStripButton,
            this.RefreshToolStripButton});
            this.PatientToolStrip.Location = new System.Drawing.Point(3, 3);
            this.PatientToolStrip.Name = "PatientToolStrip";
            this.PatientToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PatientToolStrip.Size = new System.Drawing.Size(875, 25);
            this.PatientToolStrip.TabIndex = 29;
            this.PatientToolStrip.Text = "toolStrip1";
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteToolStripButton.Text = "toolStripButton4";
            this.DeleteToolStripButton.ToolTipText = "Удалить лабораторное исследование из регистра";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
            // 
            // EditToolStripButton
            // 
            this.EditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditToolStripButton.Name = "EditToolStripButton";
            this.EditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditToolStripButton.Text = "toolStripButton3";
            this.EditToolStripButton.ToolTipText = "Редактировать данные лабораторного исследования в регистре";
            this.EditToolStripButton.Click += new System.EventHandler(this.EditToolStripButton_Click);
            // 
            // AddToolStripButton
            // 
            this.AddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddToolStripButton.Name = "AddToolStripButton";
            this.AddToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddToolStripButton.Text = "toolStripButton2";
            this.AddToolStripButton.ToolTipText = "Добавить лабораторное исследование в регистр";
            this.AddToolStripButton.Click += new System.EventHandler(this.AddToolStripButton_Click);
            // 
            // RefreshToolStripButton
            // 
            this.RefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshToolStripButton.Name = "RefreshToolStripButton";
            this.RefreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshToolStripButton.Text = "toolStripButton1";
            this.RefreshToolStripButton.ToolTipText = "Запросить лабораторные исследования из регистра";
            this.RefreshToolStripButton.Click += new System.EventHandler(this.RefreshToolStripButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.AdditionalResearchVCLibListView);
            this.groupBox5.Location = new System.Drawing.Point(6, 353);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(869, 152);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Дополнительные лабораторные исследования";
            // 
            // AdditionalResearchVCLibListView
            // 
            this.AdditionalResearchVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.AdditionalResearchVCLibListView.FullRowSelect = true;
            this.AdditionalResearchVCLibListView.GridLines = true;
            this.AdditionalResearchVCLibListView.HideSelection = false;
            this.AdditionalResearchVCLibListView.Location = new System.Drawing.Point(6, 19);
            this.AdditionalResearchVCLibListView.MultiSelect = false;
            this.AdditionalResearchVCLibListView.Name = "AdditionalResearchVCLibListView";
            this.AdditionalResearchVCLibListView.SelectedObject = null;
            this.AdditionalResearchVCLibListView.Size = new System.Drawing.Size(857, 127);
            this.AdditionalResearchVCLibListView.StyleType = null;
            this.AdditionalResearchVCLibListView.TabIndex = 3;
            this.AdditionalResearchVCLibListView.UseCompatibleStateImageBehavior = false;
            this.AdditionalResearchVCLibListView.View = System.Windows.Forms.View.Details;
            this.AdditionalResearchVCLibListView.ViewFilter = null;
            this.AdditionalResearchVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AdditionalResearchVCLibListView_OnAdd);
            this.AdditionalResearchVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AdditionalResearchVCLibListView_OnOpen);
            this.AdditionalResearchVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.AdditionalResearchVCLibListView_OnDel);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "№";
            this.columnHeader7.Width = 52;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата исследования";
            this.columnHeader8.Width = 146;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата взятия биоматериала";
            this.columnHeader9.Width = 165;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Лабораторное исследование";
            this.columnHeader10.Width = 186;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Биоматериал";
            this.columnHeader11.Width = 108;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Результат";
            this.columnHeader12.Width = 174;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ReferenceResearchVCLibListView);
            this.groupBox4.Location = new System.Drawing.Point(6, 196);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(869, 151);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Референсные лабораторные исследования";
            // 
            // ReferenceResearchVCLibListView
            // 
            this.ReferenceResearchVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.ReferenceResearchVCLibListView.FullRowSelect = true;
            this.ReferenceResearchVCLibListView.GridLines = true;
            this.ReferenceResearchVCLibListView.HideSelection = false;
            this.ReferenceResearchVCLibListView.Location = new System.Drawing.Point(6, 20);
            this.ReferenceResearchVCLibListView.MultiSelect = false;
            this.ReferenceResearchVCLibListView.Name = "ReferenceResearchVCLibListView";
            this.ReferenceResearchVCLibListView.SelectedObject = null;
            this.ReferenceResearchVCLibListView.Size = new System.Drawing.Size(857, 122);
            this.ReferenceResearchVCLibListView.StyleType = null;
            this.ReferenceResearchVCLibListView.TabIndex = 3;
            this.ReferenceResearchVCLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceResearchVCLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceResearchVCLibListView.ViewFilter = null;
            this.ReferenceResearchVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceResearchVCLibListView_OnAdd);
            this.ReferenceResearchVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceResearchVCLibListView_OnOpen);
            this.ReferenceResearchVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceResearchVCLibListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "№";
            this.columnHeader1.Width = 52;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата исследования";
            this.columnHeader2.Width = 146;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата взятия биоматериала";
            this.columnHeader3.Width = 165;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Лабораторное исследование";
            this.columnHeader4.Width = 186;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Биоматериал";
            this.columnHeader5.Width = 108;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Результат";
            this.columnHeader6.Width = 174;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ScreeningResearchVCLibListView);
            this.groupBox3.Location = new System.Drawing.Point(6, 38);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(869, 152);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Скрининговые лабораторные исследования";
            // 
            // ScreeningResearchVCLibListView
            // 
            this.ScreeningResearchVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RegistryNumberColumnHeader,
            this.ExamDateColumnHeader,
            this.SampleDateColumnHeader,
            this.ExamIdColumnHeader,
            this.SampleIdColumnHeader,
            this.examResultColumnHeader});
            this.ScreeningResearchVCLibListView.FullRowSelect = true;
            this.ScreeningResearchVCLibListView.GridLines = true;
            this.ScreeningResearchVCLibListView.HideSelection = false;
            this.ScreeningResearchVCLibListView.Location = new System.Drawing.Point(6, 21);
            this.ScreeningResearchVCLibListView.MultiSelect = false;
            this.ScreeningResearchVCLibListView.Name = "ScreeningResearchVCLibListView";
            this.ScreeningResearchVCLibListView.SelectedObject = null;
            this.ScreeningResearchVCLibListView.Size = new System.Drawing.Size(857, 124);
            this.ScreeningResearchVCLibListView.StyleType = null;
            this.ScreeningResearchVCLibListView.TabIndex = 2;
            this.ScreeningResearchVCLibListView.UseCompatibleStateImageBehavior = false;
            this.ScreeningResearchVCLibListView.View = System.Windows.Forms.View.Details;
            this.ScreeningResearchVCLibListView.ViewFilter = null;
            this.ScreeningResearchVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ScreeningResearchVCLibListView_OnAdd);
            this.ScreeningResearchVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ScreeningResearchVCLibListView_OnOpen);
            this.ScreeningResearchVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ScreeningResearchVCLibListView_OnDel);
            // 
            // RegistryNumberColumnHeader
            // 
            this.RegistryNumberColumnHeader.Text = "№";
            this.RegistryNumberColumnHeader.Width = 52;
            // 
            // ExamDateColumnHeader
            // 
            this.ExamDateColumnHeader.Text = "Дата исследования";
            this.ExamDateColumnHeader.Width = 146;
            // 
            // SampleDateColumnHeader
            // 
            this.SampleDateColumnHeader.Text = "Дата взятия биоматериала";
            this.SampleDateColumnHeader.Width = 165;
            // 
            // ExamIdColumnHeader
            // 
            this.ExamIdColumnHeader.Text = "Лабораторное исследование";
            this.ExamIdColumnHeader.Width = 186;
            // 
            // SampleIdColumnHeader
            // 
            this.SampleIdColumnHeader.Text = "Биоматериал";
            this.SampleIdColumnHeader.Width = 108;
            // 
            // examResultColumnHeader
            // 
            this.examResultColumnHeader.Text = "Результат";
            this.examResultColumnHeader.Width = 174;
            // 
            // NewbornDataTabPage
            // 
            this.NewbornDataTabPage.Controls.Add(this.FrvichNewbornDataForm);
            this.NewbornDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.NewbornDataTabPage.Name = "NewbornDataTabPage";
            this.NewbornDataTabPage.Size = new System.Drawing.Size(881, 518);
            this.NewbornDataTabPage.TabIndex = 2;
            this.NewbornDataTabPage.Text = "Сведения о новорожденном от ВИЧ-инфицированной матери";
            this.NewbornDataTabPage.UseVisualStyleBackColor = true;
            // 
            // FrvichNewbornDataForm
            // 
            this.FrvichNewbornDataForm.DisplayAttributes = null;
            this.FrvichNewbornDataForm.DisplayFormat = null;
            this.FrvichNewbornDataForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.FrvichNewbornDataForm.Location = new System.Drawing.Point(3, 3);
            this.FrvichNewbornDataForm.Name = "FrvichNewbornDataForm";
            this.FrvichNewbornDataForm.ShowErrorsForm = true;
            this.FrvichNewbornDataForm.Size = new System.Drawing.Size(875, 512);
            this.FrvichNewbornDataForm.TabIndex = 0;
            // 
            // FrvichRegistrationRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegistryNumberLabel);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.RegistryNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(894, 579);
            this.MinimumSize = new System.Drawing.Size(894, 579);
            this.Name = "FrvichRegistrationRecordForm";
            this.Size = new System.Drawing.Size(894, 579);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.DiseaseDataTabPage.ResumeLayout(false);
            this.DiseaseDataTabPage.PerformLayout();
            this.LabResearchDataTabPage.ResumeLayout(false);
            this.LabResearchDataTabPage.PerformLayout();
            this.PatientToolStrip.ResumeLayout(false);
            this.PatientToolStrip.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.NewbornDataTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer sets ForceReadOnly on this box. Its attribute, RegistryNumber, is the
        /// parameter RefreshToolStripButton_Click passes to the load process.
        /// </summary>
        private PriteTra.UI.DbcTextBox RegistryNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox EpidCodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox MoIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox PolicSerialDbcTextBox;
        private PriteTra.UI.DbcTextBox PolicNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ImcCodeVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox TubDbcCheckBox;
        private PriteTra.UI.VCLibDateBox TubDateVCLibDateBox;
        /// <summary>
        /// Carries the HiddenFilter built in CustomInitControls; the plain code box
        /// TubMkbDbcTextBox sits to its left on the same row.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox TubMkbAsMkb308VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubDetectMethodIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubDispGroupIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubContactTypeIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubDetectPlaceIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubBactExcretionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubDetectCurcIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubMultidrugResistenceIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox IncludeDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ExcludeDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ExcludeReasonIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DeathReasonVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox AutopsyDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox BeginningMoIdVCLibLinkBox;
        private System.Windows.Forms.Label RegistryNumberLabel;
        private System.Windows.Forms.Label EpidCodeLabel;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.Label PolicTypeIdLabel;
        private System.Windows.Forms.Label PolicSerialNumberLabel;
        private System.Windows.Forms.Label ImcCodeLabel;
        private System.Windows.Forms.Label FrvichRevealedPathologysLabel;
        private System.Windows.Forms.Label FrvichDeseasesLabel;
        private System.Windows.Forms.Label FrvichContingentsLabel;
        private System.Windows.Forms.Label TubLabel;
        private System.Windows.Forms.Label TubDateLabel;
        private System.Windows.Forms.Label TubMkbLabel;
        private System.Windows.Forms.Label TubDetectMethodIdLabel;
        private System.Windows.Forms.Label TubDispGroupIdLabel;
        private System.Windows.Forms.Label TubContactTypeIdLabel;
        private System.Windows.Forms.Label TubDetectPlaceIdLabel;
        private System.Windows.Forms.Label TubBactExcretionLabel;
        private System.Windows.Forms.Label TubDetectCurcIdLabel;
        private System.Windows.Forms.Label TubMultidrugResistenceIdLabel;
        private System.Windows.Forms.Label IncludeDateLabel;
        private System.Windows.Forms.Label ExcludeDateLabel;
        private System.Windows.Forms.Label ExcludeReasonIdLabel;
        private System.Windows.Forms.Label DeathReasonLabel;
        private System.Windows.Forms.Label AutopsyLabel;
        private System.Windows.Forms.Label BeginningMoIdLabel;
        /// <summary>
        /// Its pages are the disease, lab-exam and newborn tabs; only the newborn page is removed
        /// or re-added at run time, by RefreshControls.
        /// </summary>
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage DiseaseDataTabPage;
        private System.Windows.Forms.Label ApprovedDateLabel;
        private PriteTra.UI.VCLibDateBox ApprovedDateVCLibDateBox;
        private System.Windows.Forms.TabPage LabResearchDataTabPage;
        /// <summary>
        /// Kept in TabPages only while the record has newborn data; it holds FrvichNewbornDataForm.
        /// </summary>
        private System.Windows.Forms.TabPage NewbornDataTabPage;
        private System.Windows.Forms.Label DisabilityGroupIdlabel;
        private PriteTra.UI.VCLibLinkBox DisabilityGroupIdVCLibLinkBox;
        private System.Windows.Forms.Label DeptIdLabel;
        private System.Windows.Forms.Label NewbornLabel;
        /// <summary>
        /// Not bound through SetDataPath. Its Checked state is written by RefreshControls and read
        /// by NewbornDbcCheckBox_CheckedChanged.
        /// </summary>
        private PriteTra.UI.DbcCheckBox NewbornDbcCheckBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The three VCLibListViews share FrvichHivExams and differ only by ViewFilter. Each one's
        /// OnAdd, OnOpen and OnDel events are wired in InitializeComponent to the handlers above.
        /// </summary>
        private PriteTra.UI.VCLibListView ScreeningResearchVCLibListView;
        private System.Windows.Forms.ColumnHeader RegistryNumberColumnHeader;
        private System.Windows.Forms.ColumnHeader ExamDateColumnHeader;
        private System.Windows.Forms.ColumnHeader SampleDateColumnHeader;
        private System.Windows.Forms.ColumnHeader ExamIdColumnHeader;
        private System.Windows.Forms.ColumnHeader SampleIdColumnHeader;
        /// <summary>
        /// Header of the sixth column, paired with the null constant at the end of the list's
        /// attributes.
        /// </summary>
        private System.Windows.Forms.ColumnHeader examResultColumnHeader;
        /// <summary>
        /// The additional-exam list; columnHeader7 to columnHeader12 repeat the screening list's
        /// six headers in the same order.
        /// </summary>
        private PriteTra.UI.VCLibListView AdditionalResearchVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        /// <summary>
        /// The reference-exam list; columnHeader1 to columnHeader6 repeat the same six headers.
        /// </summary>
        private PriteTra.UI.VCLibListView ReferenceResearchVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.VCLibLinkBox PolicTypeIdVCLibLinkBox;
        /// <summary>
        /// The designer sets CanOpenObjects to false on this list and wires only OnAdd, as for the
        /// disease and contingent lists.
        /// </summary>
        private PriteTra.UI.DbcListView FrvichRevealedPathologysDbcListView;
        private PriteTra.UI.DbcListView FrvichDeseasesDbcListView;
        private System.Windows.Forms.ColumnHeader MkbColumnHeader;
        private System.Windows.Forms.ColumnHeader MkbColumnHeader2;
        private PriteTra.UI.DbcListView FrvichContingentsDbcListView;
        private System.Windows.Forms.ColumnHeader ContingentNameColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader2;
        /// <summary>
        /// The designer sets ChoiceAttributeMode and ForceReadOnly; CustomInitControls binds it to
        /// sichDeptId.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl DeptIdDbcComboBoxTbl;
        /// <summary>
        /// Nested data form on NewbornDataTabPage, bound to sipFrvichNewbornData in
        /// CustomInitControls.
        /// </summary>
        private FrvichNewbornDataForm FrvichNewbornDataForm;
        /// <summary>
        /// RightToLeft is Yes, so the four buttons are laid out from the right edge, starting with
        /// Delete.
        /// </summary>
        private System.Windows.Forms.ToolStrip PatientToolStrip;
        private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton EditToolStripButton;
        /// <summary>
        /// Calls ResearchVCLibListView_OnAdd with no context, so a merge refreshes all three exam
        /// lists.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AddToolStripButton;
        /// <summary>
        /// Replaces the exam collection with whatever the load process returns.
        /// </summary>
        private System.Windows.Forms.ToolStripButton RefreshToolStripButton;
        /// <summary>
        /// Bound to siaTubMkb; it shares a row with TubMkbAsMkb308VCLibLinkBox.
        /// </summary>
        private PriteTra.UI.DbcTextBox TubMkbDbcTextBox;
    }
}
