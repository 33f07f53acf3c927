/*
 * Edits and submits a patient's remote referral to a branch of another medical organization. The
 * user picks the organization and branch on the tool strip. A branch change calls GetData, which
 * replaces the bound direction and fills the combos and the speciality tree from the loaded
 * dictionaries. GetData, the tree handler and the combo handler share the internalUpdate flag, so
 * changes made by code are not written back or cascaded. ChooseScheduleButton_Click turns the
 * checked tree nodes into booking requests, runs a booking process and then a recording process,
 * and on success locks the form and offers printing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using static AKUZ.Entities.RegistryData;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;
using CriterionOperator = PriteTra.Expression.CriterionOperator;
using DataObject = VCLib.SDProcessing.DataObject;
using DataObjectList = VCLib.SDProcessing.DataObjectList;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    public class LocalRemoteDirectionNewForm : AKUZDataForm
    {
        /// <summary>
        /// Re-entrancy guard. While true, the tree AfterCheck handler and the common combo handler
        /// return at once. GetData sets it around filling, and the tree handler sets it around its
        /// own cascading Checked changes, so those changes do not re-enter the handler.
        /// </summary>
        private bool internalUpdate;
        /// <summary>
        /// Organizations whose Branches lists feed the branch combo. RefreshBranchComboBox returns
        /// early when this is null; with the patient-flow flag off it stays null if the registry
        /// list has no "RemoteLpus" entry.
        /// </summary>
        private DataObjectList lpuList;
        /// <summary>
        /// Dictionaries deserialized by GetData from the "Dictionaries" XML output. FillControls
        /// reads the combo lists and tree lists from it and fills nothing while it is null.
        /// </summary>
        private DataObject Dictionaries;
        /// <summary>
        /// Doctor post shown in PostLinkBox. It is set from the constructor argument and from
        /// postLinkBox_OnEdited, and RefreshData puts it back into the link box after each base
        /// refresh.
        /// </summary>
        private POST viewPost;
        /// <summary>
        /// Static cache shared by every instance of the form. With the patient-flow flag on, the
        /// constructor fills it only while it is null, so the medical-organization process runs at
        /// most once per successful load.
        /// </summary>
        private static DataObjectList _lpuList;

        #region Свойства

        /// <summary>
        /// Typed view of the bound object. Every handler reads the direction through this property,
        /// so after GetData or the recording step assigns DataObject, later reads see the new
        /// object.
        /// </summary>
        private LOCAL_REMOTE_DIRECTION LocalRemoteDirection
        {
            get { return (LOCAL_REMOTE_DIRECTION)this.DataObjectAtPath; }
        } 
        #endregion

        
        #region Конструктор

        /// <summary>
        /// The optional post pre-fills the referring doctor. The constructor only picks the
        /// organization source and stores the post; control binding happens later in
        /// CustomInitControls.
        /// </summary>
        public LocalRemoteDirectionNewForm(POST post = null)
        {
            InitializeComponent();

            // With the patient-flow flag on, organizations come from a server process as XML.
            // Otherwise they come from the "RemoteLpus" list already held by RegistryClientModule.
            if (RegistryClientModule.ZalnovexPatientFlowService)
            {
                if (_lpuList == null)
                {
                    try
                    {
                        // The process result is read back with the process itself as the key, and
                        // the string it holds is deserialized with XML format V1 before the
                        // "medical-organizations" list is taken.
                        var p = new Process("PFS_GetMedicalOrganizations");
                        _lpuList = VCLib.SDProcessing.DataObject.Deserialize((string)p.Run()[p], VCLib.SDProcessing.DataObject.XmlVersion.V1).GetList("medical-organizations");

                        // An empty list counts as a failure. The throw lands in the catch below
                        // and is wrapped again, so callers always get the outer message with the
                        // reason as inner exception.
                        if (_lpuList.Count == 0)
                            throw new Exception("Не удалось получить список удалённых МО. Причина: список медицинских организаций пустой!");
                    }
                    catch (Exception e)
                    {
                        // Any failure, including a deserialization error or a missing list, is
                        // rethrown from the constructor, so the form is not created when the
                        // organization list cannot be loaded.
                        throw new Exception("Не удалось получить список удалённых МО.", e);
                    }
                }

                lpuList = _lpuList;
            }
            else
            {
                // TryGetList leaves lpuList null when the list is missing, which later makes
                // RefreshBranchComboBox show no branches.
                RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpuList);
            }

            viewPost = post;
        }

        #endregion


        #region Методы

        /// <summary>
        /// Binds every control to its attribute path on the direction and then connects it to the
        /// form, so base refreshes push values into the controls. It ends with DisableLpuBox, so a
        /// direction that already names an organization starts with the selection locked.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The doctor link box fetches the worker's full name and medical worker code, because
            // postLinkBox_OnEdited copies exactly these two values into the direction. It searches
            // by that full name or by the post code.
            PostLinkBox.Entity = "AKUZ.POST";
            PostLinkBox.FetchAttributes = new PathsCollection();
            PostLinkBox.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFIO));
            PostLinkBox.FetchAttributes.Add(POST.siaMedicalWorkerCode);
            PostLinkBox.SetSearchPath(new Path(POST.sipWorker, WORKER.siaFIO), new Path(POST.siaCode));

            // The hidden filter is an AND of three parts: the main organization equals the local
            // one, DateBegin is on or before today's date, and an OR group holds. The OR group
            // accepts an empty DateEnd or one on or after today. Example with today as day D: a
            // row ending on day D-1 is excluded, while rows ending on day D or with no end date
            // stay.
            Criteria filterCrit = new Criteria();
            filterCrit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            filterCrit.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
            Criteria innerCrit = new Criteria(ConditionType.Or);
            innerCrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            innerCrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            filterCrit.Add(innerCrit);
            PostLinkBox.HiddenFilter = filterCrit;

            // The doctor can be picked only when the form runs in the "registry" context. In every
            // other context the link box is read-only.
            PostLinkBox.ForceReadOnly = Context != "registry";

            //фамилия
            LastNameDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaLastName);
            this.Connect(LastNameDbcTextBox);

            //имя
            FirstNameDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaFirstName);
            this.Connect(FirstNameDbcTextBox);

            //отчество
            FatherNameDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaFatherName);
            this.Connect(FatherNameDbcTextBox);

            //дата рождения
            BirthDayDateBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaBirthday);
            this.Connect(BirthDayDateBox);

            //место работы
            WorkPlaceDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaWorkPlace);
            this.Connect(WorkPlaceDbcTextBox);

            //домашний адрес
            AddressDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaAddressStr);
            this.Connect(AddressDbcTextBox);

            //домашний телефон
            PhoneNumberMaskedTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPhoneNumber);
            this.Connect(PhoneNumberMaskedTextBox);

            //снилс
            SnilsTextBox.SetDataPath(new Path(LOCAL_REMOTE_DIRECTION.siaSnils));
            this.Connect(SnilsTextBox);

            //документ
            DocSeriesDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDocSeries);
            this.Connect(DocSeriesDbcTextBox);
            DocNumberDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDocNumber);
            this.Connect(DocNumberDbcTextBox);

            //полис
            SmoCodedbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaSMOCode);
            this.Connect(SmoCodedbcTextBox);
            SMODbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaSMO);
            this.Connect(SMODbcTextBox);
            PolicySeriesDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPolicySeries);
            this.Connect(PolicySeriesDbcTextBox);
            PolicyNumberAKUZMaskedTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPolicyNumber);
            this.Connect(PolicyNumberAKUZMaskedTextBox);
            PolicyDateVCLibDateBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPolicyDate);
            this.Connect(PolicyDateVCLibDateBox);

            // The entries list shows the child entries of the direction. Its columns are listed in
            // the same order as the designer headers, from waiting list through surgery.
            RemoteEntriesListView.SetDataPath(LOCAL_REMOTE_DIRECTION.sicLocalRemoteEntrys);
            RemoteEntriesListView.Attributes =
            new LexemList
                {
                    LOCAL_REMOTE_ENTRY.siaWaitingListInfo,
                    LOCAL_REMOTE_ENTRY.siaDoctorFIO,
                    LOCAL_REMOTE_ENTRY.siaDivision,
                    LOCAL_REMOTE_ENTRY.sichRegType,
                    LOCAL_REMOTE_ENTRY.siaSpeciality,
                    LOCAL_REMOTE_ENTRY.siaSurgery,
                };
            DirectionDoctorTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDirectionDoctor);
            this.Connect(DirectionDoctorTextBox);

            DirectionDoctorCodeTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDirectionDoctorCode);
            this.Connect(DirectionDoctorCodeTextBox);

            MkbLinkBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaMkb);
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDiagnosis);
            this.Connect(DiagnosisTextBox);

            //entry time
            MathOperator dateTimeExpression = new MathOperator();
            MathOperator addDateExpression = new MathOperator();
            dateTimeExpression.Operand1 = LOCAL_REMOTE_ENTRY.siaDate;
            dateTimeExpression.Operand2 = addDateExpression;
            addDateExpression.Operand1 = new ConstOperand(" ");
            addDateExpression.Operand2 = LOCAL_REMOTE_ENTRY.siaTime;
            RemoteEntriesListView.Attributes.Add(dateTimeExpression);

            // The error text and error details columns come last. After a failed recording they
            // let the user see which entry failed.
            RemoteEntriesListView.Attributes.Add(new Path(LOCAL_REMOTE_ENTRY.siaErrorStr));
            RemoteEntriesListView.Attributes.Add(new Path(LOCAL_REMOTE_ENTRY.siaErrorDetails));
            this.Connect(RemoteEntriesListView);
            // The image list is removed, and the "COLOR_TYPE" style type is set next for the list
            // view's row styling.
            RemoteEntriesListView.SmallImageList = null;

            RemoteEntriesListView.StyleType = "COLOR_TYPE";

            // It must run after the bindings above, because it reads the LPU name and code from
            // the bound direction.
            DisableLpuBox();
        } 
        #endregion

        #region Команды

        /// <summary>
        /// The form adds no commands of its own to the host; an empty collection is returned on
        /// each call.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get { return new CommandCollection(); }
        }
        #endregion

        #region Свойства

        public override string Caption
        {
            get { return "Удаленное направление"; }
        }
        #endregion

        #region Методы
        /// <summary>
        /// The base refresh rebinds the controls from the data object. Re-selecting viewPost
        /// afterwards keeps the chosen doctor visible after the data object is replaced.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            PostLinkBox.SelectedObject = viewPost;
        }
        
        
        /// <summary>
        /// Обработчик выбора мо и филиала
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBranchToolStripButton_Click(object sender, EventArgs e)
        {
            // The chooser opens on the organization and branch currently stored in the direction.
            // Its result is applied only when the modal run returns an object and the chooser
            // produced RegistryData; a cancelled dialog changes nothing.
            using (ChooseLpuForm form = new ChooseLpuForm(LocalRemoteDirection.LocalDirections.LpuCode.Value, LocalRemoteDirection.LocalDirections.BranchCode.Value, true, true))
            {
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                if (OpenFormProcess.Run(form, true) != null && form.RegistryData != null)
                {
                    LocalRemoteDirection.LocalDirections.LpuName.Value = form.RegistryData.LpuName;
                    LocalRemoteDirection.LocalDirections.LpuCode.Value = form.RegistryData.LpuCode;
                    LpuMainStripTextBox.Text = LocalRemoteDirection.LocalDirections.LpuName.Value;

                    LocalRemoteDirection.LocalDirections.BranchCode.Value = form.RegistryData.BranchCode;
                    LocalRemoteDirection.LocalDirections.BranchName.Value = form.RegistryData.BranchName;

                    // The branch combo is rebuilt with selection enabled. Setting its
                    // SelectedIndex raises the change handler when the index changes, and that
                    // handler stores the branch and loads its data through GetData.
                    RefreshBranchComboBox();
                }
            }
        }


        /// <summary>
        /// Обновляет комбо со списком филиалов МО
        /// </summary>
        /// <param name="needChoose">Признак необходимости выбора филиала</param>
        private void RefreshBranchComboBox(bool needChoose = true)
        {
            BranchStripComboBox.Items.Clear();
            if (lpuList == null)
                return;
            foreach (DataObject lpu in lpuList)
            {
                string lpuCode = lpu.GetString("Code");
                if (LocalRemoteDirection.LocalDirections.LpuCode.Value == lpuCode)
                {
                    int selectIndex = -1;

                    // The "Все филиалы" item with code "None" is offered only outside the
                    // patient-flow service. In that mode the real branches start at combo index 1,
                    // so selectIndex is taken from the combo's own item count.
                    if (!RegistryClientModule.ZalnovexPatientFlowService)
                    {
                        BranchStripComboBox.Items.Add(new LpuBranchComboItem("Все филиалы", "None"));
                    }

                    DataObjectList branchList;
                    if (lpu.TryGetList("Branches", out branchList))
                    {
                        for (int i = 0; i < branchList.Count; i++)
                        {
                            DataObject branch = branchList[i];
                            string branchCode = branch.GetString("Code");
                            string branchName = branch.GetString("Name");
                            string branchAddress = branch.GetString("Address");
                            string branchOID = branch.GetString("oid", true);
                            BranchStripComboBox.Items.Add(new LpuBranchComboItem(branchName, branchCode, branchAddress, branchOID));

                            // Preselection rule: the branch whose code equals the stored branch
                            // code. When no branch is stored, branch "0" is taken, unless it is
                            // the local branch of the local organization. The last matching branch
                            // wins. Example: nothing stored, local organization, local branch "0":
                            // branch "0" is skipped, selectIndex stays -1 and falls back to index
                            // 0 below.
                            if (LocalRemoteDirection.LocalDirections.BranchCode.Value == branchCode ||
                                (string.IsNullOrEmpty(LocalRemoteDirection.LocalDirections.BranchCode.Value) && branchCode == "0" &&
                                        (LocalConfiguration.Branch.BranchCode.Value != branchCode || //проверка, что текущее подразделение нельзя сразу выбирать
                                         LocalConfiguration.LpuMain.Code.Value != lpuCode)))
                                selectIndex = BranchStripComboBox.Items.Count - 1;
                        }
                    }

                    // Fallback to the first item. With the flag off this is "Все филиалы"; with
                    // the flag on it is the first real branch.
                    if (selectIndex == -1 && BranchStripComboBox.Items.Count > 0)
                        selectIndex = 0;

                    // With needChoose false, as from DisableLpuBox, the list is filled but no
                    // selection is made. The change handler is not raised from here, so no
                    // dictionaries are loaded.
                    if (needChoose)
                        BranchStripComboBox.SelectedIndex = selectIndex;

                    break;
                }
            }
        }


        /// <summary>
        /// Обработчик смены филиала
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BranchStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LpuBranchComboItem selectedItem = BranchStripComboBox.SelectedItem as LpuBranchComboItem;

            if (selectedItem != null)
            {
                LocalRemoteDirection.LocalDirections.BranchCode.Value = selectedItem.Code;
                LocalRemoteDirection.LocalDirections.BranchName.Value = selectedItem.Text;
            }
            else
            {
                LocalRemoteDirection.LocalDirections.BranchCode.Value = string.Empty;
                LocalRemoteDirection.LocalDirections.BranchName.Value = string.Empty;
            }

            // Picking the local branch of the local organization is refused: the stored code and
            // name are emptied and a warning is shown. The empty code then sends control to
            // ClearControls below.
            if (selectedItem != null && LocalConfiguration.LpuMain.Code.Value == LocalRemoteDirection.LocalDirections.LpuCode.Value &&
                LocalConfiguration.Branch.BranchCode.Value == selectedItem.Code)
            {
                LocalRemoteDirection.LocalDirections.BranchCode.Value = string.Empty;
                LocalRemoteDirection.LocalDirections.BranchName.Value = string.Empty;
                MessageBox.Show(this, "Вы выбрали текущий филиал. Для удаленной записи выберите другой филиал.", "Выбор филиала", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // A null selection or a refused local branch both leave the code empty and end here.
            // GetData is therefore reached only with a non-null selectedItem. The "Все филиалы"
            // item's "None" code is not empty, so it also reaches GetData with that item's OID.
            if (LocalRemoteDirection.LocalDirections.BranchCode.IsEmpty)
            {
                ClearControls();
                return;
            }

            GetData(selectedItem.OID);
        }

        /// <summary>
        /// Empties the speciality tree and all seven dictionary combos. FillControls calls it
        /// first, so each load starts from empty lists.
        /// </summary>
        private void ClearControls()
        {
            SpecialitiesTreeView.Nodes.Clear();
            DirectorComboBox.Items.Clear();
            SexComboBox.Items.Clear();
            PerposeComboBox.Items.Clear();
            DocTypeComboBox.Items.Clear();
            SocialComboBox.Items.Clear();
            EmploymentComboBox.Items.Clear();
            PolicyFormComboBox.Items.Clear();
        }


    /// <summary>
    /// Обработчик нажатия клавиш: по F9 открывается выбор МО
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == Keys.F9)
        {
            SelectBranchToolStripButton.PerformClick();
        }

        return base.ProcessCmdKey(ref msg, keyData);
    }


    /// <summary>
    /// Получает список специальностей и обновляет данные в контролах
    /// </summary>
    /// <param name="oid">OID выбранного филиала</param>
    private void GetData(string oid = null)
    {
        Process p = new Process("GetDictionaries", LocalRemoteDirection);

        if (RegistryClientModule.ZalnovexPatientFlowService)
        {
            // With the patient-flow flag on, the process gets the extra "PFS_GetDictionaries"
            // parameter and the branch OID. The OID is null when called without an argument.
            p.SetParameterValue("PFS_GetDictionaries", "PFS_GetDictionaries");
            p.SetParameterValue("oid", oid);
        }

        ProcessOutput output = p.Run();

        if (output["error"] is string)
        {
            MessageBox.Show((string)output["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string xmlDict = output["Dictionaries"] as string;
        if (string.IsNullOrEmpty(xmlDict))
        {
            MessageBox.Show("Произошла ошибка при получении справочников.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        Dictionaries = VCLib.SDProcessing.DataObject.Deserialize(xmlDict, VCLib.SDProcessing.DataObject.XmlVersion.V1);

        // The direction returned by the process replaces the bound object before FillControls
        // runs. FillControls reads the referral and route records of this new object to decide
        // which specialities and services to show.
        DataObject = (LOCAL_REMOTE_DIRECTION)output[p];

        // internalUpdate is held while the combos and tree are filled and preselected, so the
        // combo handler does not write the loaded values back and the tree handler does not
        // cascade the pre-checks. The finally resets the flag even if filling throws. FillControls
        // must come first because InitializeFromDataObject selects among the items it adds.
        try
        {
            internalUpdate = true;
            FillControls();
            InitializeFromDataObject();
        }
        finally
        {
            internalUpdate = false;
        }

        // DoRefresh runs only after the flag is cleared, so the refreshed bindings are seen
        // outside the guarded section.
        DoRefresh();
    }


    /// <summary>
    /// Выбор(снятие) специальности при нажатии на checkbox около нее
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SpecialitiesTreeView_AfterCheck(object sender, TreeViewEventArgs e)
    {
        if (internalUpdate)
            return;

        internalUpdate = true;

        try
        {
            // For a child node, the parent ends up checked only when every sibling is checked.
            // Example: two of three resources checked gives an unchecked parent, and checking the
            // third checks the parent.
            if (e.Node.Parent != null)
            {
                bool parentChecked = true;
                foreach (TreeNode n in e.Node.Parent.Nodes)
                {
                    if (!n.Checked)
                    {
                        parentChecked = false;
                        break;
                    }
                }

                e.Node.Parent.Checked = parentChecked;
            }
            else
            {
                // For a top-level node, every child copies the new state, so checking a speciality
                // selects all of its resources.
                foreach (TreeNode n in e.Node.Nodes)
                {
                    n.Checked = e.Node.Checked;
                }
            }

            // The group counts as active when its top node or any of its children is checked. An
            // unchecked top node with one checked child still counts.
            TreeNode pNode = e.Node.Parent ?? e.Node;

            bool haveActiveService = pNode.Checked;
            if (!haveActiveService)
            {
                foreach (TreeNode n in pNode.Nodes)
                {
                    if (n.Checked)
                    {
                        haveActiveService = true;
                        break;
                    }
                }
            }

            // Type 2 nodes, the examination types, cannot be combined with anything else. Whenever
            // the active group or another top-level node is Type 2, that other node and all its
            // children are unchecked. Example: with examination E checked, checking a resource of
            // speciality A (Type 0) unchecks E. Types 0 and 1 can stay checked together.
            if (haveActiveService)
            {
                SpecialityMedService specCheckedService = (SpecialityMedService)pNode.Tag;
                foreach (TreeNode n in this.SpecialitiesTreeView.Nodes)
                {
                    if (pNode != n)
                    {
                        if (specCheckedService.Type == 2
                            || ((SpecialityMedService)n.Tag).Type == 2)
                        {
                            if (n.Checked)
                                n.Checked = false;

                            foreach (TreeNode s in n.Nodes)
                            {
                                if (s.Checked)
                                    s.Checked = false;
                            }
                        }
                    }
                }
            }
        }
        finally
        {
            internalUpdate = false;
        }
    }


    /// <summary>
    /// Заполнение котнролов значениями из справочников
    /// </summary>
    private void FillControls()
    {
        ClearControls();

        if (Dictionaries == null)
            return;

        DataObjectList list;


        //цель направления
        if (Dictionaries.TryGetList("DirectionPerpose", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                PerposeComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //тип документов удостоверяющих личность
        if (Dictionaries.TryGetList("DocType", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                DocTypeComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //Пол
        if (Dictionaries.TryGetList("Sex", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                SexComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //направитель
        if (Dictionaries.TryGetList("Directors", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                DirectorComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //занятость
        if (Dictionaries.TryGetList("Employments", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                EmploymentComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //форма полиса
        if (Dictionaries.TryGetList("PolicyForms", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                PolicyFormComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetInt("Code")));
            }
        }


        //категории
        if (Dictionaries.TryGetList("SocialStatuses", out list) && list.Count > 0)
        {
            foreach (DataObject o in list)
            {
                SocialComboBox.Items.Add(new ComboItem(o.GetString("Name"), o.GetString("Code")));
            }
        }


        // BeginUpdate stops the tree from repainting while nodes are added, and the finally always
        // calls EndUpdate, even if a dictionary read throws.
        SpecialitiesTreeView.BeginUpdate();


        try
        {
            // специальности
            if (Dictionaries.TryGetList("Specialities", out list) && list.Count > 0)
            {
                // Collects the speciality names named by the referral's doctor-inspection route
                // records. A record with no speciality adds the empty-string key, which admits
                // every speciality below.
                Dictionary<string, object> dictionary = new Dictionary<string, object>();

                if (LocalRemoteDirection.Referral != null)
                {
                    foreach (ROUTE_RECORD routeRecord in LocalRemoteDirection.Referral.RouteRecords)
                    {
                        var item = routeRecord as ROUTE_TO_DOCTOR_INSPECTION;

                        if (item != null)
                            if (item.Speciality != null)
                            {
                                if (!dictionary.ContainsKey(item.Speciality.Name.Value))
                                    dictionary.Add(item.Speciality.Name.Value, null);
                            }
                            else if (!dictionary.ContainsKey(string.Empty))
                                dictionary.Add(string.Empty, null);
                    }
                }

                foreach (DataObject o in list)
                {
                    // A speciality is shown when there is no referral, the referral has no route
                    // records, its name was collected, or the empty key is present. Example: set
                    // {A} with dictionary entries A, B, C shows only A. Set {""} shows A, B and C.
                    if (LocalRemoteDirection.Referral == null || LocalRemoteDirection.Referral.RouteRecords.Count <= 0 ||
                        dictionary.ContainsKey(o.GetString("Name")) || dictionary.ContainsKey(string.Empty))
                    {
                        SpecialityMedService spec = new SpecialityMedService
                        {
                            Type = 0,
                            ID = o.GetGuid("SpecialityID"),
                            Code = o.GetString("Code"),
                            Name = o.GetString("Name")
                        };
                        TreeNode node = new TreeNode(spec.Name);
                        node.Tag = spec;

                        DataObjectList resources;
                        if (o.TryGetList("Resources", out resources) && resources.Count > 0)
                        {
                            foreach (DataObject r in resources)
                            {
                                // Only resources with bit 1024 set in "Permission" become child
                                // nodes. Each child's tag is its int ResourceID, which
                                // ChooseScheduleButton_Click casts back. The label gets " |
                                // profile" only when a profile is present.
                                if ((r.GetInt("Permission") & 1024) == 1024)
                                {
                                    string profile = r.GetString("Profile", true);
                                    node.Nodes.Add(new TreeNode(r.GetString("Name") + (!string.IsNullOrEmpty(profile) ? " | " + profile : string.Empty)) { Tag = r.GetInt("ResourceID") });
                                }
                            }
                        }

                        this.SpecialitiesTreeView.Nodes.Add(node);

                        // Nodes whose name was collected start checked together with all their
                        // children. This runs under internalUpdate, so the children are checked
                        // here by hand and not by the AfterCheck cascade. Specialities admitted
                        // only through the empty key start unchecked.
                        if (dictionary.ContainsKey(spec.Name))
                        {
                            node.Checked = true;
                            foreach (TreeNode tn in node.Nodes)
                                tn.Checked = true;
                        }
                    }
                }
            }

            //тип диагностических услуг
            if (Dictionaries.TryGetList("MedServices", out list) && list.Count > 0)
            {
                // Collects research codes from diagnostics route records that have a clinical
                // document exchange point. Records without one are skipped.
                Dictionary<string, object> dictionary = new Dictionary<string, object>();

                if (LocalRemoteDirection.Referral != null)
                {
                    foreach (ROUTE_RECORD routeRecord in LocalRemoteDirection.Referral.RouteRecords)
                    {
                        if (routeRecord.PointExchangeClinicaldocument != null)
                        {
                            ROUTE_TO_DIAGNOSTICS item = routeRecord as ROUTE_TO_DIAGNOSTICS;

                            if (item != null)
                            {
                                if (item.Research != null)
                                    if (!dictionary.ContainsKey(item.Research.Code.Value))
                                        dictionary.Add(item.Research.Code.Value, null);
                            }
                        }
                    }
                }

                foreach (DataObject o in list)
                {
                    if (LocalRemoteDirection.Referral == null || LocalRemoteDirection.Referral.RouteRecords.Count <= 0 ||
                        dictionary.ContainsKey(o.GetString("Code")))
                    {
                        SpecialityMedService spec = new SpecialityMedService
                        {
                            Type = 1,
                            ID = o.GetGuid("MedicalServiceID"),
                            Code = o.GetString("Code"),
                            Name = o.GetString("Name")
                        };
                        TreeNode node = new TreeNode($"{spec.Code}. {spec.Name}");
                        node.Tag = spec;

                        DataObjectList resources;
                        if (o.TryGetList("Resources", out resources) && resources.Count > 0)
                        {
                            foreach (DataObject r in resources)
                            {
                                // For services, resources need bit 512 set in "Permission" instead
                                // of the bit 1024 used for specialities.
                                if ((r.GetInt("Permission") & 512) == 512)
                                    node.Nodes.Add(new TreeNode(r.GetString("Name")) { Tag = r.GetInt("ResourceID") });
                            }
                        }

                        // A service node is added only when its code was collected and it has at
                        // least one permitted resource; it is then pre-checked. With no referral
                        // the set is empty, so no services are shown at all.
                        if (dictionary.ContainsKey(spec.Code) && node.GetNodeCount(true) > 0)
                        {
                            this.SpecialitiesTreeView.Nodes.Add(node);
                            node.Checked = true;
                            foreach (TreeNode tn in node.Nodes)
                                tn.Checked = true;
                        }
                    }
                }
            }

            // типы осмотров
            if ((LocalRemoteDirection.Referral == null || LocalRemoteDirection.Referral.RouteRecords.Count == 0) &&
                Dictionaries.TryGetList("ExaminationTypes", out list) && list.Count > 0)
            {
                foreach (DataObject o in list)
                {
                    SpecialityMedService spec = new SpecialityMedService
                    {
                        Type = 2,
                        ID = o.GetGuid("ExaminationTypeID"),
                        Code = o.GetString("Code"),
                        Name = o.GetString("Name")
                    };
                    TreeNode node = new TreeNode("Медосмотр: " + spec.Name);
                    node.Tag = spec;

                    DataObjectList resources;
                    if (o.TryGetList("Resources", out resources) && resources.Count > 0)
                    {
                        foreach (DataObject r in resources)
                        {
                            node.Nodes.Add(new TreeNode(r.GetString("Name")) { Tag = r.GetInt("ResourceID") });
                        }
                    }

                    this.SpecialitiesTreeView.Nodes.Add(node);
                }
            }
        }
        finally
        {
            SpecialitiesTreeView.EndUpdate();
        }    
    }


    /// <summary>
    /// Кнопка "выбрать время приема и записать"
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ChooseScheduleButton_Click(object sender, EventArgs e)
    {
        //если запись уже создана, запись больше нельзя произвести
        if (!LocalRemoteDirection.Number.IsNull)
            return;

        LpuBranchComboItem selectedItem = BranchStripComboBox.SelectedItem as LpuBranchComboItem;
        if (selectedItem == null)
            return;

        if (LocalRemoteDirection.LocalDirections.LpuCode.IsEmpty || LocalRemoteDirection.LocalDirections.BranchCode.IsEmpty)
        {
            MessageBox.Show("Выберите МО и филиал!", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }


        // An empty tree means the chosen branch offered nothing bookable, so there is nothing to
        // check.
        if (SpecialitiesTreeView.Nodes.Count == 0)
        {
            MessageBox.Show("В выбранной МО и филиале нет специалистов, которые доступны для удаленной записи.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }


        RegistryData specs = new RegistryData();
        specs.SpecMedServices = new List<SpecialityMedService>();

        // A top node without children is taken when it is checked itself. A node with children is
        // taken once, at its first checked child, and collects the ResourceIDs of all its checked
        // children; its own check is not consulted. Example: resources 11, 12 and 13 with 11 and
        // 13 checked give one entry with ResourceIDs [11, 13].
        foreach (TreeNode node in SpecialitiesTreeView.Nodes)
        {
            SpecialityMedService spec = null;
            if (node.Nodes.Count == 0)
            {
                if (node.Checked)
                {
                    spec = (SpecialityMedService)node.Tag;
                    // The entry is the node's own Tag object, so its ResourceIDs are cleared
                    // before filling. Otherwise IDs from an earlier click would pile up.
                    spec.ResourceIDs.Clear();
                    specs.SpecMedServices.Add(spec);
                }
            }
            else
            {
                foreach (TreeNode nd in node.Nodes)
                {
                    if (nd.Checked)
                    {
                        if (spec == null)
                        {
                            spec = (SpecialityMedService)node.Tag;
                            spec.ResourceIDs.Clear();
                            specs.SpecMedServices.Add(spec);
                        }

                        spec.ResourceIDs.Add((int)nd.Tag);
                    }
                }
            }
        }

        if (specs.SpecMedServices.Count == 0)
        {
            MessageBox.Show("Выберите специальность или врачей!", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }


        // The base form check runs before the direction's own required-field rules; either one
        // failing stops the booking.
        if (!IsValid())
            return;

        string errorString = ValidateObject();
        if (errorString != null)
        {
            MessageBox.Show(errorString, "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }


        specs.BranchName = LocalRemoteDirection.LocalDirections.BranchName.Value;
        specs.BranchCode = LocalRemoteDirection.LocalDirections.BranchCode.Value;
        specs.LpuName = LocalRemoteDirection.LocalDirections.LpuName.Value;
        specs.LpuCode = LocalRemoteDirection.LocalDirections.LpuCode.Value;
        specs.Mode = RegistryData.RegMode.RegNew;
        // A new branch and main organization are created with new GUIDs and carry only the chosen
        // names and codes. They are passed only to the registry-form process below.
        var branch = (BRANCH)BaseObject.GetInstance(BRANCH._Entity, Guid.NewGuid());
        branch.Name.Value = specs.BranchName;
        branch.BranchCode.Value = specs.BranchCode;
        branch.LpuMain = (LPU_MAIN)branch.Apartment.GetInstance(LPU_MAIN._Entity, Guid.NewGuid());
        branch.LpuMain.Name.Value = specs.LpuName;
        branch.LpuMain.Code.Value = specs.LpuCode;

        // The new remote direction carries only the patient's name parts and phone. Its single new
        // child entry is the object the booking process runs on.
        var remDir = (REMOTE_DIRECTION)BaseObject.GetInstance(REMOTE_DIRECTION._Entity, true);
        remDir.LastName.Value = LocalRemoteDirection.LastName.Value;
        remDir.FirstName.Value = LocalRemoteDirection.FirstName.Value;
        remDir.FatherName.Value = LocalRemoteDirection.FatherName.Value;
        remDir.PhoneNumber.Value = LocalRemoteDirection.PhoneNumber.Value;

        var entry = (REMOTE_ENTRY)remDir.RemoteEntrys.AddNewChild();

        //для записи из ЛК электронной регистратуры указывается и способ записи к врачу - ЛК электронная регистратура
        if (LocalRemoteDirection.RouteToDoctorInspection != null || Context == "doctor" || Context == "doctorform")
            entry.EntryPlace.Value = 7;
        else if (Context == "registry")
            entry.EntryPlace.Value = DoRegistryForm.EntryByCall ? 5 : 1;
        LocalRemoteDirection.EntryPlace.Value = entry.EntryPlace.IsNull ? 0 : entry.EntryPlace.Value;

        Process p;
        // With the patient-flow flag on, the ticket selection process receives a tuple of branch
        // code, "branch, organization" text and branch OID, plus the list of chosen entries.
        if (RegistryClientModule.ZalnovexPatientFlowService)
        {
            p = new Process("SelectRemoteEntryTicketProcess", entry);
            VCLib.SDProcessing.Types.Tuple<string, string, string> branchData = new VCLib.SDProcessing.Types.Tuple<string, string, string>(selectedItem.Code, $"{specs.BranchName}, {specs.LpuName}", selectedItem.OID);
            p.SetDataValue("branch", branchData);
            p.SetDataValue("specs", specs.SpecMedServices);
        }
        else
        {
            p = new Process("OpenDoRegistryForm", entry);
            p.SetDataValue("AKUZ.RESOURCE", new[] { specs });
            p.SetDataValue(BRANCH._Entity, branch);
            p.SetDataValue("Channel", 2);
            // Passes earlier entries to the registry form. For each chosen entry, it takes the
            // first existing entry that has no error and matches the reg type, service code, name
            // and one of the entry's resource IDs. Entries chosen without resources never match
            // because their ResourceIDs are empty.
            if (LocalRemoteDirection.LocalRemoteEntrys.Count > 0)
            {
                List<LOCAL_REMOTE_ENTRY> listEntry = new List<LOCAL_REMOTE_ENTRY>(LocalRemoteDirection.LocalRemoteEntrys.Count);
                foreach (SpecialityMedService item in specs.SpecMedServices) //очищаем данные таким образом, чтобы отображались записи только вбранных специальностей
                {
                    foreach (LOCAL_REMOTE_ENTRY entryLoc in LocalRemoteDirection.LocalRemoteEntrys)
                    {
                        if (entryLoc.ErrorStr.IsEmpty && entryLoc.RegType.Value == item.Type && entryLoc.ServiceCode.Value == item.Code &&
                            entryLoc.SpecServiceName.Value == item.Name && item.ResourceIDs.Contains(entryLoc.ResourceID.Value))
                        {
                            listEntry.Add(entryLoc);
                            break;
                        }
                    }
                }

                p.SetDataValue("LocalRemoteEntries", listEntry);
            }
        }


        ProcessOutput output = p.Run();


        System.Collections.IEnumerable remoteEntriesNew;
        {
            // The new entries come from the REGISTRY object when the process returns one, else
            // from its "remoteEntries" output. When neither yields a list, nothing is recorded and
            // the method ends without a message.
            REGISTRY registry = output[p] as REGISTRY;
            if (registry == null)
                remoteEntriesNew = (System.Collections.IEnumerable)output["remoteEntries"];
            else
                remoteEntriesNew = registry.LocalRemoteEntrys;
        }

        if (remoteEntriesNew != null)
        {
            // The address is taken from the selected branch item and filled only into entries that
            // returned without one. The direction's entry list is then replaced as a whole.
            var address = ((LpuBranchComboItem)BranchStripComboBox.SelectedItem).Address;
            LocalRemoteDirection.LocalRemoteEntrys.Clear();
            foreach (LOCAL_REMOTE_ENTRY remoteEntryNew in remoteEntriesNew)
            {
                if (remoteEntryNew.Address.IsEmpty)
                {
                    remoteEntryNew.Address.Value = address;
                }
                LocalRemoteDirection.LocalRemoteEntrys.Add(remoteEntryNew);
            }
                

            RemoteEntriesListView.RefreshData();

            Process p2 = new Process("RecordLocalDirection", LocalRemoteDirection);
            if (RegistryClientModule.ZalnovexPatientFlowService)
            {
                p2.SetParameterValue("oid", selectedItem.OID);
                // "ResultObject" is read from the booking output, since output is reassigned only
                // after p2 runs. Its first item is passed as the doctor name and its second as the
                // doctor SNILS.
                string[] resultObject = (string[]) output["ResultObject"];
                p2.SetParameterValue("doctorName", resultObject[0]);
                p2.SetParameterValue("doctorSnils", resultObject[1]);
            }

            output = p2.Run();

            var errorString2 = output["error"] as string;
            if (errorString2 != null)
            {
                MessageBox.Show(errorString2, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On a failed recording the returned direction is shown, and the user gets one
            // numbered line per entry with error details. Numbers are list positions plus one, so
            // entries 1 and 3 with details give lines "1." and "3.". The form stays editable so
            // booking can be tried again.
            if (!((bool) output["IsOk"]))
            {
                var localDir = (LOCAL_REMOTE_DIRECTION) output[p2];
                DataObject = localDir;
                RefreshData();

                var sb1 = new StringBuilder();
                for (int n = 0 ; n < localDir.LocalRemoteEntrys.Count ; n++)
                {
                    var remoteEntryLocal = (LOCAL_REMOTE_ENTRY)localDir.LocalRemoteEntrys[n];
                    if (!remoteEntryLocal.ErrorDetails.IsEmpty)
                    {
                        sb1.Append(n + 1).Append(". ").Append(remoteEntryLocal.ErrorDetails.Value).AppendLine();
                    }
                }

                if (sb1.Length > 0)
                {
                    sb1.Insert(0, "При записи произошли ошибки. Для более подробной информации смотрите список записей." + System.Environment.NewLine + System.Environment.NewLine + "Ошибки по квотам:" + System.Environment.NewLine);
                }
                else
                {
                    sb1.Append("При записи произошли ошибки. Для более подробной информации смотрите список записей.");
                }

                MessageBox.Show(this, sb1.ToString(), "Ошибка записи", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // After a successful recording every selection control is disabled and the form goes
            // read-only. Only printing stays available, and the host's cancel button is
            // relabelled.
            ChooseScheduleButton.Enabled = false;
            BranchStripComboBox.Enabled = false;
            SelectBranchToolStripButton.Enabled = false;
            SpecialitiesTreeView.Enabled = false;
            DirectorComboBox.Enabled = false;
            PerposeComboBox.Enabled = false;
            SexComboBox.Enabled = false;
            DocTypeComboBox.Enabled = false;
            SocialComboBox.Enabled = false;
            EmploymentComboBox.Enabled = false;
            PolicyFormComboBox.Enabled = false;


            var localDir2 = (LOCAL_REMOTE_DIRECTION)output[p2];
            ForceReadOnly = true;
            DataObject = localDir2;
            RefreshData();
            PrintLinkLabel.Enabled = true;

            ModalForm modalForm = ParentForm as ModalForm;
            if (modalForm != null)
                ((Button)modalForm.CancelButton).Text = "Закрыть";


            // Each entry's speciality is set to its service name before printing, so the printed
            // ticket shows it.
            foreach (LOCAL_REMOTE_ENTRY entryLocal in LocalRemoteDirection.LocalRemoteEntrys)
            {
                entryLocal.Speciality.Value = entryLocal.SpecServiceName.Value;
            }


            if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Utils.Print(LocalRemoteDirection, "RemoteDirection", false, false, RegistryClientModule.ReportsPrintMode, true);

            // A direction that came from a doctor-inspection route or a referral closes the form
            // after the print prompt; others stay open.
            if (localDir2.RouteToDoctorInspection != null || localDir2.Referral != null)
                CloseFormProcess.Run(this, false);
        }
    }


    /// <summary>
    /// Обработчик Нажатия кнопки закрыть
    /// </summary>
    /// <returns></returns>
    public override bool CanClose(bool discardData)
    {
        return true;
    }


    /// <summary>
    /// Метод проверки, является ли допустимой модель
    /// </summary>
    /// <returns></returns>
    private string ValidateObject()
    {
        LocalRemoteDirection.GetAttribute(new Path());

        //направитель
        if (LocalRemoteDirection.DirectorCode.IsNull)
            return "Не указан направитель";

        if (LocalRemoteDirection.PerposeCode.IsNull)
            return "Не указана цель направления";

        if (LocalRemoteDirection.LastName.IsNull)
            return "Не указана фамилия";

        if (LocalRemoteDirection.FirstName.IsNull)
            return "Не указано имя";

        if (LocalRemoteDirection.SexCode.IsNull)
            return "Не указан пол пациента";

        if (LocalRemoteDirection.Birthday.IsNull)
            return "Не указана дата рождения";

        // Employment is required only for director codes 9 and 10.
        if (LocalRemoteDirection.DirectorCode.Value == 9 ||
            LocalRemoteDirection.DirectorCode.Value == 10)
        {
            if (LocalRemoteDirection.EmploymentCode.IsNull)
                return "Не указана занятость";
        }

        if (LocalRemoteDirection.SocialStatusCode.IsEmpty)
            return "Не указан социальный статус";

        if (LocalRemoteDirection.DocCode.IsNull)
            return "Не указан тип документа";

        // Document number and series are required for every document type except code 99. Example:
        // code 99 with neither value passes both checks.
        if (LocalRemoteDirection.DocCode.Value != 99 && LocalRemoteDirection.DocNumber.IsNull)
            return "Не указан номер документа";

        if (LocalRemoteDirection.DocCode.Value != 99 && LocalRemoteDirection.DocSeries.IsNull)
            return "Не указана серия документа";

        // At least one of policy number or SNILS must be present.
        if (LocalRemoteDirection.PolicyNumber.IsNull && LocalRemoteDirection.Snils.IsNull)
            return "Не указан номер полиса, либо снилс";

        // The policy detail rules apply only when a policy number is given and SNILS is absent.
        // With both present they are skipped.
        if (!LocalRemoteDirection.PolicyNumber.IsNull && LocalRemoteDirection.Snils.IsNull)
        {
            if (LocalRemoteDirection.SMOCode.IsNull)
                return "Не указан код СМО";

            if (LocalRemoteDirection.SMO.IsEmpty)
                return "Не указано наименование страховой организации";

            if (LocalRemoteDirection.PolicyDate.IsNull)
                return "Не указана дата полиса";

            // The policy series is required only when the region setting is not 2 and the policy
            // form code is 1.
            if (LocalConfiguration.LpuSettings.Region != 2 && LocalRemoteDirection.PolicySeries.IsNull &&
                LocalRemoteDirection.PolicyFormCode.Value == 1)
                return "Не указана серия полиса";

            // A masked policy number must fill its mask; an empty mask skips this check.
            if (PolicyNumberAKUZMaskedTextBox.Mask.Length > 0 && !PolicyNumberAKUZMaskedTextBox.MaskFull)
                return "Номер полиса введен не полностью.";
        }

        return null;
    }


    /// <summary>
    /// Обработчик выбор элемента выпадающих меню
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CommonComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (internalUpdate)
            return;

        ComboItem item = ((ComboBox)sender).SelectedItem as ComboItem;


        if (sender == DirectorComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.DirectorCode.IsNull = true;
                LocalRemoteDirection.Director.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.DirectorCode.Value = (int)item.Tag;
                LocalRemoteDirection.Director.Value = item.DisplayString;
            }
        }
        else if (sender == PerposeComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.PerposeCode.IsNull = true;
                LocalRemoteDirection.Perpose.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.PerposeCode.Value = (int)item.Tag;
                LocalRemoteDirection.Perpose.Value = item.DisplayString;
            }
        }
        else if (sender == SexComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.SexCode.IsNull = true;
                LocalRemoteDirection.Sex.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.SexCode.Value = (int)item.Tag;
                LocalRemoteDirection.Sex.Value = item.DisplayString;
            }
        }
        else if (sender == EmploymentComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.EmploymentCode.IsNull = true;
                LocalRemoteDirection.Employment.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.EmploymentCode.Value = (int)item.Tag;
                LocalRemoteDirection.Employment.Value = item.DisplayString;
            }
        }
        else if (sender == PolicyFormComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.PolicyFormCode.IsNull = true;
                LocalRemoteDirection.PolicyForm.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.PolicyFormCode.Value = (int)item.Tag;
                LocalRemoteDirection.PolicyForm.Value = item.DisplayString;
            }

            // After a policy form change, the SMO, series and number boxes re-read their bound
            // values.
            SMODbcTextBox.RefreshData();
            PolicySeriesDbcTextBox.RefreshData();
            PolicyNumberAKUZMaskedTextBox.RefreshData();
        }
        else if (sender == SocialComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.SocialStatusCode.IsNull = true;
                LocalRemoteDirection.SocialStatus.IsNull = true;
            }
            else
            {
                // Social status tags are strings, unlike the int tags of the other combos,
                // matching how FillControls built them.
                LocalRemoteDirection.SocialStatusCode.Value = (string)item.Tag;
                LocalRemoteDirection.SocialStatus.Value = item.DisplayString;
            }
        }
        else if (sender == DocTypeComboBox)
        {
            if (item == null)
            {
                LocalRemoteDirection.DocCode.IsNull = true;
                LocalRemoteDirection.Document.IsNull = true;
            }
            else
            {
                LocalRemoteDirection.DocCode.Value = (int)item.Tag;
                LocalRemoteDirection.Document.Value = item.DisplayString;
            }
        }
    }


    /// <summary>
    /// Представить комбо-боксы согласно данным из БД
    /// </summary>
    private void InitializeFromDataObject()
    {
        //Direction
        if (!LocalRemoteDirection.DirectorCode.IsNull)
        {
            foreach (ComboItem item in DirectorComboBox.Items)
            {
                if (LocalRemoteDirection.DirectorCode.Value == (int)item.Tag)
                {
                    DirectorComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        if (!LocalRemoteDirection.PerposeCode.IsNull)
        {
            foreach (ComboItem item in PerposeComboBox.Items)
            {
                if (LocalRemoteDirection.PerposeCode.Value == (int)item.Tag)
                {
                    PerposeComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        if (!LocalRemoteDirection.SexCode.IsNull)
        {
            foreach (ComboItem item in SexComboBox.Items)
            {
                if (LocalRemoteDirection.SexCode.Value == (int)item.Tag)
                {
                    SexComboBox.SelectedItem = item;
                    break;
                }
            }
        }


        if (!LocalRemoteDirection.EmploymentCode.IsNull)
        {
            foreach (ComboItem item in EmploymentComboBox.Items)
            {
                if (LocalRemoteDirection.EmploymentCode.Value == (int)item.Tag)
                {
                    EmploymentComboBox.SelectedItem = item;
                    break;
                }
            }
        }


        if (!LocalRemoteDirection.PolicyFormCode.IsNull)
        {
            foreach (ComboItem item in PolicyFormComboBox.Items)
            {
                if (LocalRemoteDirection.PolicyFormCode.Value == (int)item.Tag)
                {
                    PolicyFormComboBox.SelectedItem = item;
                    break;
                }
            }
        }


        if (!LocalRemoteDirection.SocialStatusCode.IsNull)
        {
            foreach (ComboItem item in SocialComboBox.Items)
            {
                if (LocalRemoteDirection.SocialStatusCode.Value == (string)item.Tag)
                {
                    SocialComboBox.SelectedItem = item;
                    break;
                }
            }
        }


        if (!LocalRemoteDirection.DocCode.IsNull)
        {
            foreach (ComboItem item in DocTypeComboBox.Items)
            {
                if (LocalRemoteDirection.DocCode.Value == (int)item.Tag)
                {
                    DocTypeComboBox.SelectedItem = item;
                    break;
                }
            }
        }
    }


    /// <summary>
    /// Обработчик Нажатия на Гиперссылку печати
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PrintLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        Utils.Print(LocalRemoteDirection, "RemoteDirection", false, false, RegistryClientModule.ReportsPrintMode, true);
    }


    /// <summary>
    /// Проверяет, есть ли имя и код ЛПУ 
    /// </summary>
    /// <returns></returns>
    private bool CheckIfStatesEnables()
    {
        if (!LocalRemoteDirection.LocalDirections.LpuName.IsEmpty && !LocalRemoteDirection.LocalDirections.LpuCode.IsEmpty)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Замена списка выбора ЛПУ на статическое поле
    /// </summary>
    private void DisableLpuBox()
    {
        if (CheckIfStatesEnables())
        {
            LpuMainStripTextBox.Text = LocalRemoteDirection.LocalDirections.LpuName.Value;
            SelectBranchToolStripButton.Enabled = false;
            LpuMainStripTextBox.Enabled = false;
            RefreshBranchComboBox(false);
        }
    }


    /// <summary>
    /// Copies the chosen post's worker full name and medical worker code into the direction and
    /// remembers the post for RefreshData. Clearing the link box nulls both values. The two text
    /// boxes are refreshed because the values were set outside their bindings.
    /// </summary>
    private void postLinkBox_OnEdited(object sender, EventArgs e)
    {
        if (PostLinkBox.SelectedObject != null)
        {
            var post = (POST) PostLinkBox.SelectedObject;
            LocalRemoteDirection.DirectionDoctor.Value = post.Worker.FIO.Value;
            LocalRemoteDirection.DirectionDoctorCode.Value = post.MedicalWorkerCode.Value;
            viewPost = post;
        }
        else
        {
            LocalRemoteDirection.DirectionDoctor.IsNull = true;
            LocalRemoteDirection.DirectionDoctorCode.IsNull = true;
            viewPost = null;
        }

        DirectionDoctorCodeTextBox.RefreshData();
        DirectionDoctorTextBox.RefreshData();
    }

    /// <summary>
    /// Событие нажатия на кнопку проверки телефона
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CheckPhoneButton_Click(object sender, EventArgs e)
    {
        LocalRemoteDirection.FetchAttributes = new PathsCollection(new Path(LOCAL_REMOTE_DIRECTION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
        LocalRemoteDirection.Fetch(false);
        if (LocalRemoteDirection.AmbulanceCard.Patient.PhoneNumbers.Count == 1)
        {
            PHONE_NUMBER phoneNumber = (PHONE_NUMBER)LocalRemoteDirection.AmbulanceCard.Patient.PhoneNumbers[0];
            LocalRemoteDirection.PhoneNumber.Value = phoneNumber.Number.Value.Replace("-", String.Empty)
                .Replace("(", String.Empty).Replace(")", String.Empty);

        }
        else if (LocalRemoteDirection.AmbulanceCard.Patient.PhoneNumbers.Count > 1)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = PHONE_NUMBER._Entity;
            parameters.Context = "Filter UI";
            parameters.FetchAttributes = new PathsCollection(new Path(PHONE_NUMBER.siaNumber));
            var criteria = new Criteria();
            criteria.Add(new Criterion(new Path(PHONE_NUMBER.sipPatient), new BaseObjectOperand(LocalRemoteDirection.AmbulanceCard.Patient)));
            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = false;

            var phone = OpenListProcess.OpenListModal(parameters) as PHONE_NUMBER;
            if (phone != null)
            {
                LocalRemoteDirection.PhoneNumber.Value = phone.Number.Value.Replace("-", String.Empty)
                    .Replace("(", String.Empty).Replace(")", String.Empty);
            }
            else
                return;
        }

        PhoneNumberMaskedTextBox.RefreshData();
    }

    #endregion

    #region Код, созданный конструктором форм

    /// <summary>
    /// Designer component container; Dispose releases it together with the components it holds.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    private System.Windows.Forms.ToolStripTextBox LpuMainStripTextBox;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    private System.Windows.Forms.ToolStripComboBox BranchStripComboBox;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton SelectBranchToolStripButton;
    private System.Windows.Forms.Label DateLabel;
    private PriteTra.UI.VCLibDateBox PolicyDateVCLibDateBox;
    private System.Windows.Forms.ComboBox PerposeComboBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox DirectorComboBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.GroupBox SpecialitiesGroupBox;
    private System.Windows.Forms.TreeView SpecialitiesTreeView;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox EmploymentComboBox;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox SocialComboBox;
    private PriteTra.UI.DbcTextBox WorkPlaceDbcTextBox;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox DocTypeComboBox;
    private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
    private System.Windows.Forms.Label label7;
    private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private PriteTra.UI.DbcTextBox PolicySeriesDbcTextBox;
    private PriteTra.UI.AKUZMaskedTextBox PolicyNumberAKUZMaskedTextBox;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.GroupBox RecordsGroupBox;
    private PriteTra.UI.VCLibListView RemoteEntriesListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.Button ChooseScheduleButton;
    private System.Windows.Forms.GroupBox PatientGroupBox;
    private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
    private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
    private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private PriteTra.UI.VCLibDateBox BirthDayDateBox;
    private System.Windows.Forms.ComboBox SexComboBox;
    private System.Windows.Forms.Label label14;
    private PriteTra.UI.DbcTextBox AddressDbcTextBox;
    private System.Windows.Forms.GroupBox DocGroupBox;
    private System.Windows.Forms.GroupBox PolicyGroupBox;
    private System.Windows.Forms.Label label6;
    private PriteTra.UI.DbcTextBox SMODbcTextBox;
    private System.Windows.Forms.LinkLabel PrintLinkLabel;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ComboBox PolicyFormComboBox;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private PriteTra.UI.AKUZMaskedTextBox PhoneNumberMaskedTextBox;
    private PriteTra.UI.DbcTextBox SmoCodedbcTextBox;
    private System.Windows.Forms.GroupBox DirectionDoctorGroupBox;
    private System.Windows.Forms.Label DirectionDoctorLabel;
    private System.Windows.Forms.Label DirectionDoctorCodeLabel;
    private PriteTra.UI.DbcTextBox DirectionDoctorTextBox;
    private PriteTra.UI.DbcTextBox DirectionDoctorCodeTextBox;
    private System.Windows.Forms.Label label18;
    private PriteTra.UI.LinkBox PostLinkBox;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private PriteTra.UI.AKUZMaskedTextBox SnilsTextBox;
    public System.Windows.Forms.Label label19;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.Button CheckPhoneButton;
    private System.Windows.Forms.Label MkbLabel;
    private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
    private PriteTra.UI.DbcTextBox DiagnosisTextBox;
    private System.Windows.Forms.Label DiagnosisLabel;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout. All seven dictionary combos share
    /// CommonComboBox_SelectedIndexChanged, and the branch combo, tree, buttons, print link and
    /// doctor link box get their own handlers. Document type, sex and policy form combos start
    /// disabled, and most text boxes are read-only. The print link starts disabled, SNILS and phone
    /// use fixed masks, and the form uses FetchMode None.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalRemoteDirectionNewForm));
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.LpuMainStripTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
        this.BranchStripComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.SelectBranchToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.DateLabel = new System.Windows.Forms.Label();
        this.PolicyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
        this.PerposeComboBox = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.DirectorComboBox = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.SpecialitiesGroupBox = new System.Windows.Forms.GroupBox();
        this.SpecialitiesTreeView = new System.Windows.Forms.TreeView();
        this.label1 = new System.Windows.Forms.Label();
        this.EmploymentComboBox = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.SocialComboBox = new System.Windows.Forms.ComboBox();
        this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.DocTypeComboBox = new System.Windows.Forms.ComboBox();
        this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.PolicySeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.PolicyNumberAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.RecordsGroupBox = new System.Windows.Forms.GroupBox();
        this.RemoteEntriesListView = new PriteTra.UI.VCLibListView();
        this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
        this.PrintLinkLabel = new System.Windows.Forms.LinkLabel();
        this.ChooseScheduleButton = new System.Windows.Forms.Button();
        this.PatientGroupBox = new System.Windows.Forms.GroupBox();
        this.CheckPhoneButton = new System.Windows.Forms.Button();
        this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.PhoneNumberMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
        this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.SexComboBox = new System.Windows.Forms.ComboBox();
        this.label16 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
        this.DocGroupBox = new System.Windows.Forms.GroupBox();
        this.PolicyGroupBox = new System.Windows.Forms.GroupBox();
        this.label6 = new System.Windows.Forms.Label();
        this.SMODbcTextBox = new PriteTra.UI.DbcTextBox();
        this.SmoCodedbcTextBox = new PriteTra.UI.DbcTextBox();
        this.PolicyFormComboBox = new System.Windows.Forms.ComboBox();
        this.label15 = new System.Windows.Forms.Label();
        this.DirectionDoctorGroupBox = new System.Windows.Forms.GroupBox();
        this.MkbLabel = new System.Windows.Forms.Label();
        this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
        this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
        this.DiagnosisLabel = new System.Windows.Forms.Label();
        this.PostLinkBox = new PriteTra.UI.LinkBox();
        this.label18 = new System.Windows.Forms.Label();
        this.DirectionDoctorLabel = new System.Windows.Forms.Label();
        this.DirectionDoctorCodeLabel = new System.Windows.Forms.Label();
        this.DirectionDoctorTextBox = new PriteTra.UI.DbcTextBox();
        this.DirectionDoctorCodeTextBox = new PriteTra.UI.DbcTextBox();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
        this.toolStrip1.SuspendLayout();
        this.SpecialitiesGroupBox.SuspendLayout();
        this.RecordsGroupBox.SuspendLayout();
        this.PatientGroupBox.SuspendLayout();
        this.DocGroupBox.SuspendLayout();
        this.PolicyGroupBox.SuspendLayout();
        this.DirectionDoctorGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStrip1
        // 
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.LpuMainStripTextBox,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.BranchStripComboBox,
            this.toolStripSeparator2,
            this.SelectBranchToolStripButton});
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(770, 25);
        this.toolStrip1.TabIndex = 0;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // toolStripLabel1
        // 
        this.toolStripLabel1.Name = "toolStripLabel1";
        this.toolStripLabel1.Size = new System.Drawing.Size(27, 22);
        this.toolStripLabel1.Text = "МО";
        // 
        // LpuMainStripTextBox
        // 
        this.LpuMainStripTextBox.BackColor = System.Drawing.SystemColors.Info;
        this.LpuMainStripTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.LpuMainStripTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.LpuMainStripTextBox.Name = "LpuMainStripTextBox";
        this.LpuMainStripTextBox.ReadOnly = true;
        this.LpuMainStripTextBox.Size = new System.Drawing.Size(260, 25);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        // 
        // toolStripLabel2
        // 
        this.toolStripLabel2.Name = "toolStripLabel2";
        this.toolStripLabel2.Size = new System.Drawing.Size(92, 22);
        this.toolStripLabel2.Text = "Подразделение";
        // 
        // BranchStripComboBox
        // 
        this.BranchStripComboBox.BackColor = System.Drawing.SystemColors.Info;
        this.BranchStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BranchStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.BranchStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.BranchStripComboBox.Name = "BranchStripComboBox";
        this.BranchStripComboBox.Size = new System.Drawing.Size(220, 25);
        this.BranchStripComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchStripComboBox_SelectedIndexChanged);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
        // 
        // SelectBranchToolStripButton
        // 
        this.SelectBranchToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.SelectBranchToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectBranchToolStripButton.Image")));
        this.SelectBranchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.SelectBranchToolStripButton.Name = "SelectBranchToolStripButton";
        this.SelectBranchToolStripButton.Size = new System.Drawing.Size(126, 22);
        this.SelectBranchToolStripButton.Text = "Выбрать МО (F9)";
        this.SelectBranchToolStripButton.Click += new System.EventHandler(this.SelectBranchToolStripButton_Click);
        // 
        // DateLabel
        // 
        this.DateLabel.AutoSize = true;
        this.DateLabel.Location = new System.Drawing.Point(232, 69);
        this.DateLabel.Name = "DateLabel";
        this.DateLabel.Size = new System.Drawing.Size(36, 13);
        this.DateLabel.TabIndex = 6;
        this.DateLabel.Text = "Дата:";
        // 
        // PolicyDateVCLibDateBox
        // 
        this.PolicyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.PolicyDateVCLibDateBox.EditTextInShortDateFromat = true;
        this.PolicyDateVCLibDateBox.ForceReadOnly = true;
        this.PolicyDateVCLibDateBox.Location = new System.Drawing.Point(266, 66);
        this.PolicyDateVCLibDateBox.Name = "PolicyDateVCLibDateBox";
        this.PolicyDateVCLibDateBox.Size = new System.Drawing.Size(101, 20);
        this.PolicyDateVCLibDateBox.TabIndex = 7;
        // 
        // PerposeComboBox
        // 
        this.PerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PerposeComboBox.FormattingEnabled = true;
        this.PerposeComboBox.Location = new System.Drawing.Point(121, 56);
        this.PerposeComboBox.Name = "PerposeComboBox";
        this.PerposeComboBox.Size = new System.Drawing.Size(254, 21);
        this.PerposeComboBox.TabIndex = 2;
        this.PerposeComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(10, 59);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(105, 13);
        this.label3.TabIndex = 2;
        this.label3.Text = "Цель направления:";
        // 
        // DirectorComboBox
        // 
        this.DirectorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DirectorComboBox.FormattingEnabled = true;
        this.DirectorComboBox.Location = new System.Drawing.Point(121, 31);
        this.DirectorComboBox.Name = "DirectorComboBox";
        this.DirectorComboBox.Size = new System.Drawing.Size(254, 21);
        this.DirectorComboBox.TabIndex = 1;
        this.DirectorComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(10, 34);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(105, 13);
        this.label2.TabIndex = 0;
        this.label2.Text = "Кем направляется:";
        // 
        // SpecialitiesGroupBox
        // 
        this.SpecialitiesGroupBox.Controls.Add(this.SpecialitiesTreeView);
        this.SpecialitiesGroupBox.Location = new System.Drawing.Point(390, 31);
        this.SpecialitiesGroupBox.Name = "SpecialitiesGroupBox";
        this.SpecialitiesGroupBox.Size = new System.Drawing.Size(370, 435);
        this.SpecialitiesGroupBox.TabIndex = 5;
        this.SpecialitiesGroupBox.TabStop = false;
        this.SpecialitiesGroupBox.Text = "Специалисты";
        // 
        // SpecialitiesTreeView
        // 
        this.SpecialitiesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.SpecialitiesTreeView.CheckBoxes = true;
        this.SpecialitiesTreeView.FullRowSelect = true;
        this.SpecialitiesTreeView.Location = new System.Drawing.Point(6, 16);
        this.SpecialitiesTreeView.Name = "SpecialitiesTreeView";
        this.SpecialitiesTreeView.Size = new System.Drawing.Size(358, 413);
        this.SpecialitiesTreeView.TabIndex = 0;
        this.SpecialitiesTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.SpecialitiesTreeView_AfterCheck);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(6, 75);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(63, 13);
        this.label1.TabIndex = 7;
        this.label1.Text = "Занятость:";
        // 
        // EmploymentComboBox
        // 
        this.EmploymentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.EmploymentComboBox.FormattingEnabled = true;
        this.EmploymentComboBox.Location = new System.Drawing.Point(97, 71);
        this.EmploymentComboBox.Name = "EmploymentComboBox";
        this.EmploymentComboBox.Size = new System.Drawing.Size(270, 21);
        this.EmploymentComboBox.TabIndex = 8;
        this.EmploymentComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(6, 101);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(88, 13);
        this.label4.TabIndex = 9;
        this.label4.Text = "Соц.положение:";
        // 
        // SocialComboBox
        // 
        this.SocialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SocialComboBox.FormattingEnabled = true;
        this.SocialComboBox.Location = new System.Drawing.Point(97, 98);
        this.SocialComboBox.Name = "SocialComboBox";
        this.SocialComboBox.Size = new System.Drawing.Size(270, 21);
        this.SocialComboBox.TabIndex = 10;
        this.SocialComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // WorkPlaceDbcTextBox
        // 
        this.WorkPlaceDbcTextBox.ForceReadOnly = true;
        this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(97, 125);
        this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
        this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(270, 20);
        this.WorkPlaceDbcTextBox.TabIndex = 12;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(6, 126);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(82, 13);
        this.label5.TabIndex = 11;
        this.label5.Text = "Место работы:";
        // 
        // DocTypeComboBox
        // 
        this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.DocTypeComboBox.Enabled = false;
        this.DocTypeComboBox.FormattingEnabled = true;
        this.DocTypeComboBox.Location = new System.Drawing.Point(9, 15);
        this.DocTypeComboBox.Name = "DocTypeComboBox";
        this.DocTypeComboBox.Size = new System.Drawing.Size(358, 21);
        this.DocTypeComboBox.TabIndex = 0;
        this.DocTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // DocSeriesDbcTextBox
        // 
        this.DocSeriesDbcTextBox.ForceReadOnly = true;
        this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(54, 42);
        this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
        this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(86, 20);
        this.DocSeriesDbcTextBox.TabIndex = 2;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(6, 44);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(41, 13);
        this.label7.TabIndex = 1;
        this.label7.Text = "Серия:";
        // 
        // DocNumberDbcTextBox
        // 
        this.DocNumberDbcTextBox.ForceReadOnly = true;
        this.DocNumberDbcTextBox.Location = new System.Drawing.Point(248, 42);
        this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
        this.DocNumberDbcTextBox.Size = new System.Drawing.Size(119, 20);
        this.DocNumberDbcTextBox.TabIndex = 4;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(198, 44);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(44, 13);
        this.label8.TabIndex = 3;
        this.label8.Text = "Номер:";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(6, 17);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(56, 13);
        this.label9.TabIndex = 0;
        this.label9.Text = "Код СМО:";
        // 
        // PolicySeriesDbcTextBox
        // 
        this.PolicySeriesDbcTextBox.ForceReadOnly = true;
        this.PolicySeriesDbcTextBox.Location = new System.Drawing.Point(72, 92);
        this.PolicySeriesDbcTextBox.Name = "PolicySeriesDbcTextBox";
        this.PolicySeriesDbcTextBox.Size = new System.Drawing.Size(57, 20);
        this.PolicySeriesDbcTextBox.TabIndex = 9;
        // 
        // PolicyNumberAKUZMaskedTextBox
        // 
        this.PolicyNumberAKUZMaskedTextBox.Editing = false;
        this.PolicyNumberAKUZMaskedTextBox.ForceReadOnly = true;
        this.PolicyNumberAKUZMaskedTextBox.Location = new System.Drawing.Point(185, 93);
        this.PolicyNumberAKUZMaskedTextBox.Name = "PolicyNumberAKUZMaskedTextBox";
        this.PolicyNumberAKUZMaskedTextBox.Size = new System.Drawing.Size(182, 20);
        this.PolicyNumberAKUZMaskedTextBox.TabIndex = 11;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(6, 95);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(41, 13);
        this.label10.TabIndex = 8;
        this.label10.Text = "Серия:";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(135, 96);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(44, 13);
        this.label11.TabIndex = 10;
        this.label11.Text = "Номер:";
        // 
        // RecordsGroupBox
        // 
        this.RecordsGroupBox.Controls.Add(this.RemoteEntriesListView);
        this.RecordsGroupBox.Controls.Add(this.PrintLinkLabel);
        this.RecordsGroupBox.Location = new System.Drawing.Point(8, 692);
        this.RecordsGroupBox.Name = "RecordsGroupBox";
        this.RecordsGroupBox.Size = new System.Drawing.Size(749, 148);
        this.RecordsGroupBox.TabIndex = 9;
        this.RecordsGroupBox.TabStop = false;
        this.RecordsGroupBox.Text = "Записи к специалистам:";
        // 
        // RemoteEntriesListView
        // 
        this.RemoteEntriesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.RemoteEntriesListView.BackColor = System.Drawing.SystemColors.Window;
        this.RemoteEntriesListView.CanAddObjects = false;
        this.RemoteEntriesListView.CanDeleteObjects = false;
        this.RemoteEntriesListView.CanOpenObjects = false;
        this.RemoteEntriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader8});
        this.RemoteEntriesListView.FocusColor = System.Drawing.SystemColors.Info;
        this.RemoteEntriesListView.ForeColor = System.Drawing.SystemColors.WindowText;
        this.RemoteEntriesListView.FullRowSelect = true;
        this.RemoteEntriesListView.GridLines = true;
        this.RemoteEntriesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.RemoteEntriesListView.HideSelection = false;
        this.RemoteEntriesListView.Location = new System.Drawing.Point(6, 29);
        this.RemoteEntriesListView.MultiSelect = false;
        this.RemoteEntriesListView.Name = "RemoteEntriesListView";
        this.RemoteEntriesListView.SelectedObject = null;
        this.RemoteEntriesListView.ShowItemToolTips = true;
        this.RemoteEntriesListView.Size = new System.Drawing.Size(737, 113);
        this.RemoteEntriesListView.StyleType = null;
        this.RemoteEntriesListView.TabIndex = 2;
        this.RemoteEntriesListView.UseCompatibleStateImageBehavior = false;
        this.RemoteEntriesListView.View = System.Windows.Forms.View.Details;
        this.RemoteEntriesListView.ViewFilter = null;
        // 
        // columnHeader9
        // 
        this.columnHeader9.Text = "Лист ожидания";
        // 
        // columnHeader1
        // 
        this.columnHeader1.Text = "Врач";
        this.columnHeader1.Width = 104;
        // 
        // columnHeader2
        // 
        this.columnHeader2.Text = "Отделение";
        this.columnHeader2.Width = 98;
        // 
        // columnHeader7
        // 
        this.columnHeader7.Text = "Тип";
        this.columnHeader7.Width = 74;
        // 
        // columnHeader3
        // 
        this.columnHeader3.Text = "Наименование";
        this.columnHeader3.Width = 120;
        // 
        // columnHeader4
        // 
        this.columnHeader4.Text = "Часы приема";
        this.columnHeader4.Width = 85;
        // 
        // columnHeader5
        // 
        this.columnHeader5.Text = "Дата и время записи";
        this.columnHeader5.Width = 115;
        // 
        // columnHeader6
        // 
        this.columnHeader6.Text = "Ошибка";
        this.columnHeader6.Width = 123;
        // 
        // columnHeader8
        // 
        this.columnHeader8.Text = "Подробная информация об ошибке";
        this.columnHeader8.Width = 120;
        // 
        // PrintLinkLabel
        // 
        this.PrintLinkLabel.AutoSize = true;
        this.PrintLinkLabel.Enabled = false;
        this.PrintLinkLabel.Location = new System.Drawing.Point(700, 13);
        this.PrintLinkLabel.Name = "PrintLinkLabel";
        this.PrintLinkLabel.Size = new System.Drawing.Size(43, 13);
        this.PrintLinkLabel.TabIndex = 1;
        this.PrintLinkLabel.TabStop = true;
        this.PrintLinkLabel.Text = "Печать";
        this.PrintLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintLinkLabel_LinkClicked);
        // 
        // ChooseScheduleButton
        // 
        this.ChooseScheduleButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.ChooseScheduleButton.ForeColor = System.Drawing.Color.DarkBlue;
        this.ChooseScheduleButton.Location = new System.Drawing.Point(390, 474);
        this.ChooseScheduleButton.Name = "ChooseScheduleButton";
        this.ChooseScheduleButton.Size = new System.Drawing.Size(367, 23);
        this.ChooseScheduleButton.TabIndex = 6;
        this.ChooseScheduleButton.Text = "Выбрать время приема и записать";
        this.ChooseScheduleButton.UseVisualStyleBackColor = true;
        this.ChooseScheduleButton.Click += new System.EventHandler(this.ChooseScheduleButton_Click);
        // 
        // PatientGroupBox
        // 
        this.PatientGroupBox.Controls.Add(this.CheckPhoneButton);
        this.PatientGroupBox.Controls.Add(this.SnilsTextBox);
        this.PatientGroupBox.Controls.Add(this.label19);
        this.PatientGroupBox.Controls.Add(this.PhoneNumberMaskedTextBox);
        this.PatientGroupBox.Controls.Add(this.label12);
        this.PatientGroupBox.Controls.Add(this.label13);
        this.PatientGroupBox.Controls.Add(this.BirthDayDateBox);
        this.PatientGroupBox.Controls.Add(this.FatherNameDbcTextBox);
        this.PatientGroupBox.Controls.Add(this.FirstNameDbcTextBox);
        this.PatientGroupBox.Controls.Add(this.LastNameDbcTextBox);
        this.PatientGroupBox.Controls.Add(this.SexComboBox);
        this.PatientGroupBox.Controls.Add(this.EmploymentComboBox);
        this.PatientGroupBox.Controls.Add(this.label16);
        this.PatientGroupBox.Controls.Add(this.label14);
        this.PatientGroupBox.Controls.Add(this.label5);
        this.PatientGroupBox.Controls.Add(this.label1);
        this.PatientGroupBox.Controls.Add(this.SocialComboBox);
        this.PatientGroupBox.Controls.Add(this.label4);
        this.PatientGroupBox.Controls.Add(this.AddressDbcTextBox);
        this.PatientGroupBox.Controls.Add(this.WorkPlaceDbcTextBox);
        this.PatientGroupBox.Location = new System.Drawing.Point(8, 80);
        this.PatientGroupBox.Name = "PatientGroupBox";
        this.PatientGroupBox.Size = new System.Drawing.Size(373, 229);
        this.PatientGroupBox.TabIndex = 3;
        this.PatientGroupBox.TabStop = false;
        this.PatientGroupBox.Text = "Пациент";
        // 
        // CheckPhoneButton
        // 
        this.CheckPhoneButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
        this.CheckPhoneButton.Location = new System.Drawing.Point(217, 175);
        this.CheckPhoneButton.Name = "CheckPhoneButton";
        this.CheckPhoneButton.Size = new System.Drawing.Size(23, 21);
        this.CheckPhoneButton.TabIndex = 17;
        this.CheckPhoneButton.TabStop = false;
        this.CheckPhoneButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
        this.CheckPhoneButton.UseVisualStyleBackColor = true;
        this.CheckPhoneButton.Click += new System.EventHandler(this.CheckPhoneButton_Click);
        // 
        // SnilsTextBox
        // 
        this.SnilsTextBox.Editing = false;
        this.SnilsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.SnilsTextBox.ForceReadOnly = true;
        this.SnilsTextBox.Location = new System.Drawing.Point(97, 200);
        this.SnilsTextBox.Mask = "999-999-999 99";
        this.SnilsTextBox.Name = "SnilsTextBox";
        this.SnilsTextBox.Size = new System.Drawing.Size(115, 21);
        this.SnilsTextBox.TabIndex = 19;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(6, 203);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(45, 13);
        this.label19.TabIndex = 18;
        this.label19.Text = "СНИЛС";
        // 
        // PhoneNumberMaskedTextBox
        // 
        this.PhoneNumberMaskedTextBox.Editing = false;
        this.PhoneNumberMaskedTextBox.Location = new System.Drawing.Point(97, 175);
        this.PhoneNumberMaskedTextBox.Mask = "+70000000000";
        this.PhoneNumberMaskedTextBox.Name = "PhoneNumberMaskedTextBox";
        this.PhoneNumberMaskedTextBox.SelectOnFocus = true;
        this.PhoneNumberMaskedTextBox.Size = new System.Drawing.Size(115, 20);
        this.PhoneNumberMaskedTextBox.TabIndex = 16;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(6, 46);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(27, 13);
        this.label12.TabIndex = 3;
        this.label12.Text = "Пол";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(146, 46);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(86, 13);
        this.label13.TabIndex = 5;
        this.label13.Text = "Дата рождения";
        // 
        // BirthDayDateBox
        // 
        this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.BirthDayDateBox.EditTextInShortDateFromat = true;
        this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.BirthDayDateBox.ForceReadOnly = true;
        this.BirthDayDateBox.Location = new System.Drawing.Point(248, 45);
        this.BirthDayDateBox.Name = "BirthDayDateBox";
        this.BirthDayDateBox.Size = new System.Drawing.Size(119, 20);
        this.BirthDayDateBox.TabIndex = 6;
        // 
        // FatherNameDbcTextBox
        // 
        this.FatherNameDbcTextBox.ForceReadOnly = true;
        this.FatherNameDbcTextBox.Location = new System.Drawing.Point(248, 16);
        this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
        this.FatherNameDbcTextBox.Size = new System.Drawing.Size(119, 20);
        this.FatherNameDbcTextBox.TabIndex = 2;
        // 
        // FirstNameDbcTextBox
        // 
        this.FirstNameDbcTextBox.ForceReadOnly = true;
        this.FirstNameDbcTextBox.Location = new System.Drawing.Point(146, 16);
        this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
        this.FirstNameDbcTextBox.Size = new System.Drawing.Size(96, 20);
        this.FirstNameDbcTextBox.TabIndex = 1;
        // 
        // LastNameDbcTextBox
        // 
        this.LastNameDbcTextBox.ForceReadOnly = true;
        this.LastNameDbcTextBox.Location = new System.Drawing.Point(6, 16);
        this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
        this.LastNameDbcTextBox.Size = new System.Drawing.Size(134, 20);
        this.LastNameDbcTextBox.TabIndex = 0;
        // 
        // SexComboBox
        // 
        this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SexComboBox.Enabled = false;
        this.SexComboBox.FormattingEnabled = true;
        this.SexComboBox.Location = new System.Drawing.Point(44, 44);
        this.SexComboBox.Name = "SexComboBox";
        this.SexComboBox.Size = new System.Drawing.Size(96, 21);
        this.SexComboBox.TabIndex = 4;
        this.SexComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(6, 179);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(80, 13);
        this.label16.TabIndex = 15;
        this.label16.Text = "Моб. телефон:";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(6, 152);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(41, 13);
        this.label14.TabIndex = 13;
        this.label14.Text = "Адрес:";
        // 
        // AddressDbcTextBox
        // 
        this.AddressDbcTextBox.ForceReadOnly = true;
        this.AddressDbcTextBox.Location = new System.Drawing.Point(97, 151);
        this.AddressDbcTextBox.Name = "AddressDbcTextBox";
        this.AddressDbcTextBox.Size = new System.Drawing.Size(270, 20);
        this.AddressDbcTextBox.TabIndex = 14;
        // 
        // DocGroupBox
        // 
        this.DocGroupBox.Controls.Add(this.DocTypeComboBox);
        this.DocGroupBox.Controls.Add(this.DocSeriesDbcTextBox);
        this.DocGroupBox.Controls.Add(this.label7);
        this.DocGroupBox.Controls.Add(this.DocNumberDbcTextBox);
        this.DocGroupBox.Controls.Add(this.label8);
        this.DocGroupBox.Location = new System.Drawing.Point(8, 312);
        this.DocGroupBox.Name = "DocGroupBox";
        this.DocGroupBox.Size = new System.Drawing.Size(373, 67);
        this.DocGroupBox.TabIndex = 4;
        this.DocGroupBox.TabStop = false;
        this.DocGroupBox.Text = "Документ";
        // 
        // PolicyGroupBox
        // 
        this.PolicyGroupBox.Controls.Add(this.label9);
        this.PolicyGroupBox.Controls.Add(this.label6);
        this.PolicyGroupBox.Controls.Add(this.label10);
        this.PolicyGroupBox.Controls.Add(this.label11);
        this.PolicyGroupBox.Controls.Add(this.PolicyDateVCLibDateBox);
        this.PolicyGroupBox.Controls.Add(this.SMODbcTextBox);
        this.PolicyGroupBox.Controls.Add(this.SmoCodedbcTextBox);
        this.PolicyGroupBox.Controls.Add(this.PolicySeriesDbcTextBox);
        this.PolicyGroupBox.Controls.Add(this.PolicyNumberAKUZMaskedTextBox);
        this.PolicyGroupBox.Controls.Add(this.DateLabel);
        this.PolicyGroupBox.Controls.Add(this.PolicyFormComboBox);
        this.PolicyGroupBox.Controls.Add(this.label15);
        this.PolicyGroupBox.Location = new System.Drawing.Point(8, 385);
        this.PolicyGroupBox.Name = "PolicyGroupBox";
        this.PolicyGroupBox.Size = new System.Drawing.Size(373, 120);
        this.PolicyGroupBox.TabIndex = 7;
        this.PolicyGroupBox.TabStop = false;
        this.PolicyGroupBox.Text = "Полис";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(6, 41);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(47, 13);
        this.label6.TabIndex = 2;
        this.label6.Text = "Наим-е:";
        // 
        // SMODbcTextBox
        // 
        this.SMODbcTextBox.ForceReadOnly = true;
        this.SMODbcTextBox.Location = new System.Drawing.Point(72, 39);
        this.SMODbcTextBox.Name = "SMODbcTextBox";
        this.SMODbcTextBox.Size = new System.Drawing.Size(295, 20);
        this.SMODbcTextBox.TabIndex = 3;
        // 
        // SmoCodedbcTextBox
        // 
        this.SmoCodedbcTextBox.ForceReadOnly = true;
        this.SmoCodedbcTextBox.Location = new System.Drawing.Point(72, 14);
        this.SmoCodedbcTextBox.Name = "SmoCodedbcTextBox";
        this.SmoCodedbcTextBox.Size = new System.Drawing.Size(57, 20);
        this.SmoCodedbcTextBox.TabIndex = 9;
        // 
        // PolicyFormComboBox
        // 
        this.PolicyFormComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PolicyFormComboBox.Enabled = false;
        this.PolicyFormComboBox.FormattingEnabled = true;
        this.PolicyFormComboBox.Location = new System.Drawing.Point(72, 65);
        this.PolicyFormComboBox.Name = "PolicyFormComboBox";
        this.PolicyFormComboBox.Size = new System.Drawing.Size(160, 21);
        this.PolicyFormComboBox.TabIndex = 5;
        this.PolicyFormComboBox.SelectedIndexChanged += new System.EventHandler(this.CommonComboBox_SelectedIndexChanged);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(6, 68);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(68, 13);
        this.label15.TabIndex = 4;
        this.label15.Text = "Вид полиса:";
        // 
        // DirectionDoctorGroupBox
        // 
        this.DirectionDoctorGroupBox.Controls.Add(this.MkbLabel);
        this.DirectionDoctorGroupBox.Controls.Add(this.MkbLinkBox);
        this.DirectionDoctorGroupBox.Controls.Add(this.DiagnosisTextBox);
        this.DirectionDoctorGroupBox.Controls.Add(this.DiagnosisLabel);
        this.DirectionDoctorGroupBox.Controls.Add(this.PostLinkBox);
        this.DirectionDoctorGroupBox.Controls.Add(this.label18);
        this.DirectionDoctorGroupBox.Controls.Add(this.DirectionDoctorLabel);
        this.DirectionDoctorGroupBox.Controls.Add(this.DirectionDoctorCodeLabel);
        this.DirectionDoctorGroupBox.Controls.Add(this.DirectionDoctorTextBox);
        this.DirectionDoctorGroupBox.Controls.Add(this.DirectionDoctorCodeTextBox);
        this.DirectionDoctorGroupBox.Location = new System.Drawing.Point(8, 511);
        this.DirectionDoctorGroupBox.Name = "DirectionDoctorGroupBox";
        this.DirectionDoctorGroupBox.Size = new System.Drawing.Size(752, 175);
        this.DirectionDoctorGroupBox.TabIndex = 8;
        this.DirectionDoctorGroupBox.TabStop = false;
        // 
        // MkbLabel
        // 
        this.MkbLabel.AutoSize = true;
        this.MkbLabel.Location = new System.Drawing.Point(3, 74);
        this.MkbLabel.Name = "MkbLabel";
        this.MkbLabel.Size = new System.Drawing.Size(30, 13);
        this.MkbLabel.TabIndex = 19;
        this.MkbLabel.Text = "МКБ";
        // 
        // MkbLinkBox
        // 
        this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.MkbLinkBox.EnteredText = "";
        this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.MkbLinkBox.ForceReadOnly = true;
        this.MkbLinkBox.Location = new System.Drawing.Point(60, 70);
        this.MkbLinkBox.Name = "MkbLinkBox";
        this.MkbLinkBox.Size = new System.Drawing.Size(80, 20);
        this.MkbLinkBox.TabIndex = 4;
        // 
        // DiagnosisTextBox
        // 
        this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.DiagnosisTextBox.ForceReadOnly = true;
        this.DiagnosisTextBox.Location = new System.Drawing.Point(60, 98);
        this.DiagnosisTextBox.Multiline = true;
        this.DiagnosisTextBox.Name = "DiagnosisTextBox";
        this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.DiagnosisTextBox.Size = new System.Drawing.Size(455, 63);
        this.DiagnosisTextBox.TabIndex = 5;
        // 
        // DiagnosisLabel
        // 
        this.DiagnosisLabel.AutoSize = true;
        this.DiagnosisLabel.Location = new System.Drawing.Point(3, 103);
        this.DiagnosisLabel.Name = "DiagnosisLabel";
        this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
        this.DiagnosisLabel.TabIndex = 20;
        this.DiagnosisLabel.Text = "Диагноз";
        // 
        // PostLinkBox
        // 
        this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.PostLinkBox.Location = new System.Drawing.Point(60, 17);
        this.PostLinkBox.Name = "PostLinkBox";
        this.PostLinkBox.Size = new System.Drawing.Size(455, 20);
        this.PostLinkBox.TabIndex = 0;
        this.PostLinkBox.TabStop = false;
        this.PostLinkBox.OnEdited += new System.EventHandler(this.postLinkBox_OnEdited);
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(3, 18);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(31, 13);
        this.label18.TabIndex = 9;
        this.label18.Text = "Врач";
        // 
        // DirectionDoctorLabel
        // 
        this.DirectionDoctorLabel.AutoSize = true;
        this.DirectionDoctorLabel.Location = new System.Drawing.Point(3, 46);
        this.DirectionDoctorLabel.Name = "DirectionDoctorLabel";
        this.DirectionDoctorLabel.Size = new System.Drawing.Size(34, 13);
        this.DirectionDoctorLabel.TabIndex = 7;
        this.DirectionDoctorLabel.Text = "ФИО";
        // 
        // DirectionDoctorCodeLabel
        // 
        this.DirectionDoctorCodeLabel.AutoSize = true;
        this.DirectionDoctorCodeLabel.Location = new System.Drawing.Point(398, 46);
        this.DirectionDoctorCodeLabel.Name = "DirectionDoctorCodeLabel";
        this.DirectionDoctorCodeLabel.Size = new System.Drawing.Size(26, 13);
        this.DirectionDoctorCodeLabel.TabIndex = 6;
        this.DirectionDoctorCodeLabel.Text = "Код";
        // 
        // DirectionDoctorTextBox
        // 
        this.DirectionDoctorTextBox.ForceReadOnly = true;
        this.DirectionDoctorTextBox.Location = new System.Drawing.Point(60, 43);
        this.DirectionDoctorTextBox.Name = "DirectionDoctorTextBox";
        this.DirectionDoctorTextBox.Size = new System.Drawing.Size(324, 20);
        this.DirectionDoctorTextBox.TabIndex = 2;
        // 
        // DirectionDoctorCodeTextBox
        // 
        this.DirectionDoctorCodeTextBox.ForceReadOnly = true;
        this.DirectionDoctorCodeTextBox.Location = new System.Drawing.Point(430, 43);
        this.DirectionDoctorCodeTextBox.Name = "DirectionDoctorCodeTextBox";
        this.DirectionDoctorCodeTextBox.Size = new System.Drawing.Size(85, 20);
        this.DirectionDoctorCodeTextBox.TabIndex = 3;
        // 
        // LocalRemoteDirectionNewForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.DirectionDoctorGroupBox);
        this.Controls.Add(this.PolicyGroupBox);
        this.Controls.Add(this.DocGroupBox);
        this.Controls.Add(this.PatientGroupBox);
        this.Controls.Add(this.ChooseScheduleButton);
        this.Controls.Add(this.RecordsGroupBox);
        this.Controls.Add(this.SpecialitiesGroupBox);
        this.Controls.Add(this.DirectorComboBox);
        this.Controls.Add(this.PerposeComboBox);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.label2);
        this.FetchMode = PriteTra.UI.FetchMode.None;
        this.MinimumSize = new System.Drawing.Size(770, 842);
        this.Name = "LocalRemoteDirectionNewForm";
        this.Size = new System.Drawing.Size(770, 842);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.SpecialitiesGroupBox.ResumeLayout(false);
        this.RecordsGroupBox.ResumeLayout(false);
        this.RecordsGroupBox.PerformLayout();
        this.PatientGroupBox.ResumeLayout(false);
        this.PatientGroupBox.PerformLayout();
        this.DocGroupBox.ResumeLayout(false);
        this.DocGroupBox.PerformLayout();
        this.PolicyGroupBox.ResumeLayout(false);
        this.PolicyGroupBox.PerformLayout();
        this.DirectionDoctorGroupBox.ResumeLayout(false);
        this.DirectionDoctorGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
    }
}
