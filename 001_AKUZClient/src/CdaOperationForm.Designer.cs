using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public partial class CdaOperationForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label MedicalServiceLabel;
		private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
		private System.Windows.Forms.Label OperationDateLabel;
		private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
		private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
		private System.Windows.Forms.Label CdaOperationPostssLabel;
		private PriteTra.UI.DbcDataGridView CdaOperationPostssDbcListView2;
		private System.Windows.Forms.Label CdaOperationEquipmentsLabel;
		private PriteTra.UI.DbcDataGridView CdaOperationEquipmentsDbcListView2;
		private System.Windows.Forms.Label CdaOperationExtensionsLabel;
		private PriteTra.UI.DbcDataGridView CdaOperationExtensionsDbcListView2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.OperationDateLabel = new System.Windows.Forms.Label();
			this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
			this.CdaOperationPostssLabel = new System.Windows.Forms.Label();
			this.CdaOperationEquipmentsLabel = new System.Windows.Forms.Label();
			this.CdaOperationExtensionsLabel = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOperationPostssDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaOperationEquipmentsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.CdaOperationExtensionsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.OperationOnmkoksRvu1atm49nLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ImplantedPacemakerTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OperationOnmkoksStr473LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.StentCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus9pdrcq63tvVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationPostssDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationEquipmentsDbcListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.BackColor = System.Drawing.Color.Transparent;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(8, 10);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
			this.MedicalServiceLabel.TabIndex = 0;
			this.MedicalServiceLabel.Text = "Медицинская услуга:";
			// 
			// OperationDateLabel
			// 
			this.OperationDateLabel.AutoSize = true;
			this.OperationDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationDateLabel.Location = new System.Drawing.Point(8, 52);
			this.OperationDateLabel.Name = "OperationDateLabel";
			this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
			this.OperationDateLabel.TabIndex = 2;
			this.OperationDateLabel.Text = "Дата операции:";
			// 
			// EhrRusEc7l1a1icmLabel
			// 
			this.EhrRusEc7l1a1icmLabel.AutoSize = true;
			this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(8, 94);
			this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
			this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(85, 13);
			this.EhrRusEc7l1a1icmLabel.TabIndex = 4;
			this.EhrRusEc7l1a1icmLabel.Text = "Вид анестезии:";
			// 
			// CdaOperationPostssLabel
			// 
			this.CdaOperationPostssLabel.AutoSize = true;
			this.CdaOperationPostssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationPostssLabel.Location = new System.Drawing.Point(8, 136);
			this.CdaOperationPostssLabel.Name = "CdaOperationPostssLabel";
			this.CdaOperationPostssLabel.Size = new System.Drawing.Size(77, 13);
			this.CdaOperationPostssLabel.TabIndex = 6;
			this.CdaOperationPostssLabel.Text = "Исполнители:";
			// 
			// CdaOperationEquipmentsLabel
			// 
			this.CdaOperationEquipmentsLabel.AutoSize = true;
			this.CdaOperationEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationEquipmentsLabel.Location = new System.Drawing.Point(8, 248);
			this.CdaOperationEquipmentsLabel.Name = "CdaOperationEquipmentsLabel";
			this.CdaOperationEquipmentsLabel.Size = new System.Drawing.Size(156, 13);
			this.CdaOperationEquipmentsLabel.TabIndex = 8;
			this.CdaOperationEquipmentsLabel.Text = " Использование аппаратуры:";
			// 
			// CdaOperationExtensionsLabel
			// 
			this.CdaOperationExtensionsLabel.AutoSize = true;
			this.CdaOperationExtensionsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationExtensionsLabel.Location = new System.Drawing.Point(8, 360);
			this.CdaOperationExtensionsLabel.Name = "CdaOperationExtensionsLabel";
			this.CdaOperationExtensionsLabel.Size = new System.Drawing.Size(211, 13);
			this.CdaOperationExtensionsLabel.TabIndex = 10;
			this.CdaOperationExtensionsLabel.Text = "Использование устройств и имплантов:";
			// 
			// MedicalServiceVCLibLinkBox
			// 
			this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServiceVCLibLinkBox.EnteredText = "";
			this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(11, 29);
			this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
			this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(494, 20);
			this.MedicalServiceVCLibLinkBox.TabIndex = 1;
			// 
			// OperationDateVCLibDateBox
			// 
			this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(11, 71);
			this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
			this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.OperationDateVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusEc7l1a1icmVCLibLinkBox
			// 
			this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
			this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(11, 113);
			this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
			this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(494, 20);
			this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 5;
			// 
			// CdaOperationPostssDbcListView2
			// 
			this.CdaOperationPostssDbcListView2.Context = null;
			this.CdaOperationPostssDbcListView2.DataObject = null;
			this.CdaOperationPostssDbcListView2.ForceEditable = false;
			this.CdaOperationPostssDbcListView2.ForceReadOnly = false;
			this.CdaOperationPostssDbcListView2.Location = new System.Drawing.Point(11, 155);
			this.CdaOperationPostssDbcListView2.Name = "CdaOperationPostssDbcListView2";
			this.CdaOperationPostssDbcListView2.ParentControl = null;
			this.CdaOperationPostssDbcListView2.Size = new System.Drawing.Size(494, 90);
			this.CdaOperationPostssDbcListView2.StyleType = null;
			this.CdaOperationPostssDbcListView2.TabIndex = 7;
			// 
			// CdaOperationEquipmentsDbcListView2
			// 
			this.CdaOperationEquipmentsDbcListView2.Context = null;
			this.CdaOperationEquipmentsDbcListView2.DataObject = null;
			this.CdaOperationEquipmentsDbcListView2.ForceEditable = false;
			this.CdaOperationEquipmentsDbcListView2.ForceReadOnly = false;
			this.CdaOperationEquipmentsDbcListView2.Location = new System.Drawing.Point(11, 267);
			this.CdaOperationEquipmentsDbcListView2.Name = "CdaOperationEquipmentsDbcListView2";
			this.CdaOperationEquipmentsDbcListView2.ParentControl = null;
			this.CdaOperationEquipmentsDbcListView2.Size = new System.Drawing.Size(494, 90);
			this.CdaOperationEquipmentsDbcListView2.StyleType = null;
			this.CdaOperationEquipmentsDbcListView2.TabIndex = 9;
			// 
			// CdaOperationExtensionsDbcListView2
			// 
			this.CdaOperationExtensionsDbcListView2.Context = null;
			this.CdaOperationExtensionsDbcListView2.DataObject = null;
			this.CdaOperationExtensionsDbcListView2.ForceEditable = false;
			this.CdaOperationExtensionsDbcListView2.ForceReadOnly = false;
			this.CdaOperationExtensionsDbcListView2.Location = new System.Drawing.Point(11, 379);
			this.CdaOperationExtensionsDbcListView2.Name = "CdaOperationExtensionsDbcListView2";
			this.CdaOperationExtensionsDbcListView2.ParentControl = null;
			this.CdaOperationExtensionsDbcListView2.Size = new System.Drawing.Size(494, 90);
			this.CdaOperationExtensionsDbcListView2.StyleType = null;
			this.CdaOperationExtensionsDbcListView2.TabIndex = 11;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(3, 210);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(210, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Осложнения лечения у пациента с ОКС:";
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 350;
			// 
			// OperationOnmkoksRvu1atm49nLinksVcLibListView
			// 
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.FullRowSelect = true;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.GridLines = true;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.HeaderImages = null;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.HideSelection = false;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.Location = new System.Drawing.Point(6, 229);
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.MultiSelect = false;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.Name = "OperationOnmkoksRvu1atm49nLinksVcLibListView";
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.OwnerDraw = true;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.SelectedObject = null;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.ShowItemToolTips = true;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.Size = new System.Drawing.Size(482, 100);
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.StyleType = null;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.TabIndex = 7;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.OperationOnmkoksRvu1atm49nLinksVcLibListView.ViewFilter = null;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.ImplantedPacemakerTypeDbcTextBox);
			this.groupBox1.Controls.Add(this.OperationOnmkoksStr473LinksVcLibListView);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.OperationOnmkoksRvu1atm49nLinksVcLibListView);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.StentCountDbcTextBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.EhrRus9pdrcq63tvVcLibLinkBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(520, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(494, 459);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Уточнение операции при диагнозе ОНМК или ОКС";
			// 
			// ImplantedPacemakerTypeDbcTextBox
			// 
			this.ImplantedPacemakerTypeDbcTextBox.Location = new System.Drawing.Point(6, 124);
			this.ImplantedPacemakerTypeDbcTextBox.Multiline = true;
			this.ImplantedPacemakerTypeDbcTextBox.Name = "ImplantedPacemakerTypeDbcTextBox";
			this.ImplantedPacemakerTypeDbcTextBox.Size = new System.Drawing.Size(482, 83);
			this.ImplantedPacemakerTypeDbcTextBox.TabIndex = 5;
			// 
			// OperationOnmkoksStr473LinksVcLibListView
			// 
			this.OperationOnmkoksStr473LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationOnmkoksStr473LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.OperationOnmkoksStr473LinksVcLibListView.FullRowSelect = true;
			this.OperationOnmkoksStr473LinksVcLibListView.GridLines = true;
			this.OperationOnmkoksStr473LinksVcLibListView.HeaderImages = null;
			this.OperationOnmkoksStr473LinksVcLibListView.HideSelection = false;
			this.OperationOnmkoksStr473LinksVcLibListView.Location = new System.Drawing.Point(6, 351);
			this.OperationOnmkoksStr473LinksVcLibListView.MultiSelect = false;
			this.OperationOnmkoksStr473LinksVcLibListView.Name = "OperationOnmkoksStr473LinksVcLibListView";
			this.OperationOnmkoksStr473LinksVcLibListView.OwnerDraw = true;
			this.OperationOnmkoksStr473LinksVcLibListView.SelectedObject = null;
			this.OperationOnmkoksStr473LinksVcLibListView.ShowItemToolTips = true;
			this.OperationOnmkoksStr473LinksVcLibListView.Size = new System.Drawing.Size(482, 102);
			this.OperationOnmkoksStr473LinksVcLibListView.StyleType = null;
			this.OperationOnmkoksStr473LinksVcLibListView.TabIndex = 9;
			this.OperationOnmkoksStr473LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.OperationOnmkoksStr473LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.OperationOnmkoksStr473LinksVcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 350;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 332);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(220, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Осложнения лечения у пациента с ОНМК:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(243, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Вид имплантированного электростимулятора:";
			// 
			// StentCountDbcTextBox
			// 
			this.StentCountDbcTextBox.Location = new System.Drawing.Point(6, 82);
			this.StentCountDbcTextBox.Name = "StentCountDbcTextBox";
			this.StentCountDbcTextBox.OnlyNumber = true;
			this.StentCountDbcTextBox.Size = new System.Drawing.Size(482, 20);
			this.StentCountDbcTextBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Количество стентов:";
			// 
			// EhrRus9pdrcq63tvVcLibLinkBox
			// 
			this.EhrRus9pdrcq63tvVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9pdrcq63tvVcLibLinkBox.EnteredText = "";
			this.EhrRus9pdrcq63tvVcLibLinkBox.Location = new System.Drawing.Point(6, 40);
			this.EhrRus9pdrcq63tvVcLibLinkBox.Name = "EhrRus9pdrcq63tvVcLibLinkBox";
			this.EhrRus9pdrcq63tvVcLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.EhrRus9pdrcq63tvVcLibLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(226, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Тип имплантированного стента в артерию:";
            // 
            // CdaOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.OperationDateLabel);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.Controls.Add(this.CdaOperationPostssLabel);
            this.Controls.Add(this.CdaOperationPostssDbcListView2);
            this.Controls.Add(this.CdaOperationEquipmentsLabel);
            this.Controls.Add(this.CdaOperationEquipmentsDbcListView2);
            this.Controls.Add(this.CdaOperationExtensionsLabel);
            this.Controls.Add(this.CdaOperationExtensionsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1022, 477);
			this.MinimumSize = new System.Drawing.Size(1022, 477);
            this.Name = "CdaOperationForm";
			this.Size = new System.Drawing.Size(1022, 477);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationPostssDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationEquipmentsDbcListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaOperationExtensionsDbcListView2)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Label label9;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		protected PriteTra.UI.VCLibListView OperationOnmkoksRvu1atm49nLinksVcLibListView;
		private System.Windows.Forms.GroupBox groupBox1;
		private VCLibLinkBox EhrRus9pdrcq63tvVcLibLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox StentCountDbcTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox ImplantedPacemakerTypeDbcTextBox;
		private System.Windows.Forms.Label label3;
		protected PriteTra.UI.VCLibListView OperationOnmkoksStr473LinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label4;
	}
}
