/*
 * Edits one SUBMISSION_CONDITION_DESTINATION record. InitializeComponent creates and places the
 * code box, name box and default check box with their labels, and CustomInitControls then binds
 * the three to the record's code, name and default attributes and connects each to the form. The
 * code is forced read-only within 0 to 10000, while name and default stay editable.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Client.Data;
using PriteTra.Client.CS;

using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Client.Crypto;
using PriteTra.Common;

using FIAS.Entities;
using FIAS.Client;

using AKUZ.Entities;


namespace AKUZ.Client
{
	public class SubmissionConditionDestinationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcNumBox CodeNumBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcCheckBox DefaultDbcCheckBox;

		/// <summary>
		/// The cast throws if the object at the form's data path is of another type.
		/// </summary>
		private SUBMISSION_CONDITION_DESTINATION SubmissionConditionDestination { get { return (SUBMISSION_CONDITION_DESTINATION)DataObjectAtPath; } }

		public SubmissionConditionDestinationForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CodeNumBox.SetDataPath(SUBMISSION_CONDITION_DESTINATION.siaCode);
			Connect(CodeNumBox);

			NameDbcTextBox.SetDataPath(SUBMISSION_CONDITION_DESTINATION.siaName);
			Connect(NameDbcTextBox);

			DefaultDbcCheckBox.SetDataPath(SUBMISSION_CONDITION_DESTINATION.siaDefault);
			Connect(DefaultDbcCheckBox);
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
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DefaultDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 12);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(26, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 37);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 2;
			this.NameLabel.Text = "Наименование:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameDbcTextBox.Location = new System.Drawing.Point(114, 33);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(394, 20);
			this.NameDbcTextBox.TabIndex = 3;
			// 
			// CodeNumBox
			// 
			this.CodeNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CodeNumBox.ForceReadOnly = true;
			this.CodeNumBox.Location = new System.Drawing.Point(114, 7);
			this.CodeNumBox.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.CodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodeNumBox.Name = "CodeNumBox";
			this.CodeNumBox.Size = new System.Drawing.Size(100, 20);
			this.CodeNumBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "По умолчанию:";
			// 
			// DefaultDbcCheckBox
			// 
			this.DefaultDbcCheckBox.AutoSize = true;
			this.DefaultDbcCheckBox.Location = new System.Drawing.Point(114, 64);
			this.DefaultDbcCheckBox.Name = "DefaultDbcCheckBox";
			this.DefaultDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.DefaultDbcCheckBox.TabIndex = 7;
			this.DefaultDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// SubmissionConditionDestinationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DefaultDbcCheckBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CodeNumBox);
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1000, 90);
			this.MinimumSize = new System.Drawing.Size(511, 90);
			this.Name = "SubmissionConditionDestinationForm";
			this.Size = new System.Drawing.Size(511, 90);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
