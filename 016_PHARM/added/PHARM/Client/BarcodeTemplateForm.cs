/*
 * Binds the edit controls of a barcode template to the data of its object. InitializeComponent
 * builds the controls and lays them out as seven label and control pairs in one column.
 * CustomInitControls, the override of the base form's hook, then gives each control its path in
 * BARCODE_TEMPLATE and passes it to Connect. The attribute list is a DbcListView2 in detail view,
 * so its rows come from the path it is given and not from this form's code.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// The form of a BARCODE_TEMPLATE: its name, the entity whose objects it describes, the period and version, the
	/// data format and the list of its attributes (each opens in BarcodeTemplateAttributeForm).
	/// </summary>
	public class BarcodeTemplateForm : PHARMDataForm
	{
		public BarcodeTemplateForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control gets its path before Connect is called on it, and every control repeats
			// this pair of calls, so a new field needs both its SetDataPath and its Connect.
			TemplateNameDbcTextBox.SetDataPath(BARCODE_TEMPLATE.siaTemplateName);
			Connect(TemplateNameDbcTextBox);
			EntityVCLibLinkBox.SetDataPath(BARCODE_TEMPLATE.sipEntity);
			Connect(EntityVCLibLinkBox);
			BeginDateVCLibDateBox.SetDataPath(BARCODE_TEMPLATE.siaBeginDate);
			Connect(BeginDateVCLibDateBox);
			EndDateVCLibDateBox.SetDataPath(BARCODE_TEMPLATE.siaEndDate);
			Connect(EndDateVCLibDateBox);
			VersionNumBox.SetDataPath(BARCODE_TEMPLATE.siaVersion);
			Connect(VersionNumBox);
			DataFormatDbcTextBox.SetDataPath(BARCODE_TEMPLATE.siaDataFormat);
			Connect(DataFormatDbcTextBox);
			BarcodeTemplateAttributesListView.SetDataPath(BARCODE_TEMPLATE.sicBarcodeTemplateAttributes);
			Connect(BarcodeTemplateAttributesListView);
		}

		private void InitializeComponent()
		{
			this.TemplateNameLabel = new System.Windows.Forms.Label();
			this.TemplateNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EntityLabel = new System.Windows.Forms.Label();
			this.EntityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BeginDateLabel = new System.Windows.Forms.Label();
			this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EndDateLabel = new System.Windows.Forms.Label();
			this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.VersionNumBox = new PriteTra.UI.DbcNumBox();
			this.DataFormatLabel = new System.Windows.Forms.Label();
			this.DataFormatDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BarcodeTemplateAttributesLabel = new System.Windows.Forms.Label();
			this.BarcodeTemplateAttributesListView = new PriteTra.UI.DbcListView2();
			this.SuspendLayout();
			// 
			// TemplateNameLabel
			// 
			this.TemplateNameLabel.AutoSize = true;
			this.TemplateNameLabel.Location = new System.Drawing.Point(12, 10);
			this.TemplateNameLabel.Name = "TemplateNameLabel";
			this.TemplateNameLabel.TabIndex = 0;
			this.TemplateNameLabel.Text = "Наименование:";
			// 
			// TemplateNameDbcTextBox
			// 
			this.TemplateNameDbcTextBox.Location = new System.Drawing.Point(130, 7);
			this.TemplateNameDbcTextBox.Name = "TemplateNameDbcTextBox";
			this.TemplateNameDbcTextBox.Size = new System.Drawing.Size(342, 20);
			this.TemplateNameDbcTextBox.TabIndex = 1;
			// 
			// EntityLabel
			// 
			this.EntityLabel.AutoSize = true;
			this.EntityLabel.Location = new System.Drawing.Point(12, 36);
			this.EntityLabel.Name = "EntityLabel";
			this.EntityLabel.TabIndex = 2;
			this.EntityLabel.Text = "Сущность:";
			// 
			// EntityVCLibLinkBox
			// 
			this.EntityVCLibLinkBox.Location = new System.Drawing.Point(130, 33);
			this.EntityVCLibLinkBox.Name = "EntityVCLibLinkBox";
			this.EntityVCLibLinkBox.Size = new System.Drawing.Size(342, 20);
			this.EntityVCLibLinkBox.TabIndex = 3;
			// 
			// BeginDateLabel
			// 
			this.BeginDateLabel.AutoSize = true;
			this.BeginDateLabel.Location = new System.Drawing.Point(12, 62);
			this.BeginDateLabel.Name = "BeginDateLabel";
			this.BeginDateLabel.TabIndex = 4;
			this.BeginDateLabel.Text = "Дата начала:";
			// 
			// BeginDateVCLibDateBox
			// 
			this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(130, 59);
			this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
			this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BeginDateVCLibDateBox.TabIndex = 5;
			// 
			// EndDateLabel
			// 
			this.EndDateLabel.AutoSize = true;
			this.EndDateLabel.Location = new System.Drawing.Point(12, 88);
			this.EndDateLabel.Name = "EndDateLabel";
			this.EndDateLabel.TabIndex = 6;
			this.EndDateLabel.Text = "Дата окончания:";
			// 
			// EndDateVCLibDateBox
			// 
			this.EndDateVCLibDateBox.Location = new System.Drawing.Point(130, 85);
			this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
			this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EndDateVCLibDateBox.TabIndex = 7;
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new System.Drawing.Point(12, 114);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.TabIndex = 8;
			this.VersionLabel.Text = "Версия:";
			// 
			// VersionNumBox
			// 
			this.VersionNumBox.Location = new System.Drawing.Point(130, 111);
			this.VersionNumBox.Name = "VersionNumBox";
			this.VersionNumBox.Size = new System.Drawing.Size(120, 20);
			this.VersionNumBox.TabIndex = 9;
			// 
			// DataFormatLabel
			// 
			this.DataFormatLabel.AutoSize = true;
			this.DataFormatLabel.Location = new System.Drawing.Point(12, 140);
			this.DataFormatLabel.Name = "DataFormatLabel";
			this.DataFormatLabel.TabIndex = 10;
			this.DataFormatLabel.Text = "Формат данных:";
			// 
			// DataFormatDbcTextBox
			// 
			this.DataFormatDbcTextBox.Location = new System.Drawing.Point(130, 137);
			this.DataFormatDbcTextBox.Name = "DataFormatDbcTextBox";
			this.DataFormatDbcTextBox.Size = new System.Drawing.Size(342, 20);
			this.DataFormatDbcTextBox.TabIndex = 11;
			// 
			// BarcodeTemplateAttributesLabel
			// 
			this.BarcodeTemplateAttributesLabel.AutoSize = true;
			this.BarcodeTemplateAttributesLabel.Location = new System.Drawing.Point(12, 166);
			this.BarcodeTemplateAttributesLabel.Name = "BarcodeTemplateAttributesLabel";
			this.BarcodeTemplateAttributesLabel.TabIndex = 12;
			this.BarcodeTemplateAttributesLabel.Text = "Атрибуты:";
			// 
			// BarcodeTemplateAttributesListView
			// 
			this.BarcodeTemplateAttributesListView.Location = new System.Drawing.Point(130, 163);
			this.BarcodeTemplateAttributesListView.Name = "BarcodeTemplateAttributesListView";
			this.BarcodeTemplateAttributesListView.Size = new System.Drawing.Size(342, 180);
			this.BarcodeTemplateAttributesListView.TabIndex = 13;
			this.BarcodeTemplateAttributesListView.View = System.Windows.Forms.View.Details;
			// 
			// BarcodeTemplateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TemplateNameLabel);
			this.Controls.Add(this.TemplateNameDbcTextBox);
			this.Controls.Add(this.EntityLabel);
			this.Controls.Add(this.EntityVCLibLinkBox);
			this.Controls.Add(this.BeginDateLabel);
			this.Controls.Add(this.BeginDateVCLibDateBox);
			this.Controls.Add(this.EndDateLabel);
			this.Controls.Add(this.EndDateVCLibDateBox);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.VersionNumBox);
			this.Controls.Add(this.DataFormatLabel);
			this.Controls.Add(this.DataFormatDbcTextBox);
			this.Controls.Add(this.BarcodeTemplateAttributesLabel);
			this.Controls.Add(this.BarcodeTemplateAttributesListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "BarcodeTemplateForm";
			this.Size = new System.Drawing.Size(484, 353);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label TemplateNameLabel;
		private PriteTra.UI.DbcTextBox TemplateNameDbcTextBox;
		private System.Windows.Forms.Label EntityLabel;
		private PriteTra.UI.VCLibLinkBox EntityVCLibLinkBox;
		private System.Windows.Forms.Label BeginDateLabel;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private System.Windows.Forms.Label EndDateLabel;
		private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
		private System.Windows.Forms.Label VersionLabel;
		private PriteTra.UI.DbcNumBox VersionNumBox;
		private System.Windows.Forms.Label DataFormatLabel;
		private PriteTra.UI.DbcTextBox DataFormatDbcTextBox;
		private System.Windows.Forms.Label BarcodeTemplateAttributesLabel;
		private PriteTra.UI.DbcListView2 BarcodeTemplateAttributesListView;
	}
}
