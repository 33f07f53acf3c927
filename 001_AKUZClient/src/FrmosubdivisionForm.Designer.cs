#region Using directives

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra.UI;
using VCLib;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Configuration;
using PriteTra.UnitOfWork;
using AKUZ.Entities;

using PriteTra.Crypto;
using PriteTra.Diagnostics.Configuration;

#endregion

namespace AKUZ.Client
{
	public class FrmosubdivisionForm : AKUZDataForm
	{
		#region Properties

		private FRMO_subdivision Frmosubdivision
		{
			get
			{
				return (FRMO_subdivision) DataObjectAtPath;
			}
		}

		#endregion
		
		#region Constructors and Initialization

		public FrmosubdivisionForm ()
		{
			InitializeComponent ();
		}

		protected override void CustomInitControls ()
		{
			subdivisionIdDbcTextBox.SetDataPath (FRMO_subdivision.siasubdivisionId);
			Connect (subdivisionIdDbcTextBox);
			
			subdivisionNameDbcTextBox.SetDataPath (FRMO_subdivision.siasubdivisionName);
			Connect (subdivisionNameDbcTextBox);
			
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#endregion

		#region Windows Forms Designer

		private void InitializeComponent ()
		{
			this.subdivisionIdLabel = new  System.Windows.Forms.Label ();
			this.subdivisionNameLabel = new  System.Windows.Forms.Label ();
			this.subdivisionIdDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.subdivisionNameDbcTextBox = new PriteTra.UI.DbcTextBox ();
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
			this.SuspendLayout ();
			// 
			// subdivisionIdLabel
			// 
			this.subdivisionIdLabel.AutoSize = true;
			this.subdivisionIdLabel.Location = new  System.Drawing.Point (12, 13);
			this.subdivisionIdLabel.Name = "subdivisionIdLabel";
			this.subdivisionIdLabel.Size = new  System.Drawing.Size (146, 13);
			this.subdivisionIdLabel.TabIndex = 0;
			this.subdivisionIdLabel.Text = "Идентификатор отделения:";
			// 
			// subdivisionIdDbcTextBox
			// 
			this.subdivisionIdDbcTextBox.Location = new  System.Drawing.Point (160, 10);
			this.subdivisionIdDbcTextBox.Name = "subdivisionIdDbcTextBox";
			this.subdivisionIdDbcTextBox.Size = new  System.Drawing.Size (224, 20);
			this.subdivisionIdDbcTextBox.TabIndex = 1;
			this.subdivisionNameLabel.AutoSize = true;
			this.subdivisionNameLabel.Location = new  System.Drawing.Point (12, 39);
			this.subdivisionNameLabel.Name = "subdivisionNameLabel";
			this.subdivisionNameLabel.Size = new  System.Drawing.Size (142, 13);
			this.subdivisionNameLabel.TabIndex = 2;
			this.subdivisionNameLabel.Text = "Наименование отделения:";
			// 
			// subdivisionNameDbcTextBox
			// 
			this.subdivisionNameDbcTextBox.Location = new  System.Drawing.Point (160, 35);
			this.subdivisionNameDbcTextBox.Name = "subdivisionNameDbcTextBox";
			this.subdivisionNameDbcTextBox.Size = new  System.Drawing.Size (519, 20);
			this.subdivisionNameDbcTextBox.TabIndex = 3;
			// 
			// FrmosubdivisionForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add (this.subdivisionIdLabel);
			this.Controls.Add (this.subdivisionIdDbcTextBox);
			this.Controls.Add (this.subdivisionNameLabel);
			this.Controls.Add (this.subdivisionNameDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "FrmosubdivisionForm";
			this.Size = new  System.Drawing.Size (695, 68);
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion
		
		private  System.ComponentModel.IContainer components;
		private  System.Windows.Forms.Label subdivisionIdLabel;
		private  System.Windows.Forms.Label subdivisionNameLabel;
		private  PriteTra.UI.DbcTextBox subdivisionIdDbcTextBox;
		private  PriteTra.UI.DbcTextBox subdivisionNameDbcTextBox;
    }
}
