/*
 * Edits one patient privilege record and can show a read-only list of related records beside it.
 * CustomInitControls binds the benefit link box and the two date boxes to the record's fields.
 * When given a non-empty list, the constructor widens the form, shows the side panel and adds one
 * list row per record. With no list, the form shrinks to the edit controls alone.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Description;
using PriteTra.Controls.SimpleControls;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public class PatientRrpPrivilegeForm : AKUZDataForm
	{
		private PATIENT_RRP_PRIVILEGE PatientRrpPrivilege {
			get { return (PATIENT_RRP_PRIVILEGE)DataObjectAtPath; }
		}
		public PatientRrpPrivilegeForm(ChildList childList = null)
		{
			InitializeComponent();

			// Null or empty list: fixed narrow size, hidden panel, and the early return skips the
			// row fill.
			if (childList == null || childList.Count == 0)
			{
				this.MaximumSize = new Size(425, 83);
				this.MinimumSize = new Size(425, 83);
				this.Size = new Size(425, 83);
				panel1.Visible = false;
				return;
			}

			this.MaximumSize = new Size(850, 132);
			this.MinimumSize = new Size(850, 132);
			this.Size = new Size(850, 132);
			panel1.Visible = true;

			foreach (PATIENT_RRP_PRIVILEGE rrpPrivilege in childList)
			{
				var privilege = rrpPrivilege;
				// Asks the fetch to include the benefit name through the benefit link, which the
				// first column reads.
				privilege.FetchAttributes = new PriteTra.Expression.PathsCollection
				{
					new PriteTra.Expression.Path(
						  PATIENT_RRP_PRIVILEGE.sipBenefits,
						  BENEFITS.siaBenefitName)
				};

				privilege.Fetch(false);
				
				 // lvi starts null so the first AddColumn call creates the row; call order must
				 // match the Benefit, StartDate, ExpirationDate headers.
				 TCell cell = default(TCell);
				cell.lvi = null;
				 AddColumn(rrpPrivilege.Benefits.BenefitName, ref cell);
				 AddColumn(rrpPrivilege.StartDate, ref cell);
				 AddColumn(rrpPrivilege.ExpirationDate, ref cell);

				 ListView.Items.Add(cell.lvi);
			}
		}
		protected override void CustomInitControls()
		{
			BenefitvcLibLinkBox.SetDataPath(PATIENT_RRP_PRIVILEGE.sipBenefits);
			Connect(BenefitvcLibLinkBox);

			StartDateVCLibDateBox.SetDataPath(PATIENT_RRP_PRIVILEGE.siaStartDate);
			Connect(StartDateVCLibDateBox);

			ExpirationDateVCLibDateBox.SetDataPath(PATIENT_RRP_PRIVILEGE.siaExpirationDate);
			Connect(ExpirationDateVCLibDateBox);
		}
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
			this.BenefitLabel = new System.Windows.Forms.Label();
			this.StartDateLabel = new System.Windows.Forms.Label();
			this.ExpirationDateLabel = new System.Windows.Forms.Label();
			this.StartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExpirationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.Benefit = new System.Windows.Forms.ColumnHeader();
			this.StartDate = new System.Windows.Forms.ColumnHeader();
			this.ExpirationDate = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.BenefitvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BenefitLabel
			// 
			this.BenefitLabel.AutoSize = true;
			this.BenefitLabel.Location = new System.Drawing.Point(6, 10);
			this.BenefitLabel.Name = "BenefitLabel";
			this.BenefitLabel.Size = new System.Drawing.Size(46, 13);
			this.BenefitLabel.TabIndex = 2;
			this.BenefitLabel.Text = "Льгота:";
			// 
			// StartDateLabel
			// 
			this.StartDateLabel.AutoSize = true;
			this.StartDateLabel.Location = new System.Drawing.Point(6, 37);
			this.StartDateLabel.Name = "StartDateLabel";
			this.StartDateLabel.Size = new System.Drawing.Size(163, 13);
			this.StartDateLabel.TabIndex = 4;
			this.StartDateLabel.Text = "Дата начала действия льготы:";
			// 
			// ExpirationDateLabel
			// 
			this.ExpirationDateLabel.AutoSize = true;
			this.ExpirationDateLabel.Location = new System.Drawing.Point(6, 63);
			this.ExpirationDateLabel.Name = "ExpirationDateLabel";
			this.ExpirationDateLabel.Size = new System.Drawing.Size(181, 13);
			this.ExpirationDateLabel.TabIndex = 6;
			this.ExpirationDateLabel.Text = "Дата окончания действия льготы:";
			// 
			// StartDateVCLibDateBox
			// 
			this.StartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.StartDateVCLibDateBox.Location = new System.Drawing.Point(199, 34);
			this.StartDateVCLibDateBox.Name = "StartDateVCLibDateBox";
			this.StartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.StartDateVCLibDateBox.TabIndex = 5;
			// 
			// ExpirationDateVCLibDateBox
			// 
			this.ExpirationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExpirationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExpirationDateVCLibDateBox.Location = new System.Drawing.Point(199, 60);
			this.ExpirationDateVCLibDateBox.Name = "ExpirationDateVCLibDateBox";
			this.ExpirationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExpirationDateVCLibDateBox.TabIndex = 7;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.ListView);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(428, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(419, 122);
			this.panel1.TabIndex = 8;
			// 
			// ListView
			// 
			this.ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Benefit,
            this.StartDate,
            this.ExpirationDate});
			this.ListView.FullRowSelect = true;
			this.ListView.GridLines = true;
			this.ListView.HideSelection = false;
			this.ListView.Location = new System.Drawing.Point(3, 18);
			this.ListView.MultiSelect = false;
			this.ListView.Name = "ListView";
			this.ListView.Size = new System.Drawing.Size(411, 99);
			this.ListView.TabIndex = 3;
			this.ListView.UseCompatibleStateImageBehavior = false;
			this.ListView.View = System.Windows.Forms.View.Details;
			// 
			// Benefit
			// 
			this.Benefit.Text = "Льгота";
			this.Benefit.Width = 285;
			// 
			// StartDate
			// 
			this.StartDate.Text = "Дата начала действия льготы";
			// 
			// ExpirationDate
			// 
			this.ExpirationDate.Text = "Дата окончания действия льготы";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(2, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(294, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Данные из Регионального регистра пациентов:";
			// 
			// BenefitvcLibLinkBox
			// 
			this.BenefitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BenefitvcLibLinkBox.EnteredText = "";
			this.BenefitvcLibLinkBox.Location = new System.Drawing.Point(58, 8);
			this.BenefitvcLibLinkBox.Name = "BenefitvcLibLinkBox";
			this.BenefitvcLibLinkBox.Size = new System.Drawing.Size(364, 20);
			this.BenefitvcLibLinkBox.TabIndex = 9;
			// 
			// PatientRrpPrivilegeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BenefitvcLibLinkBox);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.BenefitLabel);
			this.Controls.Add(this.StartDateLabel);
			this.Controls.Add(this.StartDateVCLibDateBox);
			this.Controls.Add(this.ExpirationDateLabel);
			this.Controls.Add(this.ExpirationDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(850, 132);
			this.MinimumSize = new System.Drawing.Size(425, 83);
			this.Name = "PatientRrpPrivilegeForm";
			this.Size = new System.Drawing.Size(850, 132);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox StartDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ExpirationDateVCLibDateBox;
		private System.Windows.Forms.Label BenefitLabel;
		private System.Windows.Forms.Label StartDateLabel;
		private System.Windows.Forms.Label ExpirationDateLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private SmartListView ListView;
		private System.Windows.Forms.ColumnHeader Benefit;
		private System.Windows.Forms.ColumnHeader StartDate;
		private System.Windows.Forms.ColumnHeader ExpirationDate;
		private PriteTra.UI.VCLibLinkBox BenefitvcLibLinkBox;

		/// <summary>
		/// Carries the row being built, passed by ref so the item created inside AddColumn reaches
		/// the caller.
		/// </summary>
		struct TCell
		{
			public ListViewItem lvi ;
		}
		/// <summary>
		/// The first call fills the item's built-in first sub-item, later calls append one. A null
		/// field still takes its column, left blank. Choice fields show their description text,
		/// dates use short date format "d", strings show as is, and other types stay blank.
		/// </summary>
		private static void AddColumn(ObjectField_ field, ref TCell cell)
		{
			ListViewItem.ListViewSubItem itemCell = null;
			if (cell.lvi == null)
			{
				cell.lvi = new ListViewItem();
				itemCell = cell.lvi.SubItems[0];
			}
			else itemCell = cell.lvi.SubItems.Add("");

			if (field == null || field.IsNull) return;
			ChoiceField choiceF = field as ChoiceField;
			if (choiceF != null) itemCell.Text = ((IChoiceAttributeDescription)choiceF.Description).GetString(choiceF.Value);

			DateTimeField dateF = field as DateTimeField;
			if (dateF != null) itemCell.Text = dateF.Value.ToString("d");

			StringField stringF = field as StringField;
			if (stringF != null) itemCell.Text = stringF.Value;
		}
	}
}
