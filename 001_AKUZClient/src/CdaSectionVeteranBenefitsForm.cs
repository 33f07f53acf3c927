/*
 * Form that shows and edits one CDA_SECTION_VETERAN_BENEFITS record. The constructor builds the
 * layout through InitializeComponent. CustomInitControls then binds a list view, a date box and
 * three text boxes to the record's fields by data path, passing each control to Connect. The
 * CdaSectionVeteranBenefits property reads the same record through DataObjectAtPath.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о праве на получение льгот СЭМД.
	/// </summary>
	public class CdaSectionVeteranBenefitsForm : AKUZDataForm
	{
		#region constructors
		// public constructors
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaSectionVeteranBenefitsForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			// Each control has its data path set before it is handed to Connect, and every bound
			// field below follows the same two steps.
			CdaPreferentialCategoryInfosDbcListView2.SetDataPath(CDA_SECTION_VETERAN_BENEFITS.sicCdaPreferentialCategoryInfos);
			Connect(CdaPreferentialCategoryInfosDbcListView2);

			MOInfoDbcTextBox.SetDataPath(CDA_SECTION_VETERAN_BENEFITS.siaMOInfo);
			Connect(MOInfoDbcTextBox);

			DateDocumentIssueVCLibDateBox.SetDataPath(CDA_SECTION_VETERAN_BENEFITS.siaDateDocumentIssue);
			Connect(DateDocumentIssueVCLibDateBox);

			DocSeriesDbcTextBox.SetDataPath(CDA_SECTION_VETERAN_BENEFITS.siaDocSeries);
			Connect(DocSeriesDbcTextBox);

			DocNumberDbcTextBox.SetDataPath(CDA_SECTION_VETERAN_BENEFITS.siaDocNumber);
			Connect(DocNumberDbcTextBox);
		}
		#region private member

		private Label CdaPreferentialCategoryInfosLabel;
		private DbcListView2 CdaPreferentialCategoryInfosDbcListView2;
		private Label MOInfoLabel;
		private DbcTextBox MOInfoDbcTextBox;
		private Label DateDocumentIssueLabel;
		private VCLibDateBox DateDocumentIssueVCLibDateBox;
		private Label DocSeriesLabel;
		private DbcTextBox DocSeriesDbcTextBox;
		private Label DocNumberLabel;
		private DbcTextBox DocNumberDbcTextBox;

		/// <summary>
		/// This is an explicit cast of DataObjectAtPath, so a null value stays null and an object
		/// of another type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_VETERAN_BENEFITS CdaSectionVeteranBenefits
		{
			get { return (CDA_SECTION_VETERAN_BENEFITS)DataObjectAtPath; }
		}
		#endregion

		#region designer

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose( bool disposing )
		{
			// The container created in InitializeComponent is released only when disposing is
			// true, and base.Dispose runs in both cases.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaPreferentialCategoryInfosLabel = new System.Windows.Forms.Label();
			this.MOInfoLabel = new System.Windows.Forms.Label();
			this.DateDocumentIssueLabel = new System.Windows.Forms.Label();
			this.DocSeriesLabel = new System.Windows.Forms.Label();
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.CdaPreferentialCategoryInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.MOInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateDocumentIssueVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPreferentialCategoryInfosLabel
			// 
			this.CdaPreferentialCategoryInfosLabel.AutoSize = true;
			this.CdaPreferentialCategoryInfosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPreferentialCategoryInfosLabel.Location = new System.Drawing.Point(12, 15);
			this.CdaPreferentialCategoryInfosLabel.Name = "CdaPreferentialCategoryInfosLabel";
			this.CdaPreferentialCategoryInfosLabel.Size = new System.Drawing.Size(172, 13);
			this.CdaPreferentialCategoryInfosLabel.TabIndex = 4;
			this.CdaPreferentialCategoryInfosLabel.Text = "Сведения о льготной категории:";
			// 
			// MOInfoLabel
			// 
			this.MOInfoLabel.AutoSize = true;
			this.MOInfoLabel.BackColor = System.Drawing.Color.Transparent;
			this.MOInfoLabel.Location = new System.Drawing.Point(12, 137);
			this.MOInfoLabel.Name = "MOInfoLabel";
			this.MOInfoLabel.Size = new System.Drawing.Size(251, 13);
			this.MOInfoLabel.TabIndex = 6;
			this.MOInfoLabel.Text = "Сведения об организации, выдавшей документ:";
			// 
			// DateDocumentIssueLabel
			// 
			this.DateDocumentIssueLabel.AutoSize = true;
			this.DateDocumentIssueLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateDocumentIssueLabel.Location = new System.Drawing.Point(12, 219);
			this.DateDocumentIssueLabel.Name = "DateDocumentIssueLabel";
			this.DateDocumentIssueLabel.Size = new System.Drawing.Size(467, 13);
			this.DateDocumentIssueLabel.TabIndex = 8;
			this.DateDocumentIssueLabel.Text = "Дата выдачи документа, удостоверяющего право на получение набора социальных услуг" +
    ":";
			// 
			// DocSeriesLabel
			// 
			this.DocSeriesLabel.AutoSize = true;
			this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocSeriesLabel.Location = new System.Drawing.Point(12, 279);
			this.DocSeriesLabel.Name = "DocSeriesLabel";
			this.DocSeriesLabel.Size = new System.Drawing.Size(432, 13);
			this.DocSeriesLabel.TabIndex = 10;
			this.DocSeriesLabel.Text = "Серия документа, удостоверяющего право на получение набора социальных услуг:";
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(12, 340);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(435, 13);
			this.DocNumberLabel.TabIndex = 12;
			this.DocNumberLabel.Text = "Номер документа, удостоверяющего право на получение набора социальных услуг:";
			// 
			// CdaPreferentialCategoryInfosDbcListView2
			// 
			this.CdaPreferentialCategoryInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPreferentialCategoryInfosDbcListView2.CanOpenObjects = true;
			this.CdaPreferentialCategoryInfosDbcListView2.ForceReadOnly = false;
			this.CdaPreferentialCategoryInfosDbcListView2.FullRowSelect = true;
			this.CdaPreferentialCategoryInfosDbcListView2.GridLines = true;
			this.CdaPreferentialCategoryInfosDbcListView2.HideSelection = false;
			this.CdaPreferentialCategoryInfosDbcListView2.Location = new System.Drawing.Point(15, 41);
			this.CdaPreferentialCategoryInfosDbcListView2.Name = "CdaPreferentialCategoryInfosDbcListView2";
			this.CdaPreferentialCategoryInfosDbcListView2.SelectedObject = null;
			this.CdaPreferentialCategoryInfosDbcListView2.ShowItemToolTips = true;
			this.CdaPreferentialCategoryInfosDbcListView2.Size = new System.Drawing.Size(464, 83);
			this.CdaPreferentialCategoryInfosDbcListView2.StyleType = null;
			this.CdaPreferentialCategoryInfosDbcListView2.TabIndex = 5;
			this.CdaPreferentialCategoryInfosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPreferentialCategoryInfosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// MOInfoDbcTextBox
			// 
			this.MOInfoDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MOInfoDbcTextBox.Location = new System.Drawing.Point(15, 166);
			this.MOInfoDbcTextBox.Multiline = true;
			this.MOInfoDbcTextBox.Name = "MOInfoDbcTextBox";
			this.MOInfoDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MOInfoDbcTextBox.Size = new System.Drawing.Size(464, 38);
			this.MOInfoDbcTextBox.TabIndex = 7;
			// 
			// DateDocumentIssueVCLibDateBox
			// 
			this.DateDocumentIssueVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateDocumentIssueVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateDocumentIssueVCLibDateBox.Location = new System.Drawing.Point(15, 246);
			this.DateDocumentIssueVCLibDateBox.Name = "DateDocumentIssueVCLibDateBox";
			this.DateDocumentIssueVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateDocumentIssueVCLibDateBox.TabIndex = 9;
			// 
			// DocSeriesDbcTextBox
			// 
			this.DocSeriesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(15, 304);
			this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
			this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(464, 20);
			this.DocSeriesDbcTextBox.TabIndex = 11;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(15, 365);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(464, 20);
			this.DocNumberDbcTextBox.TabIndex = 13;
			// 
			// CdaSectionVeteranBenefitsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPreferentialCategoryInfosLabel);
			this.Controls.Add(this.CdaPreferentialCategoryInfosDbcListView2);
			this.Controls.Add(this.MOInfoLabel);
			this.Controls.Add(this.MOInfoDbcTextBox);
			this.Controls.Add(this.DateDocumentIssueLabel);
			this.Controls.Add(this.DateDocumentIssueVCLibDateBox);
			this.Controls.Add(this.DocSeriesLabel);
			this.Controls.Add(this.DocSeriesDbcTextBox);
			this.Controls.Add(this.DocNumberLabel);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "CdaSectionVeteranBenefitsForm";
			this.Size = new System.Drawing.Size(496, 404);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
