/*
 * Edits one record of a relative's disease for the anamnesis. CustomInitControls binds four
 * controls to fields of the record: a free-text relation description, an MKB code link, a
 * diagnosis text and a relation enumeration link. Two OnEdited handlers copy text from the chosen
 * link object into a dependent field of the record and then refresh that field's control. The
 * relation name only fills an empty description, while the MKB name always replaces or clears the
 * diagnosis.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class AnamnesTalrafenDiseaseRelativesForm : AKUZDataForm
	{
		private IContainer components;

		/// <summary>
		/// Casts the form's current data object; a null object passes through as null, but an
		/// object of another type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.ANAMNES_TALRAFEN_DISEASE_RELATIVES AnamnesTalrafenDiseaseRelatives
		{
			get { return (AKUZ.Entities.ANAMNES_TALRAFEN_DISEASE_RELATIVES)DataObjectAtPath; }
		}

		public AnamnesTalrafenDiseaseRelativesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			FamilyDiscrDbcTextBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaFamilyDiscr);
			Connect(FamilyDiscrDbcTextBox);

            MkbCodeLinkBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaMkb);
            // Asks the link box to fetch the MKB name with the linked object, which is the value
            // MkbCodeLinkBox_OnEdited copies into Diagnosis.
            MkbCodeLinkBox.FetchAttributes = new PathsCollection((PriteTra.Expression.Path)MKB.siaName);
            Connect(MkbCodeLinkBox);

            DiagnosisTextBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaDiagnosis);
            Connect(DiagnosisTextBox);

            IemkEnumFamilyVCLibLinkBox.SetDataPath((PriteTra.Expression.Path)ANAMNES_TALRAFEN_DISEASE_RELATIVES.sipIemkEnumFamily);
            Connect(IemkEnumFamilyVCLibLinkBox);
        } // CustomInitControls()

        private void IemkEnumFamilyVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var iemkEnumFamily = (IEMK_ENUM_FAMILY)IemkEnumFamilyVCLibLinkBox.SelectedObject;

            // Fills the description only while it is empty, so text the user has typed is kept.
            // Choosing another relation later does not replace the first name, and clearing the
            // link (null selection) changes nothing.
            if (iemkEnumFamily != null && AnamnesTalrafenDiseaseRelatives.FamilyDiscr.IsEmpty)
            {
                AnamnesTalrafenDiseaseRelatives.FamilyDiscr.Value = iemkEnumFamily.Name.Value;

                // The value was written to the record directly, not through the text box, so the
                // box must reload to show it.
                FamilyDiscrDbcTextBox.RefreshData();
            }
        } // IemkEnumFamilyVCLibLinkBox_OnEdited

        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkb = MkbCodeLinkBox.DataObject as MKB;

			// Unlike the relation handler, this always overwrites Diagnosis: a chosen code copies
			// its name, and a cleared code sets Diagnosis to null.
			if (mkb != null)
            {
                AnamnesTalrafenDiseaseRelatives.Diagnosis.Value = mkb.Name.Value;
            }
			else
			{
				AnamnesTalrafenDiseaseRelatives.Diagnosis.IsNull = true;
			}

			// Refreshes in both branches, because the record changed either way.
			DiagnosisTextBox.RefreshData();
        } // MkbCodeLinkBox_OnEdited

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.grBoxRelative = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.FamilyDiscrLabel = new System.Windows.Forms.Label();
			this.FamilyDiscrDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IemkEnumFamilyLabel = new System.Windows.Forms.Label();
			this.IemkEnumFamilyVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.grBoxMKB = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.grBoxRelative.SuspendLayout();
			this.grBoxMKB.SuspendLayout();
			this.SuspendLayout();
			// 
			// grBoxRelative
			// 
			this.grBoxRelative.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grBoxRelative.Controls.Add(this.label1);
			this.grBoxRelative.Controls.Add(this.FamilyDiscrLabel);
			this.grBoxRelative.Controls.Add(this.FamilyDiscrDbcTextBox);
			this.grBoxRelative.Controls.Add(this.IemkEnumFamilyLabel);
			this.grBoxRelative.Controls.Add(this.IemkEnumFamilyVCLibLinkBox);
			this.grBoxRelative.Location = new System.Drawing.Point(3, 3);
			this.grBoxRelative.Name = "grBoxRelative";
			this.grBoxRelative.Size = new System.Drawing.Size(565, 88);
			this.grBoxRelative.TabIndex = 6;
			this.grBoxRelative.TabStop = false;
			this.grBoxRelative.Text = "Родственник";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(418, 60);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "(Пример: Отец)";
			// 
			// FamilyDiscrLabel
			// 
			this.FamilyDiscrLabel.AutoSize = true;
			this.FamilyDiscrLabel.Location = new System.Drawing.Point(9, 53);
			this.FamilyDiscrLabel.Name = "FamilyDiscrLabel";
			this.FamilyDiscrLabel.Size = new System.Drawing.Size(161, 13);
			this.FamilyDiscrLabel.TabIndex = 6;
			this.FamilyDiscrLabel.Text = "Описание родственной связи:";
			// 
			// FamilyDiscrDbcTextBox
			// 
			this.FamilyDiscrDbcTextBox.Location = new System.Drawing.Point(176, 53);
			this.FamilyDiscrDbcTextBox.Name = "FamilyDiscrDbcTextBox";
			this.FamilyDiscrDbcTextBox.Size = new System.Drawing.Size(226, 20);
			this.FamilyDiscrDbcTextBox.TabIndex = 7;
			// 
			// IemkEnumFamilyLabel
			// 
			this.IemkEnumFamilyLabel.AutoSize = true;
			this.IemkEnumFamilyLabel.Location = new System.Drawing.Point(9, 27);
			this.IemkEnumFamilyLabel.Name = "IemkEnumFamilyLabel";
			this.IemkEnumFamilyLabel.Size = new System.Drawing.Size(125, 13);
			this.IemkEnumFamilyLabel.TabIndex = 8;
			this.IemkEnumFamilyLabel.Text = "Отношение к пациенту:";
			// 
			// IemkEnumFamilyVCLibLinkBox
			// 
			this.IemkEnumFamilyVCLibLinkBox.EnteredText = "";
			this.IemkEnumFamilyVCLibLinkBox.Location = new System.Drawing.Point(176, 27);
			this.IemkEnumFamilyVCLibLinkBox.Name = "IemkEnumFamilyVCLibLinkBox";
			this.IemkEnumFamilyVCLibLinkBox.Size = new System.Drawing.Size(383, 20);
			this.IemkEnumFamilyVCLibLinkBox.TabIndex = 9;
			this.IemkEnumFamilyVCLibLinkBox.OnEdited += new System.EventHandler(this.IemkEnumFamilyVCLibLinkBox_OnEdited);
			// 
			// grBoxMKB
			// 
			this.grBoxMKB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grBoxMKB.Controls.Add(this.label4);
			this.grBoxMKB.Controls.Add(this.DiagnosisTextBox);
			this.grBoxMKB.Controls.Add(this.MkbCodeLinkBox);
			this.grBoxMKB.Controls.Add(this.MkbLabel);
			this.grBoxMKB.Location = new System.Drawing.Point(3, 94);
			this.grBoxMKB.Name = "grBoxMKB";
			this.grBoxMKB.Size = new System.Drawing.Size(565, 181);
			this.grBoxMKB.TabIndex = 7;
			this.grBoxMKB.TabStop = false;
			this.grBoxMKB.Text = "Заболевание";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 13);
			this.label4.TabIndex = 123;
			this.label4.Text = "Диагноз:";
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.ForceEditable = true;
			this.DiagnosisTextBox.ForceReadOnly = true;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(176, 45);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(383, 64);
			this.DiagnosisTextBox.TabIndex = 122;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(176, 19);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(226, 20);
			this.MkbCodeLinkBox.TabIndex = 121;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(9, 26);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(33, 13);
			this.MkbLabel.TabIndex = 4;
			this.MkbLabel.Text = "МКБ:";
			// 
			// AnamnesTalrafenDiseaseRelativesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grBoxMKB);
			this.Controls.Add(this.grBoxRelative);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(571, 220);
			this.MinimumSize = new System.Drawing.Size(571, 220);
			this.Name = "AnamnesTalrafenDiseaseRelativesForm";
			this.Size = new System.Drawing.Size(571, 220);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.grBoxRelative.ResumeLayout(false);
			this.grBoxRelative.PerformLayout();
			this.grBoxMKB.ResumeLayout(false);
			this.grBoxMKB.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox grBoxRelative;
		private System.Windows.Forms.Label FamilyDiscrLabel;
		private PriteTra.UI.DbcTextBox FamilyDiscrDbcTextBox;
		private System.Windows.Forms.Label IemkEnumFamilyLabel;
		private PriteTra.UI.VCLibLinkBox IemkEnumFamilyVCLibLinkBox;
		private System.Windows.Forms.GroupBox grBoxMKB;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label label4;
	}
}
