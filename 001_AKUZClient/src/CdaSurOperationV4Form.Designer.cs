using PriteTra.UI.Common;
using BaseForm = PriteTra.UI.BaseForm;

namespace AKUZ.Client
{
	public partial class CdaSurOperationV4Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSurOperationV4Form));
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.OperationDateLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
			this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaOperationDeviceLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationImplantLinkV4sDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 18);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(80, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
			this.EhrRus5p7qt9v2nbLabel.Text = "Код операции:";
			// 
			// OperationDateLabel
			// 
			this.OperationDateLabel.AutoSize = true;
			this.OperationDateLabel.Location = new System.Drawing.Point(12, 43);
			this.OperationDateLabel.Name = "OperationDateLabel";
			this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
			this.OperationDateLabel.TabIndex = 4;
			this.OperationDateLabel.Text = "Дата операции:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(12, 68);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(77, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Исполнитель:";
			// 
			// EhrRusEc7l1a1icmLabel
			// 
			this.EhrRusEc7l1a1icmLabel.AutoSize = true;
			this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(12, 93);
			this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
			this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(152, 13);
			this.EhrRusEc7l1a1icmLabel.TabIndex = 8;
			this.EhrRusEc7l1a1icmLabel.Text = "Использованная анестезия:";
			// 
			// ResearchDocumentLinkLabel
			// 
			this.ResearchDocumentLinkLabel.AutoSize = true;
			this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(12, 370);
			this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
			this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(268, 13);
			this.ResearchDocumentLinkLabel.TabIndex = 10;
			this.ResearchDocumentLinkLabel.Text = "Ссылка на исходный документ-протокол операции:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(287, 14);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
			// 
			// OperationDateVCLibDateBox
			// 
			this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(287, 39);
			this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
			this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.OperationDateVCLibDateBox.TabIndex = 5;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(287, 64);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.PostVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusEc7l1a1icmVCLibLinkBox
			// 
			this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
			this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(287, 89);
			this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
			this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 9;
			// 
			// ResearchDocumentLinkDbcTextBox
			// 
			this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(287, 366);
			this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
			this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(289, 20);
			this.ResearchDocumentLinkDbcTextBox.TabIndex = 11;
			// 
			// CdaOperationDeviceLinkV4sDbcListView2
			// 
			this.CdaOperationDeviceLinkV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaOperationDeviceLinkV4sDbcListView2.ForceReadOnly = false;
			this.CdaOperationDeviceLinkV4sDbcListView2.FullRowSelect = true;
			this.CdaOperationDeviceLinkV4sDbcListView2.GridLines = true;
			this.CdaOperationDeviceLinkV4sDbcListView2.HideSelection = false;
			this.CdaOperationDeviceLinkV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaOperationDeviceLinkV4sDbcListView2.Name = "CdaOperationDeviceLinkV4sDbcListView2";
			this.CdaOperationDeviceLinkV4sDbcListView2.SelectedObject = null;
			this.CdaOperationDeviceLinkV4sDbcListView2.ShowItemToolTips = true;
			this.CdaOperationDeviceLinkV4sDbcListView2.Size = new System.Drawing.Size(555, 98);
			this.CdaOperationDeviceLinkV4sDbcListView2.StyleType = null;
			this.CdaOperationDeviceLinkV4sDbcListView2.TabIndex = 13;
			this.CdaOperationDeviceLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationDeviceLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaOperationDeviceLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationDeviceLinkV4sDbcListView2_OnAdd);
			// 
			// CdaOperationImplantLinkV4sDbcListView2
			// 
			this.CdaOperationImplantLinkV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaOperationImplantLinkV4sDbcListView2.ForceReadOnly = false;
			this.CdaOperationImplantLinkV4sDbcListView2.FullRowSelect = true;
			this.CdaOperationImplantLinkV4sDbcListView2.GridLines = true;
			this.CdaOperationImplantLinkV4sDbcListView2.HideSelection = false;
			this.CdaOperationImplantLinkV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaOperationImplantLinkV4sDbcListView2.Name = "CdaOperationImplantLinkV4sDbcListView2";
			this.CdaOperationImplantLinkV4sDbcListView2.SelectedObject = null;
			this.CdaOperationImplantLinkV4sDbcListView2.ShowItemToolTips = true;
			this.CdaOperationImplantLinkV4sDbcListView2.Size = new System.Drawing.Size(555, 98);
			this.CdaOperationImplantLinkV4sDbcListView2.StyleType = null;
			this.CdaOperationImplantLinkV4sDbcListView2.TabIndex = 15;
			this.CdaOperationImplantLinkV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationImplantLinkV4sDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaOperationImplantLinkV4sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationImplantLinkV4sDbcListView2_OnAdd);
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.CdaOperationDeviceLinkV4sDbcListView2);
			this.groupBox1.Location = new System.Drawing.Point(15, 121);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(561, 117);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Использованная аппаратура";
			// 
			// groupBox2
			// 
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.CdaOperationImplantLinkV4sDbcListView2);
			this.groupBox2.Location = new System.Drawing.Point(15, 246);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(561, 117);
			this.groupBox2.TabIndex = 16;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Использованные импланты и устройства";
			// 
			// CdaSurOperationV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.OperationDateLabel);
			this.Controls.Add(this.OperationDateVCLibDateBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
			this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
			this.Controls.Add(this.ResearchDocumentLinkLabel);
			this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(594, 408);
			this.MinimumSize = new System.Drawing.Size(594, 408);
			this.Name = "CdaSurOperationV4Form";
			this.Size = new System.Drawing.Size(594, 408);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private System.Windows.Forms.Label OperationDateLabel;
		private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusEc7l1a1icmLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
		private System.Windows.Forms.Label ResearchDocumentLinkLabel;
		private PriteTra.UI.DbcTextBox ResearchDocumentLinkDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaOperationDeviceLinkV4sDbcListView2;
		private PriteTra.UI.DbcListView2 CdaOperationImplantLinkV4sDbcListView2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		#endregion
	}
}
