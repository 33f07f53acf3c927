/*
 * Edits one VIMIS_SECTION_INFORMATION object, taken from the base form's DataObjectAtPath, through
 * scalar fields, four directory link boxes and three list views over child collections.
 * InitializeComponent builds the layout and wires the three OnAdd handlers. CustomInitControls
 * then binds each control to a path on the data object and passes it to Connect. Each OnAdd
 * handler opens a modal multi-select list of one directory and appends one child per chosen entry
 * to the matching collection. It then calls SetDirty and refreshes that list view.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма сведений раздела ВИМИС: данные ЭКГ, ЭхоКГ и КТ/МРТ головного мозга
	/// </summary>
	public class VimisSectionInformationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shows the VimisEcgDatas children on the first tab, one row per child with the linked
		/// directory entry's id and name.
		/// </summary>
		private PriteTra.UI.VCLibListView VimisEcgDatasDbcListView2;
		private PriteTra.UI.DbcCheckBox SpotSignDbcCheckBox;
		private PriteTra.UI.DbcTextBox ONMKDescriptionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMas7stea9tVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVimisssz16VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVimisssz17VCLibLinkBox;
		private Label ONMKDescriptionLabel;
		private Label EhrRusC42001Label;
		private Label EhrRusMas7stea9tLabel;
		private Label EhrRusVimisssz16Label;
		private Label EhrRusVimisssz17Label;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private TabControl tabControl1;
		private TabPage EKGDataTabPage;
		private TabPage EchoKGDataTabPage;
		private Label label1;
		private Label LeftVentrEjectFractionLabel;
		private PriteTra.UI.DbcNumBox LeftVentrEjectFractionDbcNumBox;
		private SplitContainer splitContainer1;
		/// <summary>
		/// Sits in the left half of the split container on the EchoCG tab and lists the
		/// VimisTypeLocalContractilitys children; the right half holds the zone list.
		/// </summary>
		private PriteTra.UI.VCLibListView VimisTypeLocalContractilitysVCLibListView;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private PriteTra.UI.VCLibListView VimisViolationZoneLocContrsVCLibListView;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private Label VimisViolationZoneLocContrsLabel;
		private Label VimisTypeLocalContractilitysLabel;

		/// <summary>
		/// Редактируемые сведения раздела
		/// </summary>
		private VIMIS_SECTION_INFORMATION VimisSectionInformation
		{
			get
			{
				// The direct cast throws InvalidCastException if the bound object has another
				// type, and yields null when DataObjectAtPath is null.
				return (VIMIS_SECTION_INFORMATION)DataObjectAtPath;
			}
		}

		public VimisSectionInformationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every control gets its data path before Connect is called on it. List views also get
		/// Attributes and link boxes get FetchAttributes, in both cases the id and name of a
		/// directory entry.
		/// </summary>
		protected override void CustomInitControls()
		{
			PriteTra.Expression.PathsCollection fetchAttributes;
			PriteTra.Expression.PathsList listAttributes;

			VimisEcgDatasDbcListView2.SetDataPath(new PriteTra.Expression.Path(VIMIS_SECTION_INFORMATION.sicVimisEcgDatas));
			listAttributes = new PriteTra.Expression.PathsList();
			// Both paths go from the child through its directory link to the entry's fields. Their
			// order, id then name, matches columnHeader1 and columnHeader2.
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_ECG_DATA.sipEhrRusVimisssz46, EHR_RUS_VIMISSSZ46.siaIdEHR }));
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_ECG_DATA.sipEhrRusVimisssz46, EHR_RUS_VIMISSSZ46.siaNameEHR }));
			VimisEcgDatasDbcListView2.Attributes = listAttributes;
			Connect(VimisEcgDatasDbcListView2);

			SpotSignDbcCheckBox.SetDataPath(VIMIS_SECTION_INFORMATION.siaSpotSign);
			Connect(SpotSignDbcCheckBox);

			ONMKDescriptionDbcTextBox.SetDataPath(VIMIS_SECTION_INFORMATION.siaONMKDescription);
			Connect(ONMKDescriptionDbcTextBox);

			// A new PathsCollection is built for each link box, so no two boxes are given the same
			// collection object.
			fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_C42001.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_C42001.siaNameEHR);
			EhrRusC42001VCLibLinkBox.SetDataPath(VIMIS_SECTION_INFORMATION.sipEhrRusC42001);
			EhrRusC42001VCLibLinkBox.FetchAttributes = fetchAttributes;
			Connect(EhrRusC42001VCLibLinkBox);

			fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_MAS7STEA9T.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_MAS7STEA9T.siaNameEHR);
			EhrRusMas7stea9tVCLibLinkBox.SetDataPath(VIMIS_SECTION_INFORMATION.sipEhrRusMas7stea9t);
			EhrRusMas7stea9tVCLibLinkBox.FetchAttributes = fetchAttributes;
			Connect(EhrRusMas7stea9tVCLibLinkBox);

			fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_VIMISSSZ16.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_VIMISSSZ16.siaNameEHR);
			EhrRusVimisssz16VCLibLinkBox.SetDataPath(VIMIS_SECTION_INFORMATION.sipEhrRusVimisssz16);
			EhrRusVimisssz16VCLibLinkBox.FetchAttributes = fetchAttributes;
			Connect(EhrRusVimisssz16VCLibLinkBox);

			fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_VIMISSSZ17.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_VIMISSSZ17.siaNameEHR);
			EhrRusVimisssz17VCLibLinkBox.SetDataPath(VIMIS_SECTION_INFORMATION.sipEhrRusVimisssz17);
			EhrRusVimisssz17VCLibLinkBox.FetchAttributes = fetchAttributes;
			Connect(EhrRusVimisssz17VCLibLinkBox);

			// The 0 to 100 range of this box is set in InitializeComponent, not here.
			LeftVentrEjectFractionDbcNumBox.SetDataPath(VIMIS_SECTION_INFORMATION.siaLeftVentrEjectFraction);
			Connect(LeftVentrEjectFractionDbcNumBox);

			VimisTypeLocalContractilitysVCLibListView.SetDataPath(VIMIS_SECTION_INFORMATION.sicVimisTypeLocalContractilitys);
			listAttributes = new PriteTra.Expression.PathsList();
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_TYPE_LOCAL_CONTRACTILITY.sipEhrRusFcaio8leb5, EHR_RUS_FCAIO8LEB5.siaIdEHR }));
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_TYPE_LOCAL_CONTRACTILITY.sipEhrRusFcaio8leb5, EHR_RUS_FCAIO8LEB5.siaNameEHR }));
			VimisTypeLocalContractilitysVCLibListView.Attributes = listAttributes;
			Connect(VimisTypeLocalContractilitysVCLibListView);

			VimisViolationZoneLocContrsVCLibListView.SetDataPath(VIMIS_SECTION_INFORMATION.sicVimisViolationZoneLocContrs);
			listAttributes = new PriteTra.Expression.PathsList();
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_VIOLATION_ZONE_LOC_CONTR.sipEhrRusDgu0h3gbk1, EHR_RUS_DGU0H3GBK1.siaIdEHR }));
			listAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { VIMIS_VIOLATION_ZONE_LOC_CONTR.sipEhrRusDgu0h3gbk1, EHR_RUS_DGU0H3GBK1.siaNameEHR }));
			VimisViolationZoneLocContrsVCLibListView.Attributes = listAttributes;
			Connect(VimisViolationZoneLocContrsVCLibListView);
		}

		/// <summary>
		/// Добавление типов ишемического изменения на ЭКГ из справочника
		/// </summary>
		private void VimisEcgDatasDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The entity string must name the same directory type that the loop below casts to.
			// The id and name fetched here are the values the list view columns display.
			var parameters = new PriteTra.Common.UI.StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_VIMISSSZ46";
			parameters.ShowFilterBar = false;
			parameters.SaveListState = false;
			var fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_VIMISSSZ46.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_VIMISSSZ46.siaNameEHR);
			parameters.FetchAttributes = fetchAttributes;

			// If the user picks nothing, Count is 0, and the collection, dirty state and view are
			// all left untouched.
			PriteTra.Common.QueryResult selected = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);
			if (selected.Count > 0)
			{
				foreach (PriteTra.Common.BaseObject item in selected)
				{
					// The cast throws InvalidCastException for any other result type. Each pick
					// adds a new child without checking existing rows, so choosing an entry
					// already listed adds a second child with the same link.
					var directoryItem = (EHR_RUS_VIMISSSZ46)item;
					(VimisSectionInformation.VimisEcgDatas.AddNewChild() as VIMIS_ECG_DATA).EhrRusVimisssz46 = directoryItem;
				}
				// Marking dirty and refreshing run once after the loop, whether one or many
				// children were added, so the new rows appear together.
				SetDirty();
				VimisEcgDatasDbcListView2.RefreshData();
			}
		}

		/// <summary>
		/// Добавление видов локальной сократимости из справочника
		/// </summary>
		private void VimisTypeLocalContractilitysVCLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			var parameters = new PriteTra.Common.UI.StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_FCAIO8LEB5";
			parameters.ShowFilterBar = false;
			parameters.SaveListState = false;
			var fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_FCAIO8LEB5.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_FCAIO8LEB5.siaNameEHR);
			parameters.FetchAttributes = fetchAttributes;

			PriteTra.Common.QueryResult selected = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);
			if (selected.Count > 0)
			{
				foreach (PriteTra.Common.BaseObject item in selected)
				{
					// This handler casts the new child directly, so an unexpected child type
					// throws InvalidCastException instead of yielding null as the 'as' in the ECG
					// handler does.
					var directoryItem = (EHR_RUS_FCAIO8LEB5)item;
					((VIMIS_TYPE_LOCAL_CONTRACTILITY)VimisSectionInformation.VimisTypeLocalContractilitys.AddNewChild()).EhrRusFcaio8leb5 = directoryItem;
				}
				SetDirty();
				VimisTypeLocalContractilitysVCLibListView.RefreshData();
			}
		}

		/// <summary>
		/// Добавление зон нарушения локальной сократимости из справочника
		/// </summary>
		private void VimisViolationZoneLocContrsVCLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			var parameters = new PriteTra.Common.UI.StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
			parameters.ShowFilterBar = false;
			parameters.SaveListState = false;
			var fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(EHR_RUS_DGU0H3GBK1.siaIdEHR);
			fetchAttributes.Add(EHR_RUS_DGU0H3GBK1.siaNameEHR);
			parameters.FetchAttributes = fetchAttributes;

			PriteTra.Common.QueryResult selected = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);
			if (selected.Count > 0)
			{
				// The typed loop variable casts each selected item to EHR_RUS_DGU0H3GBK1 and
				// throws InvalidCastException on any other type, matching the explicit casts in
				// the other two handlers.
				foreach (EHR_RUS_DGU0H3GBK1 directoryItem in selected)
				{
					(VimisSectionInformation.VimisViolationZoneLocContrs.AddNewChild() as VIMIS_VIOLATION_ZONE_LOC_CONTR).EhrRusDgu0h3gbk1 = directoryItem;
				}
				SetDirty();
				VimisViolationZoneLocContrsVCLibListView.RefreshData();
			}
		}

		/// <summary>
		/// components is released only when disposing is true and it is not null; base.Dispose runs
		/// in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while all properties are set and resumed at the end. The link boxes
		/// at the top are anchored to the top, and the lower fields are anchored to the bottom, so
		/// the tab control stretches between them when the form grows beyond its 701 by 417
		/// minimum. LeftVentrEjectFractionDbcNumBox is limited to 0 to 100.
		/// </summary>
		private void InitializeComponent()
		{
			this.ONMKDescriptionLabel = new Label();
			this.EhrRusC42001Label = new Label();
			this.EhrRusMas7stea9tLabel = new Label();
			this.EhrRusVimisssz16Label = new Label();
			this.EhrRusVimisssz17Label = new Label();
			this.VimisEcgDatasDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.SpotSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.ONMKDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusMas7stea9tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusVimisssz16VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusVimisssz17VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new TabControl();
			this.EKGDataTabPage = new TabPage();
			this.label1 = new Label();
			this.EchoKGDataTabPage = new TabPage();
			this.splitContainer1 = new SplitContainer();
			this.VimisTypeLocalContractilitysVCLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.VimisTypeLocalContractilitysLabel = new Label();
			this.VimisViolationZoneLocContrsVCLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.VimisViolationZoneLocContrsLabel = new Label();
			this.LeftVentrEjectFractionDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.LeftVentrEjectFractionLabel = new Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.EKGDataTabPage.SuspendLayout();
			this.EchoKGDataTabPage.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ONMKDescriptionLabel
			// 
			this.ONMKDescriptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ONMKDescriptionLabel.AutoSize = true;
			this.ONMKDescriptionLabel.BackColor = Color.Transparent;
			this.ONMKDescriptionLabel.Location = new Point(3, 318);
			this.ONMKDescriptionLabel.Name = "ONMKDescriptionLabel";
			this.ONMKDescriptionLabel.Size = new Size(352, 13);
			this.ONMKDescriptionLabel.TabIndex = 8;
			this.ONMKDescriptionLabel.Text = "Описание очага ОНМК (при выполнении КТ/МРТ головного мозга):";
			// 
			// EhrRusC42001Label
			// 
			this.EhrRusC42001Label.AutoSize = true;
			this.EhrRusC42001Label.BackColor = Color.Transparent;
			this.EhrRusC42001Label.Location = new Point(3, 11);
			this.EhrRusC42001Label.Name = "EhrRusC42001Label";
			this.EhrRusC42001Label.Size = new Size(220, 13);
			this.EhrRusC42001Label.TabIndex = 10;
			this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
			// 
			// EhrRusMas7stea9tLabel
			// 
			this.EhrRusMas7stea9tLabel.AutoSize = true;
			this.EhrRusMas7stea9tLabel.BackColor = Color.Transparent;
			this.EhrRusMas7stea9tLabel.Location = new Point(4, 37);
			this.EhrRusMas7stea9tLabel.Name = "EhrRusMas7stea9tLabel";
			this.EhrRusMas7stea9tLabel.Size = new Size(136, 13);
			this.EhrRusMas7stea9tLabel.TabIndex = 12;
			this.EhrRusMas7stea9tLabel.Text = "BI-RADS классификация:";
			// 
			// EhrRusVimisssz16Label
			// 
			this.EhrRusVimisssz16Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusVimisssz16Label.AutoSize = true;
			this.EhrRusVimisssz16Label.BackColor = Color.Transparent;
			this.EhrRusVimisssz16Label.Location = new Point(4, 367);
			this.EhrRusVimisssz16Label.Name = "EhrRusVimisssz16Label";
			this.EhrRusVimisssz16Label.Size = new Size(360, 13);
			this.EhrRusVimisssz16Label.TabIndex = 14;
			this.EhrRusVimisssz16Label.Text = "Оценка очага инсульта с помощью шкалы ASPECTS (интерпретация)";
			// 
			// EhrRusVimisssz17Label
			// 
			this.EhrRusVimisssz17Label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusVimisssz17Label.AutoSize = true;
			this.EhrRusVimisssz17Label.BackColor = Color.Transparent;
			this.EhrRusVimisssz17Label.Location = new Point(4, 393);
			this.EhrRusVimisssz17Label.Name = "EhrRusVimisssz17Label";
			this.EhrRusVimisssz17Label.Size = new Size(343, 13);
			this.EhrRusVimisssz17Label.TabIndex = 16;
			this.EhrRusVimisssz17Label.Text = "Описание типа геморрагической трансформации мозговой ткани";
			// 
			// VimisEcgDatasDbcListView2
			// 
			this.VimisEcgDatasDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.VimisEcgDatasDbcListView2.CanOpenObjects = false;
			this.VimisEcgDatasDbcListView2.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			this.VimisEcgDatasDbcListView2.FullRowSelect = true;
			this.VimisEcgDatasDbcListView2.GridLines = true;
			this.VimisEcgDatasDbcListView2.HideSelection = false;
			this.VimisEcgDatasDbcListView2.Location = new Point(6, 21);
			this.VimisEcgDatasDbcListView2.MultiSelect = false;
			this.VimisEcgDatasDbcListView2.Name = "VimisEcgDatasDbcListView2";
			this.VimisEcgDatasDbcListView2.SelectedObject = null;
			this.VimisEcgDatasDbcListView2.ShowItemToolTips = true;
			this.VimisEcgDatasDbcListView2.Size = new Size(667, 169);
			this.VimisEcgDatasDbcListView2.StyleType = null;
			this.VimisEcgDatasDbcListView2.TabIndex = 0;
			this.VimisEcgDatasDbcListView2.UseCompatibleStateImageBehavior = false;
			this.VimisEcgDatasDbcListView2.View = View.Details;
			this.VimisEcgDatasDbcListView2.ViewFilter = null;
			this.VimisEcgDatasDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisEcgDatasDbcListView2_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Идентификатор";
			this.columnHeader1.Width = 108;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование из справочника";
			this.columnHeader2.Width = 298;
			// 
			// SpotSignDbcCheckBox
			// 
			this.SpotSignDbcCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.SpotSignDbcCheckBox.AutoSize = true;
			this.SpotSignDbcCheckBox.BackColor = Color.Transparent;
			this.SpotSignDbcCheckBox.Location = new Point(6, 289);
			this.SpotSignDbcCheckBox.Name = "SpotSignDbcCheckBox";
			this.SpotSignDbcCheckBox.Size = new Size(558, 17);
			this.SpotSignDbcCheckBox.TabIndex = 3;
			this.SpotSignDbcCheckBox.Text = "Наличие контрастного усиления в области ВМГ («spot sign») (при выполнении КТ/МРТ головного мозга)";
			this.SpotSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// ONMKDescriptionDbcTextBox
			// 
			this.ONMKDescriptionDbcTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ONMKDescriptionDbcTextBox.Location = new Point(371, 312);
			this.ONMKDescriptionDbcTextBox.Multiline = true;
			this.ONMKDescriptionDbcTextBox.Name = "ONMKDescriptionDbcTextBox";
			this.ONMKDescriptionDbcTextBox.ScrollBars = ScrollBars.Vertical;
			this.ONMKDescriptionDbcTextBox.Size = new Size(323, 46);
			this.ONMKDescriptionDbcTextBox.TabIndex = 4;
			// 
			// EhrRusC42001VCLibLinkBox
			// 
			this.EhrRusC42001VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusC42001VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusC42001VCLibLinkBox.EnteredText = "";
			this.EhrRusC42001VCLibLinkBox.Location = new Point(266, 8);
			this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
			this.EhrRusC42001VCLibLinkBox.Size = new Size(428, 20);
			this.EhrRusC42001VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusMas7stea9tVCLibLinkBox
			// 
			this.EhrRusMas7stea9tVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusMas7stea9tVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusMas7stea9tVCLibLinkBox.EnteredText = "";
			this.EhrRusMas7stea9tVCLibLinkBox.Location = new Point(266, 36);
			this.EhrRusMas7stea9tVCLibLinkBox.Name = "EhrRusMas7stea9tVCLibLinkBox";
			this.EhrRusMas7stea9tVCLibLinkBox.Size = new Size(428, 20);
			this.EhrRusMas7stea9tVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusVimisssz16VCLibLinkBox
			// 
			this.EhrRusVimisssz16VCLibLinkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusVimisssz16VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusVimisssz16VCLibLinkBox.EnteredText = "";
			this.EhrRusVimisssz16VCLibLinkBox.Location = new Point(371, 364);
			this.EhrRusVimisssz16VCLibLinkBox.Name = "EhrRusVimisssz16VCLibLinkBox";
			this.EhrRusVimisssz16VCLibLinkBox.Size = new Size(323, 20);
			this.EhrRusVimisssz16VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusVimisssz17VCLibLinkBox
			// 
			this.EhrRusVimisssz17VCLibLinkBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.EhrRusVimisssz17VCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			this.EhrRusVimisssz17VCLibLinkBox.EnteredText = "";
			this.EhrRusVimisssz17VCLibLinkBox.Location = new Point(371, 390);
			this.EhrRusVimisssz17VCLibLinkBox.Name = "EhrRusVimisssz17VCLibLinkBox";
			this.EhrRusVimisssz17VCLibLinkBox.Size = new Size(323, 20);
			this.EhrRusVimisssz17VCLibLinkBox.TabIndex = 6;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.EKGDataTabPage);
			this.tabControl1.Controls.Add(this.EchoKGDataTabPage);
			this.tabControl1.Location = new Point(7, 62);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(687, 222);
			this.tabControl1.TabIndex = 2;
			// 
			// EKGDataTabPage
			// 
			this.EKGDataTabPage.Controls.Add(this.VimisEcgDatasDbcListView2);
			this.EKGDataTabPage.Controls.Add(this.label1);
			this.EKGDataTabPage.Location = new Point(4, 22);
			this.EKGDataTabPage.Name = "EKGDataTabPage";
			this.EKGDataTabPage.Padding = new Padding(3);
			this.EKGDataTabPage.Size = new Size(679, 196);
			this.EKGDataTabPage.TabIndex = 0;
			this.EKGDataTabPage.Text = "Данные при выполнении электрокардиографии";
			this.EKGDataTabPage.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 5);
			this.label1.Name = "label1";
			this.label1.Size = new Size(200, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Тип ишемического изменения на ЭКГ";
			// 
			// EchoKGDataTabPage
			// 
			this.EchoKGDataTabPage.Controls.Add(this.splitContainer1);
			this.EchoKGDataTabPage.Controls.Add(this.LeftVentrEjectFractionDbcNumBox);
			this.EchoKGDataTabPage.Controls.Add(this.LeftVentrEjectFractionLabel);
			this.EchoKGDataTabPage.Location = new Point(4, 22);
			this.EchoKGDataTabPage.Name = "EchoKGDataTabPage";
			this.EchoKGDataTabPage.Padding = new Padding(3);
			this.EchoKGDataTabPage.Size = new Size(679, 196);
			this.EchoKGDataTabPage.TabIndex = 1;
			this.EchoKGDataTabPage.Text = "Данные при выполнении эхокардиографии (ЭхоКГ)";
			this.EchoKGDataTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.splitContainer1.Location = new Point(3, 32);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.VimisTypeLocalContractilitysVCLibListView);
			this.splitContainer1.Panel1.Controls.Add(this.VimisTypeLocalContractilitysLabel);
			this.splitContainer1.Panel2.Controls.Add(this.VimisViolationZoneLocContrsVCLibListView);
			this.splitContainer1.Panel2.Controls.Add(this.VimisViolationZoneLocContrsLabel);
			this.splitContainer1.Size = new Size(670, 159);
			this.splitContainer1.SplitterDistance = 335;
			this.splitContainer1.TabIndex = 11;
			// 
			// VimisTypeLocalContractilitysVCLibListView
			// 
			this.VimisTypeLocalContractilitysVCLibListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.VimisTypeLocalContractilitysVCLibListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader3, this.columnHeader4 });
			this.VimisTypeLocalContractilitysVCLibListView.FullRowSelect = true;
			this.VimisTypeLocalContractilitysVCLibListView.GridLines = true;
			this.VimisTypeLocalContractilitysVCLibListView.HideSelection = false;
			this.VimisTypeLocalContractilitysVCLibListView.Location = new Point(3, 22);
			this.VimisTypeLocalContractilitysVCLibListView.MultiSelect = false;
			this.VimisTypeLocalContractilitysVCLibListView.Name = "VimisTypeLocalContractilitysVCLibListView";
			this.VimisTypeLocalContractilitysVCLibListView.SelectedObject = null;
			this.VimisTypeLocalContractilitysVCLibListView.ShowItemToolTips = true;
			this.VimisTypeLocalContractilitysVCLibListView.Size = new Size(329, 134);
			this.VimisTypeLocalContractilitysVCLibListView.StyleType = null;
			this.VimisTypeLocalContractilitysVCLibListView.TabIndex = 0;
			this.VimisTypeLocalContractilitysVCLibListView.UseCompatibleStateImageBehavior = false;
			this.VimisTypeLocalContractilitysVCLibListView.View = View.Details;
			this.VimisTypeLocalContractilitysVCLibListView.ViewFilter = null;
			this.VimisTypeLocalContractilitysVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisTypeLocalContractilitysVCLibListView_OnAdd);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Идентификатор";
			this.columnHeader3.Width = 107;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Наименование из справочника";
			this.columnHeader4.Width = 186;
			// 
			// VimisTypeLocalContractilitysLabel
			// 
			this.VimisTypeLocalContractilitysLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.VimisTypeLocalContractilitysLabel.AutoSize = true;
			this.VimisTypeLocalContractilitysLabel.BackColor = Color.Transparent;
			this.VimisTypeLocalContractilitysLabel.Location = new Point(4, 6);
			this.VimisTypeLocalContractilitysLabel.Name = "VimisTypeLocalContractilitysLabel";
			this.VimisTypeLocalContractilitysLabel.Size = new Size(161, 13);
			this.VimisTypeLocalContractilitysLabel.TabIndex = 8;
			this.VimisTypeLocalContractilitysLabel.Text = "Вид локальной сократимости:";
			// 
			// VimisViolationZoneLocContrsVCLibListView
			// 
			this.VimisViolationZoneLocContrsVCLibListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.VimisViolationZoneLocContrsVCLibListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader5, this.columnHeader6 });
			this.VimisViolationZoneLocContrsVCLibListView.FullRowSelect = true;
			this.VimisViolationZoneLocContrsVCLibListView.GridLines = true;
			this.VimisViolationZoneLocContrsVCLibListView.HideSelection = false;
			this.VimisViolationZoneLocContrsVCLibListView.Location = new Point(3, 22);
			this.VimisViolationZoneLocContrsVCLibListView.MultiSelect = false;
			this.VimisViolationZoneLocContrsVCLibListView.Name = "VimisViolationZoneLocContrsVCLibListView";
			this.VimisViolationZoneLocContrsVCLibListView.SelectedObject = null;
			this.VimisViolationZoneLocContrsVCLibListView.ShowItemToolTips = true;
			this.VimisViolationZoneLocContrsVCLibListView.Size = new Size(325, 134);
			this.VimisViolationZoneLocContrsVCLibListView.StyleType = null;
			this.VimisViolationZoneLocContrsVCLibListView.TabIndex = 0;
			this.VimisViolationZoneLocContrsVCLibListView.UseCompatibleStateImageBehavior = false;
			this.VimisViolationZoneLocContrsVCLibListView.View = View.Details;
			this.VimisViolationZoneLocContrsVCLibListView.ViewFilter = null;
			this.VimisViolationZoneLocContrsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisViolationZoneLocContrsVCLibListView_OnAdd);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Идентификатор";
			this.columnHeader5.Width = 108;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование из справочника";
			this.columnHeader6.Width = 186;
			// 
			// VimisViolationZoneLocContrsLabel
			// 
			this.VimisViolationZoneLocContrsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.VimisViolationZoneLocContrsLabel.AutoSize = true;
			this.VimisViolationZoneLocContrsLabel.BackColor = Color.Transparent;
			this.VimisViolationZoneLocContrsLabel.Location = new Point(3, 6);
			this.VimisViolationZoneLocContrsLabel.Name = "VimisViolationZoneLocContrsLabel";
			this.VimisViolationZoneLocContrsLabel.Size = new Size(225, 13);
			this.VimisViolationZoneLocContrsLabel.TabIndex = 8;
			this.VimisViolationZoneLocContrsLabel.Text = "Зона нарушения локальной сократимости:";
			// 
			// LeftVentrEjectFractionDbcNumBox
			// 
			this.LeftVentrEjectFractionDbcNumBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.LeftVentrEjectFractionDbcNumBox.Location = new Point(212, 6);
			this.LeftVentrEjectFractionDbcNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.LeftVentrEjectFractionDbcNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.LeftVentrEjectFractionDbcNumBox.Name = "LeftVentrEjectFractionDbcNumBox";
			this.LeftVentrEjectFractionDbcNumBox.Size = new Size(72, 20);
			this.LeftVentrEjectFractionDbcNumBox.TabIndex = 0;
			// 
			// LeftVentrEjectFractionLabel
			// 
			this.LeftVentrEjectFractionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.LeftVentrEjectFractionLabel.AutoSize = true;
			this.LeftVentrEjectFractionLabel.BackColor = Color.Transparent;
			this.LeftVentrEjectFractionLabel.Location = new Point(7, 9);
			this.LeftVentrEjectFractionLabel.Name = "LeftVentrEjectFractionLabel";
			this.LeftVentrEjectFractionLabel.Size = new Size(199, 13);
			this.LeftVentrEjectFractionLabel.TabIndex = 8;
			this.LeftVentrEjectFractionLabel.Text = "Фракция выброса левого желудочка:";
			// 
			// VimisSectionInformationForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.SpotSignDbcCheckBox);
			this.Controls.Add(this.ONMKDescriptionLabel);
			this.Controls.Add(this.ONMKDescriptionDbcTextBox);
			this.Controls.Add(this.EhrRusC42001Label);
			this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
			this.Controls.Add(this.EhrRusMas7stea9tLabel);
			this.Controls.Add(this.EhrRusMas7stea9tVCLibLinkBox);
			this.Controls.Add(this.EhrRusVimisssz16VCLibLinkBox);
			this.Controls.Add(this.EhrRusVimisssz17Label);
			this.Controls.Add(this.EhrRusVimisssz17VCLibLinkBox);
			this.Controls.Add(this.EhrRusVimisssz16Label);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new Size(701, 417);
			this.Name = "VimisSectionInformationForm";
			this.Size = new Size(701, 417);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.EKGDataTabPage.ResumeLayout(false);
			this.EKGDataTabPage.PerformLayout();
			this.EchoKGDataTabPage.ResumeLayout(false);
			this.EchoKGDataTabPage.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
