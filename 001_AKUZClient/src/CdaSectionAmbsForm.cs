/*
 * A WinForms data form for a CDA_SECTION_AMBS entity, with three multiline text boxes for
 * complaints, anamnesis and objective data, each beside its label. InitializeComponent creates the
 * controls and lays them out. CustomInitControls then binds each box to its entity attribute
 * through SetDataPath and registers it with Connect. The CdaSectionAmbs property gives typed
 * access to the form's data object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	public class CdaSectionAmbsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
		private PriteTra.UI.DbcTextBox AnamnesDbcTextBox;
		private PriteTra.UI.DbcTextBox ObjectiveDataDbcTextBox;
		private System.Windows.Forms.Label ComplaintsLabel;
		private System.Windows.Forms.Label AnamnesLabel;
		private System.Windows.Forms.Label ObjectiveDataLabel;
		
		/// <summary>
		/// A direct cast: a data object of another type throws InvalidCastException, while null
		/// passes through as null.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_AMBS CdaSectionAmbs
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_AMBS)this.DataObjectAtPath;
			}
		}
		
		public CdaSectionAmbsForm() : base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{			
			#region DbcTextBox 'ComplaintsDbcTextBox'
			// Each box is given its attribute path before it is passed to Connect, and the same
			// pattern repeats for the other two boxes.
			this.ComplaintsDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_AMBS.siaComplaints);
			this.Connect(this.ComplaintsDbcTextBox);
			#endregion
			#region DbcTextBox 'AnamnesDbcTextBox'
			this.AnamnesDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_AMBS.siaAnamnes);
			this.Connect(this.AnamnesDbcTextBox);
			#endregion
			#region DbcTextBox 'ObjectiveDataDbcTextBox'
			this.ObjectiveDataDbcTextBox.SetDataPath((Step)AKUZ.Entities.CDA_SECTION_AMBS.siaObjectiveData);
			this.Connect(this.ObjectiveDataDbcTextBox);
			#endregion
		}
		
		/// <summary>
		/// The designer container is disposed only on an explicit dispose with a container present.
		/// The base class always runs afterwards to release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager module = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionAmbsForm));
			this.ComplaintsLabel = new System.Windows.Forms.Label();
			this.AnamnesLabel = new System.Windows.Forms.Label();
			this.ObjectiveDataLabel = new System.Windows.Forms.Label();
			this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ObjectiveDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ComplaintsLabel
			// 
			this.ComplaintsLabel.AutoSize = true;
			this.ComplaintsLabel.BackColor = System.Drawing.Color.Transparent;
			this.ComplaintsLabel.Location = new System.Drawing.Point(12, 11);
			this.ComplaintsLabel.Name = "ComplaintsLabel";
			this.ComplaintsLabel.Size = new System.Drawing.Size(103, 13);
			this.ComplaintsLabel.TabIndex = 4;
			this.ComplaintsLabel.Text = "Жалобы пациента:";
			// 
			// AnamnesLabel
			// 
			this.AnamnesLabel.AutoSize = true;
			this.AnamnesLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnesLabel.Location = new System.Drawing.Point(12, 116);
			this.AnamnesLabel.Name = "AnamnesLabel";
			this.AnamnesLabel.Size = new System.Drawing.Size(55, 13);
			this.AnamnesLabel.TabIndex = 6;
			this.AnamnesLabel.Text = "Анамнез:";
			// 
			// ObjectiveDataLabel
			// 
			this.ObjectiveDataLabel.AutoSize = true;
			this.ObjectiveDataLabel.BackColor = System.Drawing.Color.Transparent;
			this.ObjectiveDataLabel.Location = new System.Drawing.Point(12, 221);
			this.ObjectiveDataLabel.Name = "ObjectiveDataLabel";
			this.ObjectiveDataLabel.Size = new System.Drawing.Size(121, 13);
			this.ObjectiveDataLabel.TabIndex = 8;
			this.ObjectiveDataLabel.Text = "Объективные данные:";
			// 
			// ComplaintsDbcTextBox
			// 
			this.ComplaintsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(139, 8);
			this.ComplaintsDbcTextBox.Multiline = true;
			this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
			this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(325, 99);
			this.ComplaintsDbcTextBox.TabIndex = 5;
			// 
			// AnamnesDbcTextBox
			// 
			this.AnamnesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesDbcTextBox.Location = new System.Drawing.Point(139, 113);
			this.AnamnesDbcTextBox.Multiline = true;
			this.AnamnesDbcTextBox.Name = "AnamnesDbcTextBox";
			this.AnamnesDbcTextBox.Size = new System.Drawing.Size(325, 99);
			this.AnamnesDbcTextBox.TabIndex = 7;
			// 
			// ObjectiveDataDbcTextBox
			// 
			this.ObjectiveDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ObjectiveDataDbcTextBox.Location = new System.Drawing.Point(139, 218);
			this.ObjectiveDataDbcTextBox.Multiline = true;
			this.ObjectiveDataDbcTextBox.Name = "ObjectiveDataDbcTextBox";
			this.ObjectiveDataDbcTextBox.Size = new System.Drawing.Size(325, 99);
			this.ObjectiveDataDbcTextBox.TabIndex = 9;
			// 
			// CdaSectionAmbsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ComplaintsLabel);
			this.Controls.Add(this.ComplaintsDbcTextBox);
			this.Controls.Add(this.AnamnesLabel);
			this.Controls.Add(this.AnamnesDbcTextBox);
			this.Controls.Add(this.ObjectiveDataLabel);
			this.Controls.Add(this.ObjectiveDataDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(944, 324);
			this.MinimumSize = new System.Drawing.Size(472, 324);
			this.Name = "CdaSectionAmbsForm";
			this.Size = new System.Drawing.Size(472, 324);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
