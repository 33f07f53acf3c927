/*
 * Edits one contract template file record: its contract template, document type, priority, a
 * single attached report file and the medical services linked to it. CustomInitControls binds the
 * controls to entity attributes, and RefreshData syncs the parts that are not bound. RefreshData
 * fills the format combo box when it is empty, selects the stored format and enables the file
 * buttons based on whether content exists. The internalUpdate flag stops that programmatic
 * selection from reaching the format-change handler, which would otherwise discard the file.
 * Adding services opens a multi-select list that hides the services already linked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Entities;
using AKUZ.Entities;
using SD = VCLib.SDProcessing;
using PriteTra.Client;
using VCLib.Client;

namespace AKUZ.Client
{
	public class ContractTemplateFileForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set only while RefreshData selects the stored format, so
		/// FormatComboBox_SelectedIndexChanged returns early instead of clearing the attached file.
		/// </summary>
		private bool internalUpdate = false;

		private PriteTra.UI.VCLibLinkBox ContractTemplateAKUZLinkBox;
		private PriteTra.UI.DbcComboBoxTbl DocTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label ContractTemplateLabel;
		private System.Windows.Forms.Label DocTypeLabel;
		private System.Windows.Forms.GroupBox FileGroupBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcComboBoxTbl FormatComboBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStrip FileToolStrip;
		private System.Windows.Forms.ToolStripButton AddToolStripButton;
		private System.Windows.Forms.ToolStripButton PropertyToolStripButton;
		private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox FileNameDbcTextBox;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
		private PriteTra.UI.DbcNumBox PriorityNumBox;
		private System.Windows.Forms.Label PriorityLabel;
		private System.Windows.Forms.GroupBox MedicalServicesGroupBox;
		private PriteTra.UI.VCLibListView ServicesAkuzListView;
		private System.Windows.Forms.ColumnHeader CodeColumnHeader;
		private System.Windows.Forms.ColumnHeader ServiceNameColumnHeader;
		private System.Windows.Forms.ColumnHeader ServiceTypeColumnHeader;
		private System.Windows.Forms.LinkLabel DelServiceLinkLabel;
		private System.Windows.Forms.LinkLabel AddServiceLinkLabel;

		#region constructors ...

		public ContractTemplateFileForm()
		{
			InitializeComponent();
		}
		#endregion
		#region Accessor

		/// <summary>
		/// Casts the bound object on every access, so the form works only when DataObjectAtPath is
		/// a CONTRACT_TEMPLATE_FILE.
		/// </summary>
		private AKUZ.Entities.CONTRACT_TEMPLATE_FILE ContractTemplateFile
		{
			get
			{
				return (AKUZ.Entities.CONTRACT_TEMPLATE_FILE)this.DataObjectAtPath;
			}
		}

		#endregion

		#region DataForm methods ...

		/// <summary>
		/// Переопределяемый метод для инициализации элементов управления формой
		/// </summary>
		protected override void CustomInitControls()
		{
			ContractTemplateAKUZLinkBox.SetDataPath(CONTRACT_TEMPLATE_FILE.sipContractTemplate);
			Connect(ContractTemplateAKUZLinkBox);

			DocTypeDbcComboBoxTbl.SetDataPath(CONTRACT_TEMPLATE_FILE.sichDocType);
			Connect(DocTypeDbcComboBoxTbl);

			// The file name and description are bound through attribute ids taken from
			// VCLib.Entities.FILE rather than from CONTRACT_TEMPLATE_FILE.
			FileNameDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaName);
			Connect(FileNameDbcTextBox);

			DescriptionDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaFileDescription);
			Connect(DescriptionDbcTextBox);

			PriorityNumBox.SetDataPath(CONTRACT_TEMPLATE_FILE.siaPriority);
			Connect(PriorityNumBox);

			ServicesAkuzListView.SetDataPath(CONTRACT_TEMPLATE_FILE.sicMedicalServiceContractTemplates);
			// The three paths feed the Code, Name and Type columns in the order of the column
			// headers, each read through the linked MEDICAL_SERVICE.
			ServicesAkuzListView.Attributes = new PathsList()
			{
				new Path(MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaCode),
				new Path(MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaName),
				new Path(MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName)
			};
			ServicesAkuzListView.SetAddButton(this.AddServiceLinkLabel);
			ServicesAkuzListView.SetDelButton(this.DelServiceLinkLabel);
			// Rows are sorted by the linked service's code.
			ServicesAkuzListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaCode), false));
			Connect(ServicesAkuzListView);
			ServicesAkuzListView.DeleteWithoutConfirming = false;
			ServicesAkuzListView.SmallImageList = null;
		} //End of CustomInitControls()

		/// <summary>
		/// Переопределяемый метод обновления данных формы.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			// The format list is queried only while the combo box has no items, so later refreshes
			// reuse it and only re-enable the buttons.
			if (this.FormatComboBox.Items.Count == 0)
			{
				Query query = new Query("VCLib.ReportFileFormat");
				query.ReturnAttributes.Add(ReportFileFormat.siaName);
				query.ReturnAttributes.Add(ReportFileFormat.siaHandlerName);
				QueryResult qr = query.Run();

				FormatComboBox.FillComboBoxWithBaseObjects(qr, new Path(ReportFileFormat.siaName));

				if (ContractTemplateFile.ReportFileFormat != null)
				{
					// Finds the item whose object equals the stored format; the finally block
					// resets the flag even if the selection change throws.
					for (int i = 0; i < FormatComboBox.Items.Count; i++)
					{
						DbcComboBoxItem item = (DbcComboBoxItem)FormatComboBox.Items[i];
						if (ContractTemplateFile.ReportFileFormat.EqualsTo((BaseObject)item.Object))
						{
							try
							{
								internalUpdate = true;
								FormatComboBox.SelectedIndex = i;
							}
							finally
							{
								internalUpdate = false;
							}
							break;
						}
					}
				}
			}

			// Add is enabled only when there is no content, and Open and Delete only when there
			// is, so a record carries at most one file through this UI.
			bool isContentNull = ContractTemplateFile.Content.IsNull;

			AddToolStripButton.Enabled = isContentNull;
			PropertyToolStripButton.Enabled = !isContentNull;
			DeleteToolStripButton.Enabled = !isContentNull;
		}

		#endregion

		#region private methods ...

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Requests the format's name and handler name with the record so that ReportFileFormat
			// is loaded when RefreshData and AddToolStripButton_Click read it.
			PathsCollection collection = base.GetRequiredAttributes(context);

			collection.Add(new Path(
				CONTRACT_TEMPLATE_FILE.sipReportFileFormat, ReportFileFormat.siaName));

			collection.Add(new Path(
				CONTRACT_TEMPLATE_FILE.sipReportFileFormat, ReportFileFormat.siaHandlerName));

			return collection;
		}
		#endregion

		#region другие обработчики событий

		private void DeleteToolStripButton_Click(object sender, EventArgs e)
		{
			// Clears the name, description and content together, then refreshes so Add becomes the
			// only enabled file button.
			ContractTemplateFile.Name.IsNull = true;
			ContractTemplateFile.FileDescription.IsNull = true;
			ContractTemplateFile.SetContent((byte[])null, null);
			RefreshData();
		} //End of DeleteToolStripButton_Click

		private void PropertyToolStripButton_Click(object sender, EventArgs e)
		{
			// Opens the stored bytes under the stored file name through ClientFile.OpenFileSimple.
			ClientFile.OpenFileSimple(ContractTemplateFile.Name.Value, 
				(byte[])ContractTemplateFile.Content.Value, null, false, false);
		} //End of PropertyToolStripButton_Click

		private void AddToolStripButton_Click(object sender, EventArgs e)
		{
            // A format is required first because the dialog's extension filter is built from it by
            // Utils.GetReportFileExtension.
            if (ContractTemplateFile.ReportFileFormat == null)
            {
                MessageBox.Show("Выберите формат отчета", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Multiselect = false;
				openFileDialog.Title = "Выберите шаблон отчета договора";
				openFileDialog.SupportMultiDottedExtensions = true;
				openFileDialog.Filter = Utils.GetReportFileExtension(ContractTemplateFile.ReportFileFormat);

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Only the file name without its directory is stored, the description defaults
					// to that name, and the whole file is read into memory as content. SetDirty
					// marks the record changed before RefreshData swaps the button states.
					ContractTemplateFile.Name.Value = System.IO.Path.GetFileName(openFileDialog.FileName);
					ContractTemplateFile.FileDescription.Value = ContractTemplateFile.Name.Value;
					ContractTemplateFile.SetContent(System.IO.File.ReadAllBytes(openFileDialog.FileName), null);
					SetDirty();
					RefreshData();
				}
			}
		}

		private void FormatComboBox_SelectedIndexChanged(object sender,System.EventArgs e)
		{
			// Ignores selections made by RefreshData itself.
			if (internalUpdate)
				return;

			DbcComboBoxItem item = (DbcComboBoxItem)FormatComboBox.SelectedItem;

			VCLib.Entities.ReportFileFormat format = item.Object as VCLib.Entities.ReportFileFormat;
			// A different format invalidates the attached file, which was picked with the previous
			// format's filter, so the file is cleared. Reselecting the same format keeps it.
			if (!format.EqualsTo(ContractTemplateFile.ReportFileFormat))
			{
				ContractTemplateFile.ReportFileFormat = format;

				ContractTemplateFile.Name.IsNull = true;
				ContractTemplateFile.FileDescription.IsNull = true;
				ContractTemplateFile.SetContent((byte[])null, null);
				RefreshData();
			}
		}

		private void ServicesAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The fetch attributes are the list view's required attributes under the
			// linked-service path, so the chosen services arrive with the code, name and type the
			// columns need.
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.MEDICAL_SERVICE";
			parameters.AutoSelectNewObject = true;
			parameters.Caption = "Выберите медицинскую услугу";
			parameters.FetchAttributes = ServicesAkuzListView.GetRequiredAttributes(null).GetCollection(
				new Path(CONTRACT_TEMPLATE_FILE.sicMedicalServiceContractTemplates, MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService));

			// When services are already linked, a hidden NotIn filter on their primary keys hides
			// them from the picker. For example, with linked keys 5 and 9, only services other
			// than 5 and 9 are offered. With no links, no filter is built.
			if (ContractTemplateFile.MedicalServiceContractTemplates.Count > 0)
			{
				LexemList collection = new LexemList(ContractTemplateFile.MedicalServiceContractTemplates.Count);
				foreach (MEDICAL_SERVICE_CONTRACT_TEMPLATE item in ContractTemplateFile.MedicalServiceContractTemplates)
				{
					collection.Add(new ConstOperand(item.MedicalService.PrimaryKey));
				}
				parameters.HiddenFilterLexem = new Criterion(
					MEDICAL_SERVICE.siaMedicalServiceID,
					collection,
					CriterionOperator.NotIn,
					true);
			}

			// Each selected service becomes a new child link record and is added to e.DataObjects
			// so the list view receives it.
			foreach(MEDICAL_SERVICE medicalService in OpenListProcess.OpenListModalMultiSelect(parameters))
			{
				AKUZ.Entities.MEDICAL_SERVICE_CONTRACT_TEMPLATE item =
					(AKUZ.Entities.MEDICAL_SERVICE_CONTRACT_TEMPLATE)
					ContractTemplateFile.MedicalServiceContractTemplates.AddNewChild();

				item.MedicalService = medicalService;
				e.DataObjects.Add(item);
			}						
		}

		private void ServicesAkuzListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.MEDICAL_SERVICE_CONTRACT_TEMPLATE item =
				(AKUZ.Entities.MEDICAL_SERVICE_CONTRACT_TEMPLATE)ServicesAkuzListView.SelectedObject;

			// Opens a clone of the linked service rather than the instance held by the link,
			// passing the list view's form context and the path to the linked service.
			OpenFormProcess.Run(item.MedicalService.Clone(), true, ServicesAkuzListView.FormContext, this, 
				new Path(CONTRACT_TEMPLATE_FILE.sicMedicalServiceContractTemplates, MEDICAL_SERVICE_CONTRACT_TEMPLATE.sipMedicalService));
			e.DataObjects.Add(item);
		}
		#endregion events

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on explicit disposal, not on finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractTemplateFileForm));
			this.ContractTemplateLabel = new System.Windows.Forms.Label();
			this.DocTypeLabel = new System.Windows.Forms.Label();
			this.ContractTemplateAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.FileGroupBox = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.FormatComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label2 = new System.Windows.Forms.Label();
			this.FileToolStrip = new System.Windows.Forms.ToolStrip();
			this.AddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PropertyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.label3 = new System.Windows.Forms.Label();
			this.FileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PriorityNumBox = new PriteTra.UI.DbcNumBox();
			this.PriorityLabel = new System.Windows.Forms.Label();
			this.MedicalServicesGroupBox = new System.Windows.Forms.GroupBox();
			this.ServicesAkuzListView = new PriteTra.UI.VCLibListView();
			this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ServiceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ServiceTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DelServiceLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddServiceLinkLabel = new System.Windows.Forms.LinkLabel();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.FileGroupBox.SuspendLayout();
			this.FileToolStrip.SuspendLayout();
			this.MedicalServicesGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContractTemplateLabel
			// 
			this.ContractTemplateLabel.AutoSize = true;
			this.ContractTemplateLabel.Location = new System.Drawing.Point(12, 10);
			this.ContractTemplateLabel.Name = "ContractTemplateLabel";
			this.ContractTemplateLabel.Size = new System.Drawing.Size(99, 13);
			this.ContractTemplateLabel.TabIndex = 0;
			this.ContractTemplateLabel.Text = "Шаблон договора:";
			// 
			// DocTypeLabel
			// 
			this.DocTypeLabel.AutoSize = true;
			this.DocTypeLabel.Location = new System.Drawing.Point(12, 36);
			this.DocTypeLabel.Name = "DocTypeLabel";
			this.DocTypeLabel.Size = new System.Drawing.Size(29, 13);
			this.DocTypeLabel.TabIndex = 2;
			this.DocTypeLabel.Text = "Тип:";
			// 
			// ContractTemplateAKUZLinkBox
			// 
			this.ContractTemplateAKUZLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ContractTemplateAKUZLinkBox.EnteredText = "";
			this.ContractTemplateAKUZLinkBox.ForceReadOnly = true;
			this.ContractTemplateAKUZLinkBox.Location = new System.Drawing.Point(117, 10);
			this.ContractTemplateAKUZLinkBox.Name = "ContractTemplateAKUZLinkBox";
			this.ContractTemplateAKUZLinkBox.Size = new System.Drawing.Size(277, 20);
			this.ContractTemplateAKUZLinkBox.TabIndex = 1;
			// 
			// DocTypeDbcComboBoxTbl
			// 
			this.DocTypeDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DocTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DocTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocTypeDbcComboBoxTbl.Editing = false;
			this.DocTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.DocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(117, 36);
			this.DocTypeDbcComboBoxTbl.Name = "DocTypeDbcComboBoxTbl";
			this.DocTypeDbcComboBoxTbl.ParentControl = null;
			this.DocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(277, 21);
			this.DocTypeDbcComboBoxTbl.TabIndex = 3;
			// 
			// FileGroupBox
			// 
			this.FileGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FileGroupBox.Controls.Add(this.label1);
			this.FileGroupBox.Controls.Add(this.FormatComboBox);
			this.FileGroupBox.Controls.Add(this.label2);
			this.FileGroupBox.Controls.Add(this.FileToolStrip);
			this.FileGroupBox.Controls.Add(this.label3);
			this.FileGroupBox.Controls.Add(this.FileNameDbcTextBox);
			this.FileGroupBox.Controls.Add(this.DescriptionDbcTextBox);
			this.FileGroupBox.Location = new System.Drawing.Point(0, 86);
			this.FileGroupBox.Name = "FileGroupBox";
			this.FileGroupBox.Size = new System.Drawing.Size(406, 103);
			this.FileGroupBox.TabIndex = 6;
			this.FileGroupBox.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Формат:";
			// 
			// FormatComboBox
			// 
			this.FormatComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FormatComboBox.Editing = false;
			this.FormatComboBox.Location = new System.Drawing.Point(82, 21);
			this.FormatComboBox.Name = "FormatComboBox";
			this.FormatComboBox.ParentControl = null;
			this.FormatComboBox.Size = new System.Drawing.Size(234, 21);
			this.FormatComboBox.TabIndex = 1;
			this.FormatComboBox.SelectedIndexChanged += new System.EventHandler(this.FormatComboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(67, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Имя файла:";
			// 
			// FileToolStrip
			// 
			this.FileToolStrip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.FileToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.FileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripButton,
            this.PropertyToolStripButton,
            this.DeleteToolStripButton});
			this.FileToolStrip.Location = new System.Drawing.Point(319, 20);
			this.FileToolStrip.Name = "FileToolStrip";
			this.FileToolStrip.Size = new System.Drawing.Size(81, 25);
			this.FileToolStrip.TabIndex = 2;
			this.FileToolStrip.Text = "FileActionsToolStrip";
			// 
			// AddToolStripButton
			// 
			this.AddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AddToolStripButton.Image")));
			this.AddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddToolStripButton.Name = "AddToolStripButton";
			this.AddToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.AddToolStripButton.Text = "Добавить";
			this.AddToolStripButton.ToolTipText = "Добавить";
			this.AddToolStripButton.Click += new System.EventHandler(this.AddToolStripButton_Click);
			// 
			// PropertyToolStripButton
			// 
			this.PropertyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PropertyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PropertyToolStripButton.Image")));
			this.PropertyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PropertyToolStripButton.Name = "PropertyToolStripButton";
			this.PropertyToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.PropertyToolStripButton.Text = "Свойства";
			this.PropertyToolStripButton.ToolTipText = "Открыть/Редактировать";
			this.PropertyToolStripButton.Click += new System.EventHandler(this.PropertyToolStripButton_Click);
			// 
			// DeleteToolStripButton
			// 
			this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripButton.Image")));
			this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DeleteToolStripButton.Name = "DeleteToolStripButton";
			this.DeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.DeleteToolStripButton.Text = "toolStripButton1";
			this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 77);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Описание:";
			// 
			// FileNameDbcTextBox
			// 
			this.FileNameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FileNameDbcTextBox.Location = new System.Drawing.Point(82, 48);
			this.FileNameDbcTextBox.Name = "FileNameDbcTextBox";
			this.FileNameDbcTextBox.ParentControl = null;
			this.FileNameDbcTextBox.Size = new System.Drawing.Size(318, 20);
			this.FileNameDbcTextBox.TabIndex = 4;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(82, 74);
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.ParentControl = null;
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(318, 20);
			this.DescriptionDbcTextBox.TabIndex = 6;
			// 
			// PriorityNumBox
			// 
			this.PriorityNumBox.Location = new System.Drawing.Point(117, 63);
			this.PriorityNumBox.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.PriorityNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.PriorityNumBox.Name = "PriorityNumBox";
			this.PriorityNumBox.ParentControl = null;
			this.PriorityNumBox.Size = new System.Drawing.Size(44, 20);
			this.PriorityNumBox.TabIndex = 5;
			this.PriorityNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// PriorityLabel
			// 
			this.PriorityLabel.AutoSize = true;
			this.PriorityLabel.Location = new System.Drawing.Point(12, 66);
			this.PriorityLabel.Name = "PriorityLabel";
			this.PriorityLabel.Size = new System.Drawing.Size(64, 13);
			this.PriorityLabel.TabIndex = 4;
			this.PriorityLabel.Text = "Приоритет:";
			// 
			// MedicalServicesGroupBox
			// 
			this.MedicalServicesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServicesGroupBox.Controls.Add(this.ServicesAkuzListView);
			this.MedicalServicesGroupBox.Controls.Add(this.DelServiceLinkLabel);
			this.MedicalServicesGroupBox.Controls.Add(this.AddServiceLinkLabel);
			this.MedicalServicesGroupBox.Location = new System.Drawing.Point(0, 195);
			this.MedicalServicesGroupBox.Name = "MedicalServicesGroupBox";
			this.MedicalServicesGroupBox.Size = new System.Drawing.Size(406, 235);
			this.MedicalServicesGroupBox.TabIndex = 7;
			this.MedicalServicesGroupBox.TabStop = false;
			this.MedicalServicesGroupBox.Text = "Медицинские услуги";
			// 
			// ServicesAkuzListView
			// 
			this.ServicesAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ServicesAkuzListView.BackColor = System.Drawing.SystemColors.Window;
			this.ServicesAkuzListView.CanOpenObjects = false;
			this.ServicesAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.CodeColumnHeader,
						this.ServiceNameColumnHeader,
						this.ServiceTypeColumnHeader});
			this.ServicesAkuzListView.FocusColor = System.Drawing.Color.Azure;
			this.ServicesAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ServicesAkuzListView.FullRowSelect = true;
			this.ServicesAkuzListView.GridLines = true;
			this.ServicesAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ServicesAkuzListView.HideSelection = false;
			this.ServicesAkuzListView.Location = new System.Drawing.Point(6, 33);
			this.ServicesAkuzListView.MultiSelect = false;
			this.ServicesAkuzListView.Name = "ServicesAkuzListView";
			this.ServicesAkuzListView.ParentControl = null;
			this.ServicesAkuzListView.SelectedObject = null;
			this.ServicesAkuzListView.ShowItemToolTips = true;
			this.ServicesAkuzListView.Size = new System.Drawing.Size(394, 196);
			this.ServicesAkuzListView.StyleType = null;
			this.ServicesAkuzListView.TabIndex = 0;
			this.ServicesAkuzListView.UseCompatibleStateImageBehavior = false;
			this.ServicesAkuzListView.View = System.Windows.Forms.View.Details;
			this.ServicesAkuzListView.ViewFilter = null;
			this.ServicesAkuzListView.CanOpenObjects = true;
			this.ServicesAkuzListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesAkuzListView_OnAdd);
			this.ServicesAkuzListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesAkuzListView_OnOpen);
			// 
			// CodeColumnHeader
			// 
			this.CodeColumnHeader.Text = "Код";
			// 
			// ServiceNameColumnHeader
			// 
			this.ServiceNameColumnHeader.Text = "Наименование";
			this.ServiceNameColumnHeader.Width = 260;
			// 
			// ServiceTypeColumnHeader
			// 
			this.ServiceTypeColumnHeader.Text = "Тип";
			// 
			// DelServiceLinkLabel
			// 
			this.DelServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelServiceLinkLabel.AutoSize = true;
			this.DelServiceLinkLabel.Location = new System.Drawing.Point(347, 17);
			this.DelServiceLinkLabel.Name = "DelServiceLinkLabel";
			this.DelServiceLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelServiceLinkLabel.TabIndex = 2;
			this.DelServiceLinkLabel.TabStop = true;
			this.DelServiceLinkLabel.Text = "Удалить";
			// 
			// AddServiceLinkLabel
			// 
			this.AddServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddServiceLinkLabel.AutoSize = true;
			this.AddServiceLinkLabel.Location = new System.Drawing.Point(284, 17);
			this.AddServiceLinkLabel.Name = "AddServiceLinkLabel";
			this.AddServiceLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddServiceLinkLabel.TabIndex = 1;
			this.AddServiceLinkLabel.TabStop = true;
			this.AddServiceLinkLabel.Text = "Добавить";
			// 
			// ContractTemplateFileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MedicalServicesGroupBox);
			this.Controls.Add(this.PriorityLabel);
			this.Controls.Add(this.PriorityNumBox);
			this.Controls.Add(this.FileGroupBox);
			this.Controls.Add(this.ContractTemplateLabel);
			this.Controls.Add(this.ContractTemplateAKUZLinkBox);
			this.Controls.Add(this.DocTypeLabel);
			this.Controls.Add(this.DocTypeDbcComboBoxTbl);
			this.MinimumSize = new System.Drawing.Size(406, 433);
			this.Name = "ContractTemplateFileForm";
			this.Size = new System.Drawing.Size(406, 433);

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.FileGroupBox.ResumeLayout(false);
			this.FileGroupBox.PerformLayout();
			this.FileToolStrip.ResumeLayout(false);
			this.FileToolStrip.PerformLayout();
			this.MedicalServicesGroupBox.ResumeLayout(false);
			this.MedicalServicesGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
