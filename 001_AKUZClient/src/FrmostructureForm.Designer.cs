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
	public class FrmostructureForm : AKUZDataForm
	{
		#region Properties

		private FRMO_structure Frmostructure
		{
			get
			{
				return (FRMO_structure) DataObjectAtPath;
			}
		}

		#endregion
		
		#region Constructors and Initialization

		public FrmostructureForm ()
		{
			InitializeComponent ();
		}

		protected override void CustomInitControls ()
		{
			parentIdDbcTextBox.SetDataPath (FRMO_structure.siaparentId);
			Connect (parentIdDbcTextBox);
			
			childIdDbcTextBox.SetDataPath (FRMO_structure.siachildId);
			Connect (childIdDbcTextBox);
			
			relationTypeAKUZNumBox.SetDataPath (FRMO_structure.siarelationType);
			Connect (relationTypeAKUZNumBox);
			
			FrmoMoVCLibLinkBox.SetDataPath (FRMO_structure.sipFrmoMo);
			Connect (FrmoMoVCLibLinkBox);
			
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
			this.parentIdLabel = new  System.Windows.Forms.Label ();
			this.childIdLabel = new  System.Windows.Forms.Label ();
			this.relationTypeLabel = new  System.Windows.Forms.Label ();
			this.FrmoMoLabel = new  System.Windows.Forms.Label ();
			this.parentIdDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.childIdDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.relationTypeAKUZNumBox = new PriteTra.UI.AKUZNumBox ();
			this.FrmoMoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
			this.SuspendLayout ();
			// 
			// parentIdLabel
			// 
			this.parentIdLabel.AutoSize = true;
			this.parentIdLabel.Location = new  System.Drawing.Point (12, 10);
			this.parentIdLabel.Name = "parentIdLabel";
			this.parentIdLabel.Size = new  System.Drawing.Size (149, 13);
			this.parentIdLabel.TabIndex = 0;
			this.parentIdLabel.Text = "OID Организации родителя:";
			// 
			// parentIdDbcTextBox
			// 
			this.parentIdDbcTextBox.Location = new  System.Drawing.Point (240, 10);
			this.parentIdDbcTextBox.Name = "parentIdDbcTextBox";
			this.parentIdDbcTextBox.Size = new  System.Drawing.Size (224, 20);
			this.parentIdDbcTextBox.TabIndex = 1;
			// 
			// childIdLabel
			// 
			this.childIdLabel.AutoSize = true;
			this.childIdLabel.Location = new  System.Drawing.Point (12, 35);
			this.childIdLabel.Name = "childIdLabel";
			this.childIdLabel.Size = new  System.Drawing.Size (145, 13);
			this.childIdLabel.TabIndex = 2;
			this.childIdLabel.Text = "OID Организации потомка:";
			// 
			// childIdDbcTextBox
			// 
			this.childIdDbcTextBox.Location = new  System.Drawing.Point (240, 35);
			this.childIdDbcTextBox.Name = "childIdDbcTextBox";
			this.childIdDbcTextBox.Size = new  System.Drawing.Size (224, 20);
			this.childIdDbcTextBox.TabIndex = 3;
			this.relationTypeLabel.AutoSize = true;
			this.relationTypeLabel.Location = new  System.Drawing.Point (12, 60);
			this.relationTypeLabel.Name = "relationTypeLabel";
			this.relationTypeLabel.Size = new  System.Drawing.Size (91, 13);
			this.relationTypeLabel.TabIndex = 4;
			this.relationTypeLabel.Text = "Тип подчинения:";
			// 
			// relationTypeAKUZNumBox
			// 
			this.relationTypeAKUZNumBox.Editing = false;
			this.relationTypeAKUZNumBox.Location = new  System.Drawing.Point (240, 60);
			this.relationTypeAKUZNumBox.MaxValue = new decimal(new int[] {
				100,
				0,
				0,
				0});
			this.relationTypeAKUZNumBox.MinValue = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.relationTypeAKUZNumBox.Name = "relationTypeAKUZNumBox";
			this.relationTypeAKUZNumBox.Size = new  System.Drawing.Size (224, 20);
			this.relationTypeAKUZNumBox.TabIndex = 5;
			this.FrmoMoLabel.AutoSize = true;
			this.FrmoMoLabel.Location = new  System.Drawing.Point (12, 85);
			this.FrmoMoLabel.Name = "FrmoMoLabel";
			this.FrmoMoLabel.Size = new  System.Drawing.Size (77, 13);
			this.FrmoMoLabel.TabIndex = 6;
			this.FrmoMoLabel.Text = "Организация:";
			// 
			// FrmoMoVCLibLinkBox
			// 
			this.FrmoMoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoMoVCLibLinkBox.EnteredText = "";
			this.FrmoMoVCLibLinkBox.Location = new  System.Drawing.Point (240, 85);
			this.FrmoMoVCLibLinkBox.Name = "FrmoMoVCLibLinkBox";
			this.FrmoMoVCLibLinkBox.Size = new  System.Drawing.Size (224, 20);
			this.FrmoMoVCLibLinkBox.TabIndex = 7;
			// 
			// FrmostructureForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add (this.parentIdLabel);
			this.Controls.Add (this.parentIdDbcTextBox);
			this.Controls.Add (this.childIdLabel);
			this.Controls.Add (this.childIdDbcTextBox);
			this.Controls.Add (this.relationTypeLabel);
			this.Controls.Add (this.relationTypeAKUZNumBox);
			this.Controls.Add (this.FrmoMoLabel);
			this.Controls.Add (this.FrmoMoVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "FrmostructureForm";
			this.Size = new  System.Drawing.Size (490, 120);
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion
		
		private  System.ComponentModel.IContainer components;
		private  System.Windows.Forms.Label childIdLabel;
		private  System.Windows.Forms.Label FrmoMoLabel;
		private  System.Windows.Forms.Label parentIdLabel;
		private  System.Windows.Forms.Label relationTypeLabel;
		private  PriteTra.UI.DbcTextBox childIdDbcTextBox;
		private  PriteTra.UI.DbcTextBox parentIdDbcTextBox;
		private  PriteTra.UI.AKUZNumBox relationTypeAKUZNumBox;
		private  PriteTra.UI.VCLibLinkBox FrmoMoVCLibLinkBox;
    }
}
