/*
 * Defines a one-row editing panel for a PATIENT_HIV_CONTINGENT entity, with a code box followed by
 * a name box. InitializeComponent is called from the constructor and creates the controls.
 * CustomInitControls then binds each box to its entity field and registers it with Connect.
 * Minimum and maximum size are both 636 by 35, which fixes the panel's size.
 */
using System.Windows.Forms ;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataControl;
using PriteTra.Data;
using PriteTra.Data.Common;
using PriteTra.Data.MetaData;
using PriteTra.Data.MetaData.EDM;
using PriteTra.Crypto;
using PriteTra.Collections;
using PriteTra.Client;
using PriteTra.Report;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public class PatientHivContingentForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Gives a typed view of the base form's current data object. The cast yields null for a
		/// null object and throws InvalidCastException for an object of any other type.
		/// </summary>
		private AKUZ.Entities.PATIENT_HIV_CONTINGENT PatientHivContingent
																{ get { return (AKUZ.Entities.PATIENT_HIV_CONTINGENT)DataObjectAtPath ; } }

		public PatientHivContingentForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Set Controls DataPaths
			CodeDbcTextBox.SetDataPath (AKUZ.Entities.PATIENT_HIV_CONTINGENT.siaCode); Connect(CodeDbcTextBox);
			NameDbcTextBox.SetDataPath (AKUZ.Entities.PATIENT_HIV_CONTINGENT.siaName); Connect(NameDbcTextBox);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(26, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(142, 10);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(83, 13);
			this.NameLabel.TabIndex = 2;
			this.NameLabel.Text = "Наименование";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(231, 7);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(390, 20);
			this.NameDbcTextBox.TabIndex = 3;
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Location = new System.Drawing.Point(44, 7);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(92, 20);
			this.CodeDbcTextBox.TabIndex = 1;
			// 
			// PatientHivContingentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(636, 35);
			this.MinimumSize = new System.Drawing.Size(636, 35);
			this.Name = "PatientHivContingentForm";
			this.Size = new System.Drawing.Size(636, 35);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
	}

}
