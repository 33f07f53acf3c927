using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class ARMDivisionPropertyForm
    {
        private IContainer components;
        private TabControl MainTabControl;
        private TabPage PostsPage;
        private TabPage BedProfileTabPage;
        protected ImageList headerImages;
        private iGrid PostsListView;
        private PriteTra.UI.VCLibListView StrucuteBedListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private TabPage DivisionServiceTabPage;
        private TabPage ChamberTabPage;
        private PriteTra.UI.VCLibListView PalaceListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader9;
        private Label label1;
        private PriteTra.UI.DbcComboBoxTbl CalculationFreeBedsComboBox;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private LinkLabel DeleteHolidayLinkLabel;
        private LinkLabel AddHolidayLinkLabel;
        private Label HolidayLabel;
        private ScallableListView HolidayListView;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private PriteTra.UI.DbcListView2 OperationsDbcListView;
        private SplitContainer BedProfileSplitContainer;
        private PriteTra.UI.VCPageControl BedProfilesVCPageControl;
        private PriteTra.UI.VCPage BedFundVCPage;
        private PriteTra.UI.VCPage BedProfilesVCPage;
        private VCLib.WinForms.Controls.WinUIButton SetFreeBedsButton;
        private VCLib.WinForms.Controls.WinUIButton AddButton;
        private VCLib.WinForms.Controls.WinUIButton ShowButton;
        private PriteTra.Controls.SimpleControls.SmartListView BedGroupsListView;
        private PriteTra.Controls.SimpleControls.SmartDataGridView FreeBedsGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeBedsCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeUpBedsCol;
        private System.Windows.Forms.DataGridViewButtonColumn InstallCol;
        private System.Windows.Forms.DataGridViewButtonColumn IncCol;
        private System.Windows.Forms.DataGridViewButtonColumn decCol;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PostsPage = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PostsListView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeleteHolidayLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddHolidayLinkLabel = new System.Windows.Forms.LinkLabel();
            this.HolidayLabel = new System.Windows.Forms.Label();
            this.HolidayListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.BedProfileTabPage = new System.Windows.Forms.TabPage();
            this.BedProfileSplitContainer = new System.Windows.Forms.SplitContainer();
            this.BedProfilesVCPageControl = new PriteTra.UI.VCPageControl();
            this.BedProfilesVCPage = new PriteTra.UI.VCPage();
            this.StrucuteBedListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.BedFundVCPage = new PriteTra.UI.VCPage();
            this.BedGroupsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.SetFreeBedsButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AddButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ShowButton = new VCLib.WinForms.Controls.WinUIButton();
            this.FreeBedsGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.DateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreeBedsCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreeUpBedsCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallCol = new System.Windows.Forms.DataGridViewButtonColumn();
            this.IncCol = new System.Windows.Forms.DataGridViewButtonColumn();
            this.decCol = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.CalculationFreeBedsComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DivisionServiceTabPage = new System.Windows.Forms.TabPage();
            this.OperationsDbcListView = new PriteTra.UI.DbcListView2();
            this.ChamberTabPage = new System.Windows.Forms.TabPage();
            this.PalaceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.PostsPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PostsListView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.BedProfileTabPage.SuspendLayout();
            this.BedProfileSplitContainer.Panel1.SuspendLayout();
            this.BedProfileSplitContainer.Panel2.SuspendLayout();
            this.BedProfileSplitContainer.SuspendLayout();
            this.BedProfilesVCPageControl.SuspendLayout();
            this.BedProfilesVCPage.SuspendLayout();
            this.BedFundVCPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreeBedsGridView)).BeginInit();
            this.DivisionServiceTabPage.SuspendLayout();
            this.ChamberTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.PostsPage);
            this.MainTabControl.Controls.Add(this.BedProfileTabPage);
            this.MainTabControl.Controls.Add(this.DivisionServiceTabPage);
            this.MainTabControl.Controls.Add(this.ChamberTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(782, 394);
            this.MainTabControl.TabIndex = 15;
            // 
            // PostsPage
            // 
            this.PostsPage.BackColor = System.Drawing.Color.White;
            this.PostsPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostsPage.Controls.Add(this.splitContainer1);
            this.PostsPage.Location = new System.Drawing.Point(4, 22);
            this.PostsPage.Name = "PostsPage";
            this.PostsPage.Padding = new System.Windows.Forms.Padding(3);
            this.PostsPage.Size = new System.Drawing.Size(774, 368);
            this.PostsPage.TabIndex = 0;
            this.PostsPage.Text = "Сотрудники";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(766, 360);
            this.splitContainer1.SplitterDistance = 178;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PostsListView);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(766, 178);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сотрудники";
            // 
            // PostsListView
            // 
            this.PostsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostsListView.IndicatorColumnIndex = -1;
            this.PostsListView.Location = new System.Drawing.Point(3, 16);
            this.PostsListView.Name = "PostsListView";
            this.PostsListView.ScaleValue = 10;
            this.PostsListView.Size = new System.Drawing.Size(760, 159);
            this.PostsListView.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DeleteHolidayLinkLabel);
            this.groupBox1.Controls.Add(this.AddHolidayLinkLabel);
            this.groupBox1.Controls.Add(this.HolidayLabel);
            this.groupBox1.Controls.Add(this.HolidayListView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(766, 178);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отпуска";
            // 
            // DeleteHolidayLinkLabel
            // 
            this.DeleteHolidayLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteHolidayLinkLabel.AutoSize = true;
            this.DeleteHolidayLinkLabel.Location = new System.Drawing.Point(711, 16);
            this.DeleteHolidayLinkLabel.Name = "DeleteHolidayLinkLabel";
            this.DeleteHolidayLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteHolidayLinkLabel.TabIndex = 6;
            this.DeleteHolidayLinkLabel.TabStop = true;
            this.DeleteHolidayLinkLabel.Text = "Удалить";
            this.DeleteHolidayLinkLabel.Click += new System.EventHandler(this.DeleteHolidayLinkLabel_Click);
            // 
            // AddHolidayLinkLabel
            // 
            this.AddHolidayLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddHolidayLinkLabel.AutoSize = true;
            this.AddHolidayLinkLabel.Location = new System.Drawing.Point(646, 16);
            this.AddHolidayLinkLabel.Name = "AddHolidayLinkLabel";
            this.AddHolidayLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddHolidayLinkLabel.TabIndex = 5;
            this.AddHolidayLinkLabel.TabStop = true;
            this.AddHolidayLinkLabel.Text = "Добавить";
            this.AddHolidayLinkLabel.Click += new System.EventHandler(this.AddHolidayLinkLabel_Click);
            // 
            // HolidayLabel
            // 
            this.HolidayLabel.AutoSize = true;
            this.HolidayLabel.Location = new System.Drawing.Point(3, 16);
            this.HolidayLabel.Name = "HolidayLabel";
            this.HolidayLabel.Size = new System.Drawing.Size(141, 13);
            this.HolidayLabel.TabIndex = 4;
            this.HolidayLabel.Text = "График отпусков на ... год";
            // 
            // HolidayListView
            // 
            this.HolidayListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HolidayListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HolidayListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11});
            this.HolidayListView.EditorMode = false;
            this.HolidayListView.FullRowSelect = true;
            this.HolidayListView.GridLines = true;
            this.HolidayListView.GroupItemByColor = false;
            this.HolidayListView.HideSelection = false;
            this.HolidayListView.Location = new System.Drawing.Point(3, 37);
            this.HolidayListView.MultiSelect = false;
            this.HolidayListView.Name = "HolidayListView";
            this.HolidayListView.OwnerDraw = true;
            this.HolidayListView.ShowItemToolTips = true;
            this.HolidayListView.Size = new System.Drawing.Size(760, 141);
            this.HolidayListView.TabIndex = 1;
            this.HolidayListView.UseCompatibleStateImageBehavior = false;
            this.HolidayListView.View = System.Windows.Forms.View.Details;
            this.HolidayListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.HolidayListView_ItemSelectionChanged);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "ФИО сотрудника";
            this.columnHeader10.Width = 295;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Отпуск сотрудника";
            this.columnHeader11.Width = 269;
            // 
            // BedProfileTabPage
            // 
            this.BedProfileTabPage.BackColor = System.Drawing.Color.White;
            this.BedProfileTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BedProfileTabPage.Controls.Add(this.BedProfileSplitContainer);
            this.BedProfileTabPage.Location = new System.Drawing.Point(4, 22);
            this.BedProfileTabPage.Name = "BedProfileTabPage";
            this.BedProfileTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BedProfileTabPage.Size = new System.Drawing.Size(774, 368);
            this.BedProfileTabPage.TabIndex = 3;
            this.BedProfileTabPage.Text = "Профили коек";
            // 
            // BedProfileSplitContainer
            // 
            this.BedProfileSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BedProfileSplitContainer.Location = new System.Drawing.Point(6, 6);
            this.BedProfileSplitContainer.Name = "BedProfileSplitContainer";
            this.BedProfileSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // BedProfileSplitContainer.Panel1
            // 
            this.BedProfileSplitContainer.Panel1.Controls.Add(this.BedProfilesVCPageControl);
            // 
            // BedProfileSplitContainer.Panel2
            // 
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.SetFreeBedsButton);
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.AddButton);
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.ShowButton);
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.FreeBedsGridView);
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.label1);
            this.BedProfileSplitContainer.Panel2.Controls.Add(this.CalculationFreeBedsComboBox);
            this.BedProfileSplitContainer.Size = new System.Drawing.Size(760, 354);
            this.BedProfileSplitContainer.SplitterDistance = 154;
            this.BedProfileSplitContainer.TabIndex = 44;
            // 
            // BedProfilesVCPageControl
            // 
            this.BedProfilesVCPageControl.Controls.Add(this.BedFundVCPage);
            this.BedProfilesVCPageControl.Controls.Add(this.BedProfilesVCPage);
            this.BedProfilesVCPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BedProfilesVCPageControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BedProfilesVCPageControl.Location = new System.Drawing.Point(0, 0);
            this.BedProfilesVCPageControl.Name = "BedProfilesVCPageControl";
            this.BedProfilesVCPageControl.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.BedProfilesVCPage,
            this.BedFundVCPage});
            this.BedProfilesVCPageControl.Size = new System.Drawing.Size(760, 154);
            this.BedProfilesVCPageControl.TabIndex = 0;
            this.BedProfilesVCPageControl.VCPage = this.BedFundVCPage;
            // 
            // BedProfilesVCPage
            // 
            this.BedProfilesVCPage.Controls.Add(this.StrucuteBedListView);
            this.BedProfilesVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BedProfilesVCPage.Location = new System.Drawing.Point(0, 0);
            this.BedProfilesVCPage.Name = "BedProfilesVCPage";
            this.BedProfilesVCPage.Size = new System.Drawing.Size(760, 154);
            this.BedProfilesVCPage.TabIndex = 0;
            // 
            // StrucuteBedListView
            // 
            this.StrucuteBedListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StrucuteBedListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
            this.StrucuteBedListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StrucuteBedListView.FocusColor = System.Drawing.SystemColors.Info;
            this.StrucuteBedListView.FullRowSelect = true;
            this.StrucuteBedListView.GridLines = true;
            this.StrucuteBedListView.HeaderImages = null;
            this.StrucuteBedListView.HideSelection = false;
            this.StrucuteBedListView.Location = new System.Drawing.Point(0, 0);
            this.StrucuteBedListView.MultiSelect = false;
            this.StrucuteBedListView.Name = "StrucuteBedListView";
            this.StrucuteBedListView.OwnerDraw = true;
            this.StrucuteBedListView.SelectedObject = null;
            this.StrucuteBedListView.ShowItemToolTips = true;
            this.StrucuteBedListView.Size = new System.Drawing.Size(760, 154);
            this.StrucuteBedListView.StyleType = null;
            this.StrucuteBedListView.TabIndex = 0;
            this.StrucuteBedListView.UseCompatibleStateImageBehavior = false;
            this.StrucuteBedListView.View = System.Windows.Forms.View.Details;
            this.StrucuteBedListView.ViewFilter = null;
            this.StrucuteBedListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.StrucuteBedListView_OnOpen);
            this.StrucuteBedListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.StrucuteBedListView_OnDel);
            this.StrucuteBedListView.SelectedIndexChanged += new System.EventHandler(this.StrucuteBedListView_SelectedIndexChanged);
            this.StrucuteBedListView.DoubleClick += new System.EventHandler(this.StrucuteBedListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование профиля";
            this.columnHeader2.Width = 239;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Кол-во";
            this.columnHeader5.Width = 81;
            // 
            // BedFundVCPage
            // 
            this.BedFundVCPage.Controls.Add(this.BedGroupsListView);
            this.BedFundVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BedFundVCPage.Location = new System.Drawing.Point(0, 0);
            this.BedFundVCPage.Name = "BedFundVCPage";
            this.BedFundVCPage.Size = new System.Drawing.Size(760, 154);
            this.BedFundVCPage.TabIndex = 1;
            // 
            // BedGroupsListView
            // 
            this.BedGroupsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BedGroupsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.BedGroupsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BedGroupsListView.FullRowSelect = true;
            this.BedGroupsListView.GridLines = true;
            this.BedGroupsListView.HeaderImages = null;
            this.BedGroupsListView.HideSelection = false;
            this.BedGroupsListView.Location = new System.Drawing.Point(0, 0);
            this.BedGroupsListView.Name = "BedGroupsListView";
            this.BedGroupsListView.OwnerDraw = true;
            this.BedGroupsListView.ShowItemToolTips = true;
            this.BedGroupsListView.Size = new System.Drawing.Size(760, 154);
            this.BedGroupsListView.TabIndex = 0;
            this.BedGroupsListView.UseCompatibleStateImageBehavior = false;
            this.BedGroupsListView.View = System.Windows.Forms.View.Details;
            this.BedGroupsListView.SelectedIndexChanged += new System.EventHandler(this.BedGroupsListView_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Профиль";
            this.columnHeader7.Width = 233;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Тип госпитализации";
            this.columnHeader8.Width = 136;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Пол";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Возраст";
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Востановительное лечение";
            this.columnHeader14.Width = 110;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Кислород";
            this.columnHeader15.Width = 71;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Covid";
            // 
            // SetFreeBedsButton
            // 
            this.SetFreeBedsButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.SetFreeBedsButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SetFreeBedsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetFreeBedsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.SetFreeBedsButton.Border = true;
            this.SetFreeBedsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SetFreeBedsButton.BorderSize = 1F;
            this.SetFreeBedsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SetFreeBedsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.SetFreeBedsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.SetFreeBedsButton.FocusedBorder = false;
            this.SetFreeBedsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.SetFreeBedsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.SetFreeBedsButton.Location = new System.Drawing.Point(336, 13);
            this.SetFreeBedsButton.Name = "SetFreeBedsButton";
            this.SetFreeBedsButton.Radius = 4;
            this.SetFreeBedsButton.Size = new System.Drawing.Size(21, 23);
            this.SetFreeBedsButton.TabIndex = 46;
            this.SetFreeBedsButton.Text = "Проставить";
            this.SetFreeBedsButton.UseVisualStyleBackColor = false;
            this.SetFreeBedsButton.Visible = false;
            this.SetFreeBedsButton.Click += new System.EventHandler(this.SetFreeBedsButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddButton.Border = true;
            this.AddButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddButton.BorderSize = 1F;
            this.AddButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddButton.FocusedBorder = false;
            this.AddButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddButton.Location = new System.Drawing.Point(362, 13);
            this.AddButton.Name = "AddButton";
            this.AddButton.Radius = 4;
            this.AddButton.Size = new System.Drawing.Size(168, 23);
            this.AddButton.TabIndex = 45;
            this.AddButton.Text = "Добавить день";
            this.AddButton.UseVisualStyleBackColor = false;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ShowButton
            // 
            this.ShowButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ShowButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ShowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ShowButton.Border = true;
            this.ShowButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ShowButton.BorderSize = 1F;
            this.ShowButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ShowButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ShowButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ShowButton.FocusedBorder = false;
            this.ShowButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ShowButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ShowButton.Location = new System.Drawing.Point(536, 13);
            this.ShowButton.Name = "ShowButton";
            this.ShowButton.Radius = 4;
            this.ShowButton.Size = new System.Drawing.Size(211, 23);
            this.ShowButton.TabIndex = 44;
            this.ShowButton.Text = "Получить данные о выписке";
            this.ShowButton.UseVisualStyleBackColor = false;
            this.ShowButton.Click += new System.EventHandler(this.ShowButton_Click);
            // 
            // FreeBedsGridView
            // 
            this.FreeBedsGridView.AllowUserToDeleteRows = false;
            this.FreeBedsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FreeBedsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FreeBedsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateCol,
            this.FreeBedsCol,
            this.FreeUpBedsCol,
            this.InstallCol,
            this.IncCol,
            this.decCol});
            this.FreeBedsGridView.Location = new System.Drawing.Point(13, 42);
            this.FreeBedsGridView.Name = "FreeBedsGridView";
            this.FreeBedsGridView.Size = new System.Drawing.Size(734, 142);
            this.FreeBedsGridView.TabIndex = 39;
            this.FreeBedsGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.FreeBedsGridView_CellBeginEdit);
            this.FreeBedsGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FreeBedsGridView_CellContentClick);
            this.FreeBedsGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.FreeBedsGridView_CellFormatting);
            this.FreeBedsGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.FreeBedsGridView_CellValidating);
            // 
            // DateCol
            // 
            this.DateCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DateCol.FillWeight = 12.98118F;
            this.DateCol.HeaderText = "Дата";
            this.DateCol.Name = "DateCol";
            this.DateCol.ReadOnly = true;
            // 
            // FreeBedsCol
            // 
            this.FreeBedsCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FreeBedsCol.FillWeight = 32.95224F;
            this.FreeBedsCol.HeaderText = "Свободные места";
            this.FreeBedsCol.Name = "FreeBedsCol";
            // 
            // FreeUpBedsCol
            // 
            this.FreeUpBedsCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FreeUpBedsCol.FillWeight = 33.11866F;
            this.FreeUpBedsCol.HeaderText = "Выписывается";
            this.FreeUpBedsCol.Name = "FreeUpBedsCol";
            this.FreeUpBedsCol.ReadOnly = true;
            // 
            // InstallCol
            // 
            this.InstallCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.InstallCol.FillWeight = 11.98263F;
            this.InstallCol.HeaderText = "Установить";
            this.InstallCol.Name = "InstallCol";
            // 
            // IncCol
            // 
            this.IncCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IncCol.FillWeight = 11.98263F;
            this.IncCol.HeaderText = "Увеличить";
            this.IncCol.Name = "IncCol";
            // 
            // decCol
            // 
            this.decCol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.decCol.FillWeight = 11.98263F;
            this.decCol.HeaderText = "Уменьшить";
            this.decCol.Name = "decCol";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Свободные койки";
            // 
            // CalculationFreeBedsComboBox
            // 
            this.CalculationFreeBedsComboBox.ChoiceAttributeMode = true;
            this.CalculationFreeBedsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalculationFreeBedsComboBox.ForceReadOnly = true;
            this.CalculationFreeBedsComboBox.FormattingEnabled = true;
            this.CalculationFreeBedsComboBox.Location = new System.Drawing.Point(112, 14);
            this.CalculationFreeBedsComboBox.Name = "CalculationFreeBedsComboBox";
            this.CalculationFreeBedsComboBox.Size = new System.Drawing.Size(218, 21);
            this.CalculationFreeBedsComboBox.TabIndex = 37;
            // 
            // DivisionServiceTabPage
            // 
            this.DivisionServiceTabPage.BackColor = System.Drawing.Color.White;
            this.DivisionServiceTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionServiceTabPage.Controls.Add(this.OperationsDbcListView);
            this.DivisionServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.DivisionServiceTabPage.Name = "DivisionServiceTabPage";
            this.DivisionServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DivisionServiceTabPage.Size = new System.Drawing.Size(774, 368);
            this.DivisionServiceTabPage.TabIndex = 4;
            this.DivisionServiceTabPage.Text = "Операции";
            // 
            // OperationsDbcListView
            // 
            this.OperationsDbcListView.CanDeleteObjects = false;
            this.OperationsDbcListView.CanOpenObjects = true;
            this.OperationsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationsDbcListView.ForceReadOnly = false;
            this.OperationsDbcListView.FullRowSelect = true;
            this.OperationsDbcListView.GridLines = true;
            this.OperationsDbcListView.HideSelection = false;
            this.OperationsDbcListView.Location = new System.Drawing.Point(3, 3);
            this.OperationsDbcListView.MultiSelect = false;
            this.OperationsDbcListView.Name = "OperationsDbcListView";
            this.OperationsDbcListView.OwnerDraw = true;
            this.OperationsDbcListView.SelectedObject = null;
            this.OperationsDbcListView.ShowItemToolTips = true;
            this.OperationsDbcListView.Size = new System.Drawing.Size(766, 360);
            this.OperationsDbcListView.StyleType = null;
            this.OperationsDbcListView.TabIndex = 5;
            this.OperationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.OperationsDbcListView.View = System.Windows.Forms.View.Details;
            this.OperationsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionServiceListView_OnAdd);
            this.OperationsDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.DivisionServiceListView_OnOpen);
            this.OperationsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionServiceListView_OnDel);
            // 
            // ChamberTabPage
            // 
            this.ChamberTabPage.BackColor = System.Drawing.Color.White;
            this.ChamberTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChamberTabPage.Controls.Add(this.PalaceListView);
            this.ChamberTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChamberTabPage.Name = "ChamberTabPage";
            this.ChamberTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ChamberTabPage.Size = new System.Drawing.Size(774, 368);
            this.ChamberTabPage.TabIndex = 5;
            this.ChamberTabPage.Text = "Палаты";
            // 
            // PalaceListView
            // 
            this.PalaceListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PalaceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader9});
            this.PalaceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PalaceListView.FocusColor = System.Drawing.SystemColors.Info;
            this.PalaceListView.FullRowSelect = true;
            this.PalaceListView.GridLines = true;
            this.PalaceListView.HeaderImages = null;
            this.PalaceListView.HideSelection = false;
            this.PalaceListView.Location = new System.Drawing.Point(3, 3);
            this.PalaceListView.MultiSelect = false;
            this.PalaceListView.Name = "PalaceListView";
            this.PalaceListView.OwnerDraw = true;
            this.PalaceListView.SelectedObject = null;
            this.PalaceListView.ShowItemToolTips = true;
            this.PalaceListView.Size = new System.Drawing.Size(766, 360);
            this.PalaceListView.StyleType = null;
            this.PalaceListView.TabIndex = 5;
            this.PalaceListView.UseCompatibleStateImageBehavior = false;
            this.PalaceListView.View = System.Windows.Forms.View.Details;
            this.PalaceListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 190;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Количество мест";
            this.columnHeader4.Width = 108;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Работает";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Лечащий врач";
            this.columnHeader9.Width = 207;
            // 
            // ARMDivisionPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(782, 394);
            this.Name = "ARMDivisionPropertyForm";
            this.Size = new System.Drawing.Size(782, 394);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.PostsPage.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PostsListView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BedProfileTabPage.ResumeLayout(false);
            this.BedProfileSplitContainer.Panel1.ResumeLayout(false);
            this.BedProfileSplitContainer.Panel2.ResumeLayout(false);
            this.BedProfileSplitContainer.Panel2.PerformLayout();
            this.BedProfileSplitContainer.ResumeLayout(false);
            this.BedProfilesVCPageControl.ResumeLayout(false);
            this.BedProfilesVCPage.ResumeLayout(false);
            this.BedFundVCPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreeBedsGridView)).EndInit();
            this.DivisionServiceTabPage.ResumeLayout(false);
            this.ChamberTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
