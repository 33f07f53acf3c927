/*
 * Edits one special-instruction record, the child type listed by the drug-instruction form,
 * through a single multiline text box. The form is fixed at 490x85.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaDrugSpecialInstructionForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox SpecialInstructionDbcTextBox;
		private Label InstructionLabel;

		private CDA_DRUG_SPECIAL_INSTRUCTION CdaDrugSpecialInstruction
		{
			get
			{
				// A plain cast, so a data object of any other type throws InvalidCastException.
				return ((CDA_DRUG_SPECIAL_INSTRUCTION) DataObjectAtPath);
			}
		}
		
		public CdaDrugSpecialInstructionForm()	{InitializeComponent();}

		protected override void CustomInitControls()
		{
			// Binds the text box to the same attribute the parent form's list shows as its column.
			SpecialInstructionDbcTextBox.SetDataPath(CDA_DRUG_SPECIAL_INSTRUCTION.siaSpecialInstruction);
			this.Connect(SpecialInstructionDbcTextBox);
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
			this.InstructionLabel = new System.Windows.Forms.Label();
			this.SpecialInstructionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InstructionLabel
			// 
			this.InstructionLabel.AutoSize = true;
			this.InstructionLabel.BackColor = System.Drawing.Color.Transparent;
			this.InstructionLabel.Location = new System.Drawing.Point(3, 0);
			this.InstructionLabel.Name = "InstructionLabel";
			this.InstructionLabel.Size = new System.Drawing.Size(100, 13);
			this.InstructionLabel.TabIndex = 2;
			this.InstructionLabel.Text = "Особые указания:";
			// 
			// SpecialInstructionDbcTextBox
			// 
			this.SpecialInstructionDbcTextBox.Location = new System.Drawing.Point(6, 16);
			this.SpecialInstructionDbcTextBox.Multiline = true;
			this.SpecialInstructionDbcTextBox.Name = "SpecialInstructionDbcTextBox";
			this.SpecialInstructionDbcTextBox.Size = new System.Drawing.Size(481, 66);
			this.SpecialInstructionDbcTextBox.TabIndex = 3;
			// 
			// CdaDrugSpecialInstructionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.InstructionLabel);
			this.Controls.Add(this.SpecialInstructionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 85);
			this.MinimumSize = new System.Drawing.Size(490, 85);
			this.Name = "CdaDrugSpecialInstructionForm";
			this.Size = new System.Drawing.Size(490, 85);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
