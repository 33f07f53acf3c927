/*
 * Provides an editing form for a STATE object: it binds header fields and tabbed lists to
 * attribute paths of that object. CustomInitControls wires every control once, including a chain
 * in which the address list drives StateAddressForm, that form drives the house list, and the
 * house list drives StateAddressHouseForm. RefreshData decides whether the form is read-only
 * before each base refresh. On save, CreateSaveProcess gives every address at least one house, and
 * AfterSave refreshes the house list so those additions appear. Event handlers filter the division
 * picker, pick dairy-kitchen points through a modal list, and delete addresses together with their
 * houses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    /// <summary> Участок. </summary>
    public class StateForm : AKUZDataForm
    {
        /// <summary>
        /// Owns MainToolTip through the ToolTip(components) constructor and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private DbcTextBox NameTextBox;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private DbcListView2 PostsListView;
        private LinkLabel postAddLinkLabel;
        private LinkLabel postDelLinkLabel;
        private VCLibLinkBox DivisionLinkBox;
        public Label label2;
        private TabPage tabPage3;
        private DbcListView2 PharmacysListView;
        private LinkLabel PharmacyAddLinkLabel;
        private LinkLabel PharmacyDelLinkLabel;
        public Label label3;
        /// <summary>
        /// Set ForceReadOnly in InitializeComponent, so the clinic is shown here but not chosen
        /// here.
        /// </summary>
        private VCLibLinkBox LpuMainLinkBox;
        public Label label4;
        private VCLibLinkBox BranchLinkBox;
        private TabPage DairyCentersTabPage;
        private DbcListView2 DairyCenterDbcListView;
        private LinkLabel AddDairyCenterLinkLabel;
        private LinkLabel DelDairyCenterLinkLabel;
        private dbcFilterEditor filterEditor1;
        private TabPage AddressesTabPage;
        private VCLibListView AddressVCLibListView;
        private LinkLabel DelAddressLinkLabel;
        private LinkLabel AddAddressLinkLabel;
        private ColumnHeader StreetColumnHeader;
        private ColumnHeader CityColumnHeader;
        /// <summary>
        /// Nested form bound to whichever address is current in AddressVCLibListView; it is the
        /// parent that AddressHouseVCLibListView connects to.
        /// </summary>
        private StateAddressForm StateAddressForm;
        /// <summary>
        /// Nested form bound to whichever house is current in AddressHouseVCLibListView.
        /// </summary>
        private StateAddressHouseForm StateAddressHouseForm;
        private VCLibListView AddressHouseVCLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private LinkLabel DelAddressHouseLinkLabel;
        private LinkLabel AddAddressHouseLinkLabel;
        private ColumnHeader columnHeader3;
        private ColumnHeader HousesColumnHeader;
        private Button CriteriaButton;
        private ColumnHeader DistrictColumnHeader;
        private DbcComboBoxTbl StateProfileComboBox;
        public Label label5;
        private TabPage SettingsTabPage;
        private Label label8;
        private DbcTextBox TFOMSCodeTextBox;
        private VCLibDateBox ActualDateDateBox;
        public Label label9;
        private PostLinkBox ResponsiblePostLinkBox;
        public Label ResponsiblePostLabel;
        private Label label6;
        private DbcTextBox RoomNumberDbcTextBox;
        private VCLibLinkBox EhrRusFl82iuutibVCLibLinkBox;
        public Label label19;
        private SplitContainer AdressesSplitContainer;
        private VCLibDateBox BeginDateBox;
        public Label label7;
        private ToolTip MainToolTip;

        /// <summary> Создает экземпляр формы просмотра данных. </summary>
        public StateForm()
        {
            InitializeComponent();
        }

        /// <summary> Данный объект данной формы. </summary>
        private STATE State
        {
            get
            {
                // An explicit cast, so a data object of another type throws InvalidCastException
                // and a null stays null.
                return (STATE) DataObjectAtPath;
            }
        }

        /// <summary> Выполняет пользовательскую инициализацию элементов управления. </summary>
        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(STATE.siaStateNumber);
            Connect(NameTextBox);

            TFOMSCodeTextBox.SetDataPath(STATE.siaTFOMSCode);
            Connect(TFOMSCodeTextBox);

            StateProfileComboBox.SetDataPath(STATE.sichStateProfile);
            Connect(StateProfileComboBox);

            // The clinic link is bound to STATE directly, while the division picker is filtered by
            // the same State.LpuMain in DivisionLinkBox_OnSelecting.
            LpuMainLinkBox.SetDataPath(STATE.sipLpuMain);
            Connect(LpuMainLinkBox);
            DivisionLinkBox.SetDataPath(STATE.sipDivision);
            DivisionLinkBox.SetSearchPath(DIVISION.siaCode, DIVISION.siaName);
            Connect(DivisionLinkBox);
            // The path is a DIVISION attribute and the box is connected to DivisionLinkBox rather
            // than to the form, so it shows the branch of the division currently selected.
            BranchLinkBox.SetDataPath(DIVISION.sipBranch);
            DivisionLinkBox.Connect(BranchLinkBox);

            ActualDateDateBox.SetDataPath(STATE.siaActualDate);
            Connect(ActualDateDateBox);

            BeginDateBox.SetDataPath(STATE.siaBeginDate);
            Connect(BeginDateBox);

            PostsListView.SetDataPath(STATE.sicStatePosts);
            PostsListView.SetAddButton(postAddLinkLabel);
            PostsListView.SetDelButton(postDelLinkLabel);
            Connect(PostsListView);

            filterEditor1.SetDataPath(STATE.siaCriteria);
            // The criteria edited here are built over the patient entity, not over STATE.
            filterEditor1.EntName = "AKUZ.PATIENT";
            Connect(filterEditor1);

            PharmacysListView.SetDataPath(STATE.sicStatePharmacys);
            PharmacysListView.SetAddButton(PharmacyAddLinkLabel);
            PharmacysListView.SetDelButton(PharmacyDelLinkLabel);
            Connect(PharmacysListView);

            ResponsiblePostLinkBox.SetDataPath(STATE.sipResponsiblePost);
            Connect(ResponsiblePostLinkBox);

            // Вкладка "Пункты ДМК" видна только если загружен соответствующий модуль.
            if (MilkRecipeClientModule.IsLoaded())
            {
                DairyCenterDbcListView.SetDataPath(STATE.sicStateDairyCenters);
                DairyCenterDbcListView.SetAddButton(AddDairyCenterLinkLabel);
                DairyCenterDbcListView.SetDelButton(DelDairyCenterLinkLabel);
                Connect(DairyCenterDbcListView);
            }
            else
            {
                // Without the module the tab is removed and its list view is never bound or
                // connected.
                tabControl1.TabPages.Remove(DairyCentersTabPage);
            }

            AddressVCLibListView.SetDataPath(STATE.sicStateAddresss);
            // Columns are filled in the order street, district, city, houses, matching the four
            // column headers added in InitializeComponent.
            AddressVCLibListView.Attributes = new PathsList(
                STATE_ADDRESS.sipStreet, STATE_ADDRESS.sipDistrict, STATE_ADDRESS.sipCity, STATE_ADDRESS.siaHouses);
            AddressVCLibListView.SetAddButton(AddAddressLinkLabel);
            AddressVCLibListView.SetDelButton(DelAddressLinkLabel);
            Connect(AddressVCLibListView);
            AddressVCLibListView.DeleteWithoutConfirming = false;
            // Addresses are ordered by the street's name, reached through the street link of each
            // address.
            AddressVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(STATE_ADDRESS.sipStreet, STREET.siaName)));
            AddressVCLibListView.StyleType = "COLOR_TYPE";

            StateAddressForm.SetDataPath(Step.CurrentObject);
            AddressVCLibListView.Connect(StateAddressForm);

            // This path is relative to STATE_ADDRESS because the list is connected to
            // StateAddressForm below, not to the form itself.
            AddressHouseVCLibListView.SetDataPath(STATE_ADDRESS.sicStateAddressHouses);
            AddressHouseVCLibListView.Attributes = new PathsList(
                STATE_ADDRESS_HOUSE.siaHouse, STATE_ADDRESS_HOUSE.siaBlock, STATE_ADDRESS_HOUSE.siaFlat);
            AddressHouseVCLibListView.SetAddButton(AddAddressHouseLinkLabel);
            AddressHouseVCLibListView.SetDelButton(DelAddressHouseLinkLabel);
            // Completes the chain address list, address form, house list: changing the selected
            // address rebinds the house list to that address's houses.
            StateAddressForm.Connect(AddressHouseVCLibListView);
            AddressHouseVCLibListView.DeleteWithoutConfirming = false;
            AddressHouseVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(STATE_ADDRESS_HOUSE.siaHouse));

            StateAddressHouseForm.SetDataPath(Step.CurrentObject);
            AddressHouseVCLibListView.Connect(StateAddressHouseForm);

            EhrRusFl82iuutibVCLibLinkBox.SetDataPath(new Path(STATE.sipEhrRusFl82iuutib));
            Connect(EhrRusFl82iuutibVCLibLinkBox);

            RoomNumberDbcTextBox.SetDataPath(STATE.siaRoomNumber);
            Connect(RoomNumberDbcTextBox);
        }

        /// <summary> Возвращает атрибуты, необходимые форме. </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the criteria and the clinic code, branch code and token reached through
            // division and branch to the attributes the base form requests.
            PathsCollection res = base.GetRequiredAttributes(context);
            res.Add(STATE.siaCriteria);
            res.Add(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode);
            res.Add(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode);
            res.Add(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken);
            return res;
        }

        public override void RefreshData()
        {
            // Example: supervisor module absent and the area's clinic differs from the local one
            // gives read-only; either condition failing leaves it editable. Both lists stop
            // opening their objects whenever the form is read-only.
            ForceReadOnly = !SupervisorClientModule.IsLoaded && !BaseObject.Equals(State.LpuMain, LocalConfiguration.LpuMain);
            PostsListView.CanOpenObjects = !ForceReadOnly;
            PharmacysListView.CanOpenObjects = !ForceReadOnly;
            // The flags are assigned before the base refresh is called.
            base.RefreshData();
        }

        /// <summary>
        /// Also subscribed to BranchLinkBox.OnSelecting; the filter is rebuilt on every selection
        /// from the current State.LpuMain, so it follows changes to the clinic.
        /// </summary>
        private void DivisionLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Отбираем только подразделения МО данного участка.
            DivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(State.LpuMain));
        }

        private void DairyCenterDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // FetchAttributes are the list view's own required attributes under the dairy-centre
            // link, so a picked point arrives with the attributes the list shows.
            StandardListFormParameters o = new StandardListFormParameters
            {
                Entity = "AKUZ.DAIRY_CENTER",
                Caption = "Выберите пункт ДМК",
                FetchAttributes = DairyCenterDbcListView.GetRequiredAttributes(null).GetCollection(new Path(STATE.sicStateDairyCenters, STATE_DAIRY_CENTER.sipDairyCenter))
            };
            // The picker always allows only points with no clinic or with the local clinic. When
            // the area already has dairy-kitchen points, points already attached are hidden too.
            Criteria filter = new Criteria
            {
                new Criteria(ConditionType.Or)
                {
                    new Criterion(new Path(DAIRY_CENTER.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)),
                    new Criterion(new Path(DAIRY_CENTER.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))
                }
            };
            // With no attached points no exclusion is added. Example: with two attached points the
            // list holds their two primary keys and both are hidden.
            if (State.StateDairyCenters.Count > 0)
            {
                LexemList ll = new LexemList(State.StateDairyCenters.Count);
                foreach (STATE_DAIRY_CENTER i in State.StateDairyCenters)
                {
                    ll.Add(new ConstOperand(i.DairyCenter.PrimaryKey));
                }
                filter.Add(new Criterion(new Path(DAIRY_CENTER.siaDairyCenterID), ll, CriterionOperator.NotIn, true));
            }
            o.HiddenFilterLexem = filter;
            // The result is null when the modal list yields nothing or an object that is not a
            // DAIRY_CENTER, and then nothing is added.
            DAIRY_CENTER dc = OpenListProcess.OpenListModal(o) as DAIRY_CENTER;
            if (dc != null)
            {
                // The link row is created in the area's own collection first, then reported
                // through e.DataObjects to the list view.
                STATE_DAIRY_CENTER sdc = (STATE_DAIRY_CENTER)State.StateDairyCenters.AddNewChild();
                sdc.DairyCenter = dc;
                e.DataObjects.Add(sdc);
            }
        }

        /// <summary>
        /// Example: an address with zero houses gets one new empty house child before the base save
        /// process is built; addresses that already have houses are left untouched.
        /// </summary>
        protected override Process CreateSaveProcess()
        {
            // У каждого адреса должен быть хотя бы один дом: если домов нет, добавляем пустой.
            foreach (STATE_ADDRESS i in State.StateAddresss)
            {
                if (i.StateAddressHouses.Count == 0)
                {
                    i.StateAddressHouses.AddNewChild();
                }
            }

            return base.CreateSaveProcess();
        }

        protected override void AfterSave()
        {
            // The house list is refreshed only after the base save completes.
            base.AfterSave();
            // При сохранении у адресов могли появиться пустые дома, обновляем список.
            AddressHouseVCLibListView.RefreshData();
        }

        private void AddressVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Walks the selected objects from last to first, removing each address from the area's
            // collection.
            for (int i = e.DataObjects.Count - 1; i >= 0; i--)
            {
                STATE_ADDRESS cur = (STATE_ADDRESS) e.DataObjects[i];
                // Важно, что больше одного дома.
                // 1, т. к. пустой дом всегда будет.
                if (cur != null && cur.StateAddressHouses.Count > 1)
                {
                    cur.StateAddressHouses.RemoveAll();
                }
                State.StateAddresss.Remove(cur);
            }
            // Marks the event handled after the objects have been removed here.
            e.Handled = true;
        }


        private void CriteriaButton_Click(object sender, EventArgs ea)
        {
            // A clone of the area, rather than the form's own object, is opened in the
            // "filter_editor" form with this form passed as owner.
            OpenFormProcess.Run((STATE) State.Clone(), true, "filter_editor", this, new Path(Step.CurrentObject));
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the container, and with it the tooltip, is released only
            // on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layout suspended and resumes it at the end. It also subscribes
        /// the handlers: criteria button click, address deletion, dairy-point addition, and
        /// selection on both the division and branch boxes. The dairy tab is always added here, and
        /// CustomInitControls removes it later when its module is not loaded.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            NameTextBox = new DbcTextBox();
            tabControl1 = new TabControl();
            tabPage2 = new TabPage();
            PostsListView = new DbcListView2();
            postAddLinkLabel = new LinkLabel();
            postDelLinkLabel = new LinkLabel();
            AddressesTabPage = new TabPage();
            AdressesSplitContainer = new SplitContainer();
            StateAddressForm = new StateAddressForm();
            CriteriaButton = new Button();
            AddressVCLibListView = new VCLibListView();
            StreetColumnHeader = new ColumnHeader();
            DistrictColumnHeader = new ColumnHeader();
            CityColumnHeader = new ColumnHeader();
            HousesColumnHeader = new ColumnHeader();
            AddAddressLinkLabel = new LinkLabel();
            DelAddressLinkLabel = new LinkLabel();
            AddressHouseVCLibListView = new VCLibListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            StateAddressHouseForm = new StateAddressHouseForm();
            DelAddressHouseLinkLabel = new LinkLabel();
            AddAddressHouseLinkLabel = new LinkLabel();
            tabPage1 = new TabPage();
            filterEditor1 = new dbcFilterEditor();
            tabPage3 = new TabPage();
            PharmacysListView = new DbcListView2();
            PharmacyAddLinkLabel = new LinkLabel();
            PharmacyDelLinkLabel = new LinkLabel();
            DairyCentersTabPage = new TabPage();
            DairyCenterDbcListView = new DbcListView2();
            AddDairyCenterLinkLabel = new LinkLabel();
            DelDairyCenterLinkLabel = new LinkLabel();
            SettingsTabPage = new TabPage();
            DivisionLinkBox = new VCLibLinkBox();
            label2 = new Label();
            label3 = new Label();
            LpuMainLinkBox = new VCLibLinkBox();
            label4 = new Label();
            BranchLinkBox = new VCLibLinkBox();
            StateProfileComboBox = new DbcComboBoxTbl();
            label5 = new Label();
            label8 = new Label();
            TFOMSCodeTextBox = new DbcTextBox();
            ActualDateDateBox = new VCLibDateBox();
            label9 = new Label();
            ResponsiblePostLinkBox = new PostLinkBox();
            ResponsiblePostLabel = new Label();
            label6 = new Label();
            RoomNumberDbcTextBox = new DbcTextBox();
            EhrRusFl82iuutibVCLibLinkBox = new VCLibLinkBox();
            label19 = new Label();
            BeginDateBox = new VCLibDateBox();
            label7 = new Label();
            MainToolTip = new ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).BeginInit();
            tabControl1.SuspendLayout();
            tabPage2.SuspendLayout();
            AddressesTabPage.SuspendLayout();
            AdressesSplitContainer.Panel1.SuspendLayout();
            AdressesSplitContainer.Panel2.SuspendLayout();
            AdressesSplitContainer.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage3.SuspendLayout();
            DairyCentersTabPage.SuspendLayout();
            SuspendLayout();
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(4, 13);
            label1.Name = "label1";
            label1.Size = new Size(83, 13);
            label1.TabIndex = 7;
            label1.Text = "Номер участка";
            // NameTextBox
            NameTextBox.Location = new Point(93, 10);
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new Size(77, 20);
            NameTextBox.TabIndex = 0;
            // tabControl1
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(AddressesTabPage);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(DairyCentersTabPage);
            tabControl1.Controls.Add(SettingsTabPage);
            tabControl1.Location = new Point(0, 138);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(706, 307);
            tabControl1.TabIndex = 11;
            // tabPage2
            tabPage2.Controls.Add(PostsListView);
            tabPage2.Controls.Add(postAddLinkLabel);
            tabPage2.Controls.Add(postDelLinkLabel);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(698, 281);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Участковые";
            tabPage2.UseVisualStyleBackColor = true;
            // PostsListView
            PostsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PostsListView.ForceReadOnly = false;
            PostsListView.FullRowSelect = true;
            PostsListView.GridLines = true;
            PostsListView.HideSelection = false;
            PostsListView.Location = new Point(3, 24);
            PostsListView.Name = "PostsListView";
            PostsListView.OwnerDraw = true;
            PostsListView.SelectedObject = null;
            PostsListView.ShowItemToolTips = true;
            PostsListView.Size = new Size(692, 253);
            PostsListView.StyleType = null;
            PostsListView.TabIndex = 0;
            PostsListView.UseCompatibleStateImageBehavior = false;
            PostsListView.View = System.Windows.Forms.View.Details;
            // postAddLinkLabel
            postAddLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            postAddLinkLabel.AutoSize = true;
            postAddLinkLabel.Location = new Point(590, 8);
            postAddLinkLabel.Name = "postAddLinkLabel";
            postAddLinkLabel.Size = new Size(57, 13);
            postAddLinkLabel.TabIndex = 1;
            postAddLinkLabel.TabStop = true;
            postAddLinkLabel.Text = "Добавить";
            // postDelLinkLabel
            postDelLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            postDelLinkLabel.AutoSize = true;
            postDelLinkLabel.Location = new Point(646, 8);
            postDelLinkLabel.Name = "postDelLinkLabel";
            postDelLinkLabel.Size = new Size(50, 13);
            postDelLinkLabel.TabIndex = 2;
            postDelLinkLabel.TabStop = true;
            postDelLinkLabel.Text = "Удалить";
            // AddressesTabPage
            AddressesTabPage.Controls.Add(AdressesSplitContainer);
            AddressesTabPage.Location = new Point(4, 22);
            AddressesTabPage.Name = "AddressesTabPage";
            AddressesTabPage.Padding = new Padding(3);
            AddressesTabPage.Size = new Size(698, 281);
            AddressesTabPage.TabIndex = 5;
            AddressesTabPage.Text = "Адреса";
            AddressesTabPage.UseVisualStyleBackColor = true;
            // AdressesSplitContainer
            AdressesSplitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AdressesSplitContainer.Location = new Point(6, 0);
            AdressesSplitContainer.Name = "AdressesSplitContainer";
            AdressesSplitContainer.Panel1.Controls.Add(StateAddressForm);
            AdressesSplitContainer.Panel1.Controls.Add(CriteriaButton);
            AdressesSplitContainer.Panel1.Controls.Add(AddressVCLibListView);
            AdressesSplitContainer.Panel1.Controls.Add(AddAddressLinkLabel);
            AdressesSplitContainer.Panel1.Controls.Add(DelAddressLinkLabel);
            AdressesSplitContainer.Panel2.Controls.Add(AddressHouseVCLibListView);
            AdressesSplitContainer.Panel2.Controls.Add(StateAddressHouseForm);
            AdressesSplitContainer.Panel2.Controls.Add(DelAddressHouseLinkLabel);
            AdressesSplitContainer.Panel2.Controls.Add(AddAddressHouseLinkLabel);
            AdressesSplitContainer.Size = new Size(689, 284);
            AdressesSplitContainer.SplitterDistance = 346;
            AdressesSplitContainer.TabIndex = 9;
            // StateAddressForm
            StateAddressForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            StateAddressForm.DisplayAttributes = null;
            StateAddressForm.DisplayFormat = null;
            StateAddressForm.InModalState = false;
            StateAddressForm.IsolationLevel = IsolationLevel.Unspecified;
            StateAddressForm.Location = new Point(3, 180);
            StateAddressForm.MinimumSize = new Size(299, 77);
            StateAddressForm.Name = "StateAddressForm";
            StateAddressForm.ShowErrorsForm = true;
            StateAddressForm.Size = new Size(340, 98);
            StateAddressForm.TabIndex = 3;
            // CriteriaButton
            CriteriaButton.BackColor = Color.Transparent;
            CriteriaButton.ImageIndex = 0;
            CriteriaButton.Location = new Point(3, 2);
            CriteriaButton.Name = "CriteriaButton";
            CriteriaButton.Size = new Size(16, 15);
            CriteriaButton.TabIndex = 8;
            CriteriaButton.TabStop = false;
            CriteriaButton.TextImageRelation = TextImageRelation.TextAboveImage;
            MainToolTip.SetToolTip(CriteriaButton, "Просмотр ранее используемого фильтра");
            CriteriaButton.UseVisualStyleBackColor = false;
            CriteriaButton.Click += new EventHandler(CriteriaButton_Click);
            // AddressVCLibListView
            AddressVCLibListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AddressVCLibListView.BackColor = Color.Ivory;
            AddressVCLibListView.Columns.AddRange(new ColumnHeader[] { StreetColumnHeader, DistrictColumnHeader, CityColumnHeader, HousesColumnHeader });
            AddressVCLibListView.FocusColor = SystemColors.Info;
            AddressVCLibListView.FullRowSelect = true;
            AddressVCLibListView.GridLines = true;
            AddressVCLibListView.HeaderImages = null;
            AddressVCLibListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            AddressVCLibListView.HideSelection = false;
            AddressVCLibListView.Location = new Point(3, 17);
            AddressVCLibListView.MultiSelect = false;
            AddressVCLibListView.Name = "AddressVCLibListView";
            AddressVCLibListView.OwnerDraw = true;
            AddressVCLibListView.SelectedObject = null;
            AddressVCLibListView.ShowItemToolTips = true;
            AddressVCLibListView.Size = new Size(340, 161);
            AddressVCLibListView.StyleType = null;
            AddressVCLibListView.TabIndex = 2;
            AddressVCLibListView.UseCompatibleStateImageBehavior = false;
            AddressVCLibListView.View = System.Windows.Forms.View.Details;
            AddressVCLibListView.ViewFilter = null;
            AddressVCLibListView.OnDel += new DbcListViewCancelEventHandler(AddressVCLibListView_OnDel);
            // StreetColumnHeader
            StreetColumnHeader.Text = "Улица";
            StreetColumnHeader.Width = 100;
            // DistrictColumnHeader
            DistrictColumnHeader.Text = "Район города";
            DistrictColumnHeader.Width = 55;
            // CityColumnHeader
            CityColumnHeader.Text = "Город";
            CityColumnHeader.Width = 55;
            // HousesColumnHeader
            HousesColumnHeader.Text = "Дома";
            // AddAddressLinkLabel
            AddAddressLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddAddressLinkLabel.AutoSize = true;
            AddAddressLinkLabel.Location = new Point(239, 1);
            AddAddressLinkLabel.Name = "AddAddressLinkLabel";
            AddAddressLinkLabel.Size = new Size(57, 13);
            AddAddressLinkLabel.TabIndex = 0;
            AddAddressLinkLabel.TabStop = true;
            AddAddressLinkLabel.Text = "Добавить";
            // DelAddressLinkLabel
            DelAddressLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DelAddressLinkLabel.AutoSize = true;
            DelAddressLinkLabel.Location = new Point(295, 1);
            DelAddressLinkLabel.Name = "DelAddressLinkLabel";
            DelAddressLinkLabel.Size = new Size(50, 13);
            DelAddressLinkLabel.TabIndex = 1;
            DelAddressLinkLabel.TabStop = true;
            DelAddressLinkLabel.Text = "Удалить";
            // AddressHouseVCLibListView
            AddressHouseVCLibListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AddressHouseVCLibListView.BackColor = Color.Ivory;
            AddressHouseVCLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3 });
            AddressHouseVCLibListView.FocusColor = SystemColors.Info;
            AddressHouseVCLibListView.FullRowSelect = true;
            AddressHouseVCLibListView.GridLines = true;
            AddressHouseVCLibListView.HeaderImages = null;
            AddressHouseVCLibListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            AddressHouseVCLibListView.HideSelection = false;
            AddressHouseVCLibListView.Location = new Point(6, 17);
            AddressHouseVCLibListView.MultiSelect = false;
            AddressHouseVCLibListView.Name = "AddressHouseVCLibListView";
            AddressHouseVCLibListView.OwnerDraw = true;
            AddressHouseVCLibListView.SelectedObject = null;
            AddressHouseVCLibListView.ShowItemToolTips = true;
            AddressHouseVCLibListView.Size = new Size(330, 47);
            AddressHouseVCLibListView.StyleType = null;
            AddressHouseVCLibListView.TabIndex = 6;
            AddressHouseVCLibListView.UseCompatibleStateImageBehavior = false;
            AddressHouseVCLibListView.View = System.Windows.Forms.View.Details;
            AddressHouseVCLibListView.ViewFilter = null;
            // columnHeader1
            columnHeader1.Text = "Дома";
            columnHeader1.Width = 90;
            // columnHeader2
            columnHeader2.Text = "Корпуса";
            columnHeader2.Width = 80;
            // columnHeader3
            columnHeader3.Text = "Квартиры";
            columnHeader3.Width = 90;
            // StateAddressHouseForm
            StateAddressHouseForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            StateAddressHouseForm.DisplayAttributes = null;
            StateAddressHouseForm.DisplayFormat = null;
            StateAddressHouseForm.InModalState = false;
            StateAddressHouseForm.IsolationLevel = IsolationLevel.Unspecified;
            StateAddressHouseForm.Location = new Point(6, 63);
            StateAddressHouseForm.MinimumSize = new Size(295, 117);
            StateAddressHouseForm.Name = "StateAddressHouseForm";
            StateAddressHouseForm.ShowErrorsForm = true;
            StateAddressHouseForm.Size = new Size(329, 215);
            StateAddressHouseForm.TabIndex = 7;
            // DelAddressHouseLinkLabel
            DelAddressHouseLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DelAddressHouseLinkLabel.AutoSize = true;
            DelAddressHouseLinkLabel.Location = new Point(282, 1);
            DelAddressHouseLinkLabel.Name = "DelAddressHouseLinkLabel";
            DelAddressHouseLinkLabel.Size = new Size(50, 13);
            DelAddressHouseLinkLabel.TabIndex = 5;
            DelAddressHouseLinkLabel.TabStop = true;
            DelAddressHouseLinkLabel.Text = "Удалить";
            // AddAddressHouseLinkLabel
            AddAddressHouseLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddAddressHouseLinkLabel.AutoSize = true;
            AddAddressHouseLinkLabel.Location = new Point(226, 1);
            AddAddressHouseLinkLabel.Name = "AddAddressHouseLinkLabel";
            AddAddressHouseLinkLabel.Size = new Size(57, 13);
            AddAddressHouseLinkLabel.TabIndex = 4;
            AddAddressHouseLinkLabel.TabStop = true;
            AddAddressHouseLinkLabel.Text = "Добавить";
            // tabPage1
            tabPage1.Controls.Add(filterEditor1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(698, 281);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Критерии";
            tabPage1.UseVisualStyleBackColor = true;
            // filterEditor1
            filterEditor1.Dock = DockStyle.Fill;
            filterEditor1.EntName = null;
            filterEditor1.Location = new Point(3, 3);
            filterEditor1.Name = "filterEditor1";
            filterEditor1.ShowCalculated = false;
            filterEditor1.Size = new Size(692, 275);
            filterEditor1.TabIndex = 1;
            // tabPage3
            tabPage3.Controls.Add(PharmacysListView);
            tabPage3.Controls.Add(PharmacyAddLinkLabel);
            tabPage3.Controls.Add(PharmacyDelLinkLabel);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(698, 281);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Аптеки";
            tabPage3.UseVisualStyleBackColor = true;
            // PharmacysListView
            PharmacysListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            PharmacysListView.ForceReadOnly = false;
            PharmacysListView.FullRowSelect = true;
            PharmacysListView.GridLines = true;
            PharmacysListView.HideSelection = false;
            PharmacysListView.Location = new Point(3, 24);
            PharmacysListView.Name = "PharmacysListView";
            PharmacysListView.OwnerDraw = true;
            PharmacysListView.SelectedObject = null;
            PharmacysListView.ShowItemToolTips = true;
            PharmacysListView.Size = new Size(692, 253);
            PharmacysListView.StyleType = null;
            PharmacysListView.TabIndex = 3;
            PharmacysListView.UseCompatibleStateImageBehavior = false;
            PharmacysListView.View = System.Windows.Forms.View.Details;
            // PharmacyAddLinkLabel
            PharmacyAddLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PharmacyAddLinkLabel.AutoSize = true;
            PharmacyAddLinkLabel.Location = new Point(590, 8);
            PharmacyAddLinkLabel.Name = "PharmacyAddLinkLabel";
            PharmacyAddLinkLabel.Size = new Size(57, 13);
            PharmacyAddLinkLabel.TabIndex = 4;
            PharmacyAddLinkLabel.TabStop = true;
            PharmacyAddLinkLabel.Text = "Добавить";
            // PharmacyDelLinkLabel
            PharmacyDelLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PharmacyDelLinkLabel.AutoSize = true;
            PharmacyDelLinkLabel.Location = new Point(646, 8);
            PharmacyDelLinkLabel.Name = "PharmacyDelLinkLabel";
            PharmacyDelLinkLabel.Size = new Size(50, 13);
            PharmacyDelLinkLabel.TabIndex = 5;
            PharmacyDelLinkLabel.TabStop = true;
            PharmacyDelLinkLabel.Text = "Удалить";
            // DairyCentersTabPage
            DairyCentersTabPage.Controls.Add(DairyCenterDbcListView);
            DairyCentersTabPage.Controls.Add(AddDairyCenterLinkLabel);
            DairyCentersTabPage.Controls.Add(DelDairyCenterLinkLabel);
            DairyCentersTabPage.Location = new Point(4, 22);
            DairyCentersTabPage.Name = "DairyCentersTabPage";
            DairyCentersTabPage.Padding = new Padding(3);
            DairyCentersTabPage.Size = new Size(698, 281);
            DairyCentersTabPage.TabIndex = 3;
            DairyCentersTabPage.Text = "Пункты ДМК";
            DairyCentersTabPage.UseVisualStyleBackColor = true;
            // DairyCenterDbcListView
            DairyCenterDbcListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DairyCenterDbcListView.ForceReadOnly = false;
            DairyCenterDbcListView.FullRowSelect = true;
            DairyCenterDbcListView.GridLines = true;
            DairyCenterDbcListView.HideSelection = false;
            DairyCenterDbcListView.Location = new Point(3, 24);
            DairyCenterDbcListView.Name = "DairyCenterDbcListView";
            DairyCenterDbcListView.OwnerDraw = true;
            DairyCenterDbcListView.SelectedObject = null;
            DairyCenterDbcListView.ShowItemToolTips = true;
            DairyCenterDbcListView.Size = new Size(692, 253);
            DairyCenterDbcListView.StyleType = null;
            DairyCenterDbcListView.TabIndex = 3;
            DairyCenterDbcListView.UseCompatibleStateImageBehavior = false;
            DairyCenterDbcListView.View = System.Windows.Forms.View.Details;
            DairyCenterDbcListView.OnAdd += new DbcListViewCancelEventHandler(DairyCenterDbcListView_OnAdd);
            // AddDairyCenterLinkLabel
            AddDairyCenterLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddDairyCenterLinkLabel.AutoSize = true;
            AddDairyCenterLinkLabel.Location = new Point(590, 8);
            AddDairyCenterLinkLabel.Name = "AddDairyCenterLinkLabel";
            AddDairyCenterLinkLabel.Size = new Size(57, 13);
            AddDairyCenterLinkLabel.TabIndex = 4;
            AddDairyCenterLinkLabel.TabStop = true;
            AddDairyCenterLinkLabel.Text = "Добавить";
            // DelDairyCenterLinkLabel
            DelDairyCenterLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DelDairyCenterLinkLabel.AutoSize = true;
            DelDairyCenterLinkLabel.Location = new Point(646, 8);
            DelDairyCenterLinkLabel.Name = "DelDairyCenterLinkLabel";
            DelDairyCenterLinkLabel.Size = new Size(50, 13);
            DelDairyCenterLinkLabel.TabIndex = 5;
            DelDairyCenterLinkLabel.TabStop = true;
            DelDairyCenterLinkLabel.Text = "Удалить";
            // SettingsTabPage
            SettingsTabPage.Location = new Point(4, 22);
            SettingsTabPage.Name = "SettingsTabPage";
            SettingsTabPage.Padding = new Padding(3);
            SettingsTabPage.Size = new Size(698, 281);
            SettingsTabPage.TabIndex = 6;
            SettingsTabPage.Text = "Установки";
            SettingsTabPage.UseVisualStyleBackColor = true;
            // DivisionLinkBox
            DivisionLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DivisionLinkBox.BorderStyle = BorderStyle.Fixed3D;
            DivisionLinkBox.EnteredText = "";
            DivisionLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            DivisionLinkBox.Location = new Point(439, 62);
            DivisionLinkBox.Name = "DivisionLinkBox";
            DivisionLinkBox.Size = new Size(266, 20);
            DivisionLinkBox.TabIndex = 9;
            DivisionLinkBox.OnSelecting += new EventHandler(DivisionLinkBox_OnSelecting);
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(348, 65);
            label2.Name = "label2";
            label2.Size = new Size(62, 13);
            label2.TabIndex = 12;
            label2.Text = "Отделение";
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(348, 13);
            label3.Name = "label3";
            label3.Size = new Size(24, 13);
            label3.TabIndex = 10;
            label3.Text = "МО";
            // LpuMainLinkBox
            LpuMainLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LpuMainLinkBox.BorderStyle = BorderStyle.Fixed3D;
            LpuMainLinkBox.EnteredText = "";
            LpuMainLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            LpuMainLinkBox.ForceReadOnly = true;
            LpuMainLinkBox.Location = new Point(439, 10);
            LpuMainLinkBox.Name = "LpuMainLinkBox";
            LpuMainLinkBox.Size = new Size(266, 20);
            LpuMainLinkBox.TabIndex = 7;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(348, 40);
            label4.Name = "label4";
            label4.Size = new Size(87, 13);
            label4.TabIndex = 11;
            label4.Text = "Подразделение";
            // BranchLinkBox
            BranchLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            BranchLinkBox.BorderStyle = BorderStyle.Fixed3D;
            BranchLinkBox.EnteredText = "";
            BranchLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            BranchLinkBox.ForceReadOnly = true;
            BranchLinkBox.Location = new Point(439, 36);
            BranchLinkBox.Name = "BranchLinkBox";
            BranchLinkBox.Size = new Size(266, 20);
            BranchLinkBox.TabIndex = 8;
            BranchLinkBox.OnSelecting += new EventHandler(DivisionLinkBox_OnSelecting);
            // StateProfileComboBox
            StateProfileComboBox.ChoiceAttributeMode = true;
            StateProfileComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            StateProfileComboBox.FormattingEnabled = true;
            StateProfileComboBox.Location = new Point(93, 36);
            StateProfileComboBox.Name = "StateProfileComboBox";
            StateProfileComboBox.Size = new Size(237, 21);
            StateProfileComboBox.TabIndex = 2;
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(4, 40);
            label5.Name = "label5";
            label5.Size = new Size(53, 13);
            label5.TabIndex = 8;
            label5.Text = "Профиль";
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(176, 13);
            label8.Name = "label8";
            label8.Size = new Size(71, 13);
            label8.TabIndex = 11;
            label8.Text = "Код ТФОМС";
            // TFOMSCodeTextBox
            TFOMSCodeTextBox.Location = new Point(253, 10);
            TFOMSCodeTextBox.Name = "TFOMSCodeTextBox";
            TFOMSCodeTextBox.Size = new Size(77, 20);
            TFOMSCodeTextBox.TabIndex = 1;
            // ActualDateDateBox
            ActualDateDateBox.BorderStyle = BorderStyle.Fixed3D;
            ActualDateDateBox.EditTextInShortDateFromat = true;
            ActualDateDateBox.Location = new Point(239, 62);
            ActualDateDateBox.Name = "ActualDateDateBox";
            ActualDateDateBox.Size = new Size(91, 20);
            ActualDateDateBox.TabIndex = 4;
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(4, 65);
            label9.Name = "label9";
            label9.Size = new Size(68, 13);
            label9.TabIndex = 9;
            label9.Text = "Дата акт.  с";
            // ResponsiblePostLinkBox
            ResponsiblePostLinkBox.BorderStyle = BorderStyle.Fixed3D;
            ResponsiblePostLinkBox.EnteredText = "";
            ResponsiblePostLinkBox.Location = new Point(93, 86);
            ResponsiblePostLinkBox.Name = "ResponsiblePostLinkBox";
            ResponsiblePostLinkBox.Size = new Size(237, 20);
            ResponsiblePostLinkBox.TabIndex = 5;
            // ResponsiblePostLabel
            ResponsiblePostLabel.AutoSize = true;
            ResponsiblePostLabel.Location = new Point(4, 89);
            ResponsiblePostLabel.Name = "ResponsiblePostLabel";
            ResponsiblePostLabel.Size = new Size(83, 13);
            ResponsiblePostLabel.TabIndex = 14;
            ResponsiblePostLabel.Text = "Ответств. врач";
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(348, 91);
            label6.Name = "label6";
            label6.Size = new Size(91, 13);
            label6.TabIndex = 7;
            label6.Text = "Номер кабинета";
            // RoomNumberDbcTextBox
            RoomNumberDbcTextBox.Location = new Point(439, 88);
            RoomNumberDbcTextBox.Name = "RoomNumberDbcTextBox";
            RoomNumberDbcTextBox.Size = new Size(76, 20);
            RoomNumberDbcTextBox.TabIndex = 10;
            // EhrRusFl82iuutibVCLibLinkBox
            EhrRusFl82iuutibVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusFl82iuutibVCLibLinkBox.EnteredText = "";
            EhrRusFl82iuutibVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
            EhrRusFl82iuutibVCLibLinkBox.Location = new Point(93, 112);
            EhrRusFl82iuutibVCLibLinkBox.Name = "EhrRusFl82iuutibVCLibLinkBox";
            EhrRusFl82iuutibVCLibLinkBox.Size = new Size(237, 20);
            EhrRusFl82iuutibVCLibLinkBox.TabIndex = 6;
            // label19
            label19.AutoSize = true;
            label19.Location = new Point(4, 112);
            label19.Name = "label19";
            label19.Size = new Size(68, 13);
            label19.TabIndex = 46;
            label19.Text = "Тип участка";
            // BeginDateBox
            BeginDateBox.BorderStyle = BorderStyle.Fixed3D;
            BeginDateBox.EditTextInShortDateFromat = true;
            BeginDateBox.Location = new Point(93, 63);
            BeginDateBox.Name = "BeginDateBox";
            BeginDateBox.Size = new Size(98, 20);
            BeginDateBox.TabIndex = 3;
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(207, 65);
            label7.Name = "label7";
            label7.Size = new Size(19, 13);
            label7.TabIndex = 48;
            label7.Text = "по";
            // StateForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label7);
            Controls.Add(BeginDateBox);
            Controls.Add(EhrRusFl82iuutibVCLibLinkBox);
            Controls.Add(label19);
            Controls.Add(ResponsiblePostLinkBox);
            Controls.Add(ResponsiblePostLabel);
            Controls.Add(ActualDateDateBox);
            Controls.Add(TFOMSCodeTextBox);
            Controls.Add(label8);
            Controls.Add(StateProfileComboBox);
            Controls.Add(LpuMainLinkBox);
            Controls.Add(BranchLinkBox);
            Controls.Add(DivisionLinkBox);
            Controls.Add(label9);
            Controls.Add(label5);
            Controls.Add(tabControl1);
            Controls.Add(RoomNumberDbcTextBox);
            Controls.Add(NameTextBox);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label6);
            FetchMode = FetchMode.Default;
            FormSaveBehaviour = SaveBehaviour.Default;
            MinimumSize = new Size(712, 447);
            Name = "StateForm";
            Size = new Size(712, 447);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)helpProvider).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            AddressesTabPage.ResumeLayout(false);
            AdressesSplitContainer.Panel1.ResumeLayout(false);
            AdressesSplitContainer.Panel1.PerformLayout();
            AdressesSplitContainer.Panel2.ResumeLayout(false);
            AdressesSplitContainer.Panel2.PerformLayout();
            AdressesSplitContainer.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            DairyCentersTabPage.ResumeLayout(false);
            DairyCentersTabPage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
