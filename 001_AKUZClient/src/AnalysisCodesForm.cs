/*
 * A fixed-size, data-bound editor for one analysis-code record, made of three text boxes for the
 * code, the code system and the code-system name. The constructor builds the layout, and
 * CustomInitControls binds each box to its ANALYSIS_CODES attribute path and registers it with
 * Connect.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Controls.ObjectList;

#endregion

namespace AKUZ.Client
{
	public class AnalysisCodesForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the base form's current data object, so any non-null object of another type throws
		/// InvalidCastException here.
		/// </summary>
		private AKUZ.Entities.ANALYSIS_CODES AnalysisCodes => (AKUZ.Entities.ANALYSIS_CODES)DataObjectAtPath;

		private IContainer components = null;
		private DbcTextBox CodeDbcTextBox;
		private DbcTextBox CodeSystemDbcTextBox;
		private DbcTextBox CodeSystemNameDbcTextBox;
		private Label CodeLabel;
		private Label CodeSystemLabel;
		private Label CodeSystemNameLabel;

		public AnalysisCodesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CodeDbcTextBox.SetDataPath(AKUZ.Entities.ANALYSIS_CODES.siaCode);
			Connect(CodeDbcTextBox);
			CodeSystemDbcTextBox.SetDataPath(AKUZ.Entities.ANALYSIS_CODES.siaCodeSystem);
			Connect(CodeSystemDbcTextBox);
			CodeSystemNameDbcTextBox.SetDataPath(AKUZ.Entities.ANALYSIS_CODES.siaCodeSystemName);
			Connect(CodeSystemNameDbcTextBox);
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates a container, so components stays null and only the
			// base disposal runs.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CodeLabel = new System.Windows.Forms.Label();
			this.CodeSystemLabel = new System.Windows.Forms.Label();
			this.CodeSystemNameLabel = new System.Windows.Forms.Label();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeSystemNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код:";
			// 
			// CodeSystemLabel
			// 
			this.CodeSystemLabel.AutoSize = true;
			this.CodeSystemLabel.Location = new System.Drawing.Point(12, 35);
			this.CodeSystemLabel.Name = "CodeSystemLabel";
			this.CodeSystemLabel.Size = new System.Drawing.Size(97, 13);
			this.CodeSystemLabel.TabIndex = 2;
			this.CodeSystemLabel.Text = "Код справочника:";
			// 
			// CodeSystemNameLabel
			// 
			this.CodeSystemNameLabel.AutoSize = true;
			this.CodeSystemNameLabel.Location = new System.Drawing.Point(12, 60);
			this.CodeSystemNameLabel.Name = "CodeSystemNameLabel";
			this.CodeSystemNameLabel.Size = new System.Drawing.Size(100, 13);
			this.CodeSystemNameLabel.TabIndex = 4;
			this.CodeSystemNameLabel.Text = "Имя справочника:";
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Location = new System.Drawing.Point(115, 10);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.ParentControl = null;
			this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeDbcTextBox.TabIndex = 1;
			// 
			// CodeSystemDbcTextBox
			// 
			this.CodeSystemDbcTextBox.Location = new System.Drawing.Point(115, 35);
			this.CodeSystemDbcTextBox.Name = "CodeSystemDbcTextBox";
			this.CodeSystemDbcTextBox.ParentControl = null;
			this.CodeSystemDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeSystemDbcTextBox.TabIndex = 3;
			// 
			// CodeSystemNameDbcTextBox
			// 
			this.CodeSystemNameDbcTextBox.Location = new System.Drawing.Point(115, 60);
			this.CodeSystemNameDbcTextBox.Name = "CodeSystemNameDbcTextBox";
			this.CodeSystemNameDbcTextBox.ParentControl = null;
			this.CodeSystemNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeSystemNameDbcTextBox.TabIndex = 5;
			// 
			// AnalysisCodesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.CodeSystemLabel);
			this.Controls.Add(this.CodeSystemDbcTextBox);
			this.Controls.Add(this.CodeSystemNameLabel);
			this.Controls.Add(this.CodeSystemNameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(347, 89);
			this.MinimumSize = new System.Drawing.Size(347, 89);
			this.Name = "AnalysisCodesForm";
			this.Size = new System.Drawing.Size(347, 89);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
