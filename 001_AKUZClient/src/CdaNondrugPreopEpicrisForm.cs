/*
 * Shows and edits one CDA_NONDRUG_PREOP_EPICRIS record: a procedure name, a treatment regimen, and
 * a treatment period given by a start and an end date box. The constructor lays out the controls,
 * and CustomInitControls gives each of the four editing controls its own data path from the entity
 * class and passes it to Connect. Minimum, maximum and actual size are equal, so the form keeps a
 * fixed size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Description of CdaNondrugPreopEpicris.
	/// </summary>
	public class CdaNondrugPreopEpicrisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox TreatmentRegimenDbcTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox TreatmentStartVCLibDateBox;
		private PriteTra.UI.DbcTextBox ProcNamedbcTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox TreatmentEndvcLibDateBox;
		
		/// <summary>
		/// Casts DataObjectAtPath to the entity type; an object of another type throws
		/// InvalidCastException, and null stays null.
		/// </summary>
		private CDA_NONDRUG_PREOP_EPICRIS CdaNondrugPreopEpicris{
			get{
				return(CDA_NONDRUG_PREOP_EPICRIS)DataObjectAtPath;
			}
		}
		
		public CdaNondrugPreopEpicrisForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			TreatmentRegimenDbcTextBox.SetDataPath(CDA_NONDRUG_PREOP_EPICRIS.siaTreatmentRegimen);
			Connect(TreatmentRegimenDbcTextBox);
			
			ProcNamedbcTextBox.SetDataPath(CDA_NONDRUG_PREOP_EPICRIS.siaProcName);
			Connect(ProcNamedbcTextBox);
			
			// Start and end go to two separate attributes, siaTreatmentStart and siaTreatmentEnd,
			// each edited by its own date box showing a short date.
			TreatmentStartVCLibDateBox.SetDataPath(CDA_NONDRUG_PREOP_EPICRIS.siaTreatmentStart);
			Connect(TreatmentStartVCLibDateBox);
			
			TreatmentEndvcLibDateBox.SetDataPath(CDA_NONDRUG_PREOP_EPICRIS.siaTreatmentEnd);
			Connect(TreatmentEndvcLibDateBox);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes components only when disposing is true and it is non-null, then always
			// calls base.Dispose.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			TreatmentRegimenDbcTextBox = new PriteTra.UI.DbcTextBox();
			label2 = new System.Windows.Forms.Label();
			DiagnosisDateLabel = new System.Windows.Forms.Label();
			TreatmentStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			ProcNamedbcTextBox = new PriteTra.UI.DbcTextBox();
			label1 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			TreatmentEndvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			SuspendLayout();
			// 
			// TreatmentRegimenDbcTextBox
			// 
			TreatmentRegimenDbcTextBox.Location = new System.Drawing.Point(11, 91);
			TreatmentRegimenDbcTextBox.Multiline = true;
			TreatmentRegimenDbcTextBox.Name = "TreatmentRegimenDbcTextBox";
			TreatmentRegimenDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			TreatmentRegimenDbcTextBox.Size = new System.Drawing.Size(473, 60);
			TreatmentRegimenDbcTextBox.TabIndex = 6;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Location = new System.Drawing.Point(8, 75);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(86, 13);
			label2.TabIndex = 5;
			label2.Text = "Схема лечения:";
			// 
			// DiagnosisDateLabel
			// 
			DiagnosisDateLabel.AutoSize = true;
			DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			DiagnosisDateLabel.Location = new System.Drawing.Point(8, 158);
			DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			DiagnosisDateLabel.Size = new System.Drawing.Size(92, 13);
			DiagnosisDateLabel.TabIndex = 0;
			DiagnosisDateLabel.Text = "Период лечения:";
			// 
			// TreatmentStartVCLibDateBox
			// 
			TreatmentStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TreatmentStartVCLibDateBox.EditTextInShortDateFromat = true;
			TreatmentStartVCLibDateBox.Location = new System.Drawing.Point(35, 177);
			TreatmentStartVCLibDateBox.Name = "TreatmentStartVCLibDateBox";
			TreatmentStartVCLibDateBox.Size = new System.Drawing.Size(217, 20);
			TreatmentStartVCLibDateBox.TabIndex = 1;
			// 
			// ProcNamedbcTextBox
			// 
			ProcNamedbcTextBox.Location = new System.Drawing.Point(11, 26);
			ProcNamedbcTextBox.Multiline = true;
			ProcNamedbcTextBox.Name = "ProcNamedbcTextBox";
			ProcNamedbcTextBox.Size = new System.Drawing.Size(473, 44);
			ProcNamedbcTextBox.TabIndex = 6;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(8, 10);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(60, 13);
			label1.TabIndex = 5;
			label1.Text = "Название:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Location = new System.Drawing.Point(15, 180);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(14, 13);
			label3.TabIndex = 0;
			label3.Text = "С";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Location = new System.Drawing.Point(258, 181);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(19, 13);
			label4.TabIndex = 0;
			label4.Text = "по";
			// 
			// TreatmentEndvcLibDateBox
			// 
			TreatmentEndvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			TreatmentEndvcLibDateBox.EditTextInShortDateFromat = true;
			TreatmentEndvcLibDateBox.Location = new System.Drawing.Point(283, 177);
			TreatmentEndvcLibDateBox.Name = "TreatmentEndvcLibDateBox";
			TreatmentEndvcLibDateBox.Size = new System.Drawing.Size(201, 20);
			TreatmentEndvcLibDateBox.TabIndex = 1;
			// 
			// CdaNondrugPreopEpicrisForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(ProcNamedbcTextBox);
			Controls.Add(TreatmentRegimenDbcTextBox);
			Controls.Add(TreatmentEndvcLibDateBox);
			Controls.Add(TreatmentStartVCLibDateBox);
			Controls.Add(label1);
			Controls.Add(label4);
			Controls.Add(label2);
			Controls.Add(label3);
			Controls.Add(DiagnosisDateLabel);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(499, 211);
			MinimumSize = new System.Drawing.Size(499, 211);
			Name = "CdaNondrugPreopEpicrisForm";
			Size = new System.Drawing.Size(499, 211);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
