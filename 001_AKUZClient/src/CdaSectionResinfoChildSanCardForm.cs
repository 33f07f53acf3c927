/*
 * Edits the sanatory-treatment fields of a child's medical-card extract in an AKUZDataForm.
 * CustomInitControls binds three text boxes and one check box to attributes named on
 * CDA_SECTION_RESINFO_SANATORY_CARD and connects each to the form. InitializeComponent lays out
 * the controls at a fixed size. No event handlers are attached, so every edit goes through these
 * bindings.
 */
using System.Windows.Forms;
using System.Drawing;
using AKUZ.CDA;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Справочник "Выписка из медицинской карты ребенка для прохождения санаторно-курортного лечения. CDA_SECTION_RESINFO_CHILD_SAN_CARD".
	/// </summary>
	public class CdaSectionResinfoChildSanCardForm : AKUZDataForm
	{
		/// <summary>
		/// Hard cast of the bound object: a non-null object of another type throws
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_RESINFO_CHILD_SAN_CARD CdaSectionResinfoChildSanCard
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RESINFO_CHILD_SAN_CARD)this.DataObjectAtPath;
			}
		}

		public CdaSectionResinfoChildSanCardForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds the organisation name, course duration, ticket number and recommendation flag,
		/// each given its path before Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			SanatoryNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_SANATORY_CARD.siaSanatoryName);
			this.Connect(SanatoryNameDbcTextBox);
			TreatmentDurationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_SANATORY_CARD.siaTreatmentDuration);
			this.Connect(TreatmentDurationDbcTextBox);
			TicketNumberdbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_SANATORY_CARD.siaTicketNumber);
			this.Connect(TicketNumberdbcTextBox);
			SanatoryTreatmSignDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_SANATORY_CARD.siaSanatoryTreatmSign);
			this.Connect(SanatoryTreatmSignDbcCheckBox);		
		}

		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox SanatoryNameDbcTextBox;
		private PriteTra.UI.DbcTextBox TreatmentDurationDbcTextBox;
		private System.Windows.Forms.Label SchoolNameLabel;
		private System.Windows.Forms.Label ClassLabel;
		private PriteTra.UI.DbcTextBox TicketNumberdbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcCheckBox SanatoryTreatmSignDbcCheckBox;

		/// <summary>
		/// Designer components are freed only on explicit disposal, before the base form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Minimum, maximum and actual size are all 476x162, so the form cannot be resized; the
		/// controls are placed at fixed points without anchors.
		/// </summary>
		private void InitializeComponent()
		{
			this.SchoolNameLabel = new System.Windows.Forms.Label();
			this.ClassLabel = new System.Windows.Forms.Label();
			this.SanatoryNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TreatmentDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TicketNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SanatoryTreatmSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// SchoolNameLabel
			// 
			this.SchoolNameLabel.AutoSize = true;
			this.SchoolNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.SchoolNameLabel.Location = new System.Drawing.Point(12, 6);
			this.SchoolNameLabel.Name = "SchoolNameLabel";
			this.SchoolNameLabel.Size = new System.Drawing.Size(239, 13);
			this.SchoolNameLabel.TabIndex = 0;
			this.SchoolNameLabel.Text = "Название санаторно-курортной организации:";
			// 
			// ClassLabel
			// 
			this.ClassLabel.AutoSize = true;
			this.ClassLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClassLabel.Location = new System.Drawing.Point(11, 47);
			this.ClassLabel.Name = "ClassLabel";
			this.ClassLabel.Size = new System.Drawing.Size(190, 13);
			this.ClassLabel.TabIndex = 2;
			this.ClassLabel.Text = "Продолжительность курса лечения:";
			// 
			// SanatoryNameDbcTextBox
			// 
			this.SanatoryNameDbcTextBox.Location = new System.Drawing.Point(14, 23);
			this.SanatoryNameDbcTextBox.Name = "SanatoryNameDbcTextBox";
			this.SanatoryNameDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.SanatoryNameDbcTextBox.TabIndex = 1;
			// 
			// TreatmentDurationDbcTextBox
			// 
			this.TreatmentDurationDbcTextBox.Location = new System.Drawing.Point(14, 63);
			this.TreatmentDurationDbcTextBox.Name = "TreatmentDurationDbcTextBox";
			this.TreatmentDurationDbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.TreatmentDurationDbcTextBox.TabIndex = 3;
			// 
			// TicketNumberdbcTextBox
			// 
			this.TicketNumberdbcTextBox.Location = new System.Drawing.Point(14, 104);
			this.TicketNumberdbcTextBox.Name = "TicketNumberdbcTextBox";
			this.TicketNumberdbcTextBox.Size = new System.Drawing.Size(440, 20);
			this.TicketNumberdbcTextBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(12, 87);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Номер путевки:";
			// 
			// SanatoryTreatmSignDbcCheckBox
			// 
			this.SanatoryTreatmSignDbcCheckBox.AutoSize = true;
			this.SanatoryTreatmSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.SanatoryTreatmSignDbcCheckBox.Location = new System.Drawing.Point(13, 128);
			this.SanatoryTreatmSignDbcCheckBox.Name = "SanatoryTreatmSignDbcCheckBox";
			this.SanatoryTreatmSignDbcCheckBox.Size = new System.Drawing.Size(435, 30);
			this.SanatoryTreatmSignDbcCheckBox.TabIndex = 6;
			this.SanatoryTreatmSignDbcCheckBox.Text = "Признак того, что рекомендовано лечение в условиях пребывания в санаторно-\r\nкурортной организации";
			this.SanatoryTreatmSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaSectionResinfoChildSanCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.SanatoryTreatmSignDbcCheckBox);
			this.Controls.Add(this.SchoolNameLabel);
			this.Controls.Add(this.SanatoryNameDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ClassLabel);
			this.Controls.Add(this.TicketNumberdbcTextBox);
			this.Controls.Add(this.TreatmentDurationDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(476, 162);
			this.MinimumSize = new System.Drawing.Size(476, 162);
			this.Name = "CdaSectionResinfoSanatoryCardForm";
			this.Size = new System.Drawing.Size(476, 162);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
