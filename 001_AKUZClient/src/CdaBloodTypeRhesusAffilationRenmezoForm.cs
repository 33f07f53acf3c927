/*
 * Shows the blood type and rhesus fields of one CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO record as
 * two labelled link boxes on a 368 by 58 panel. The constructor builds the controls through the
 * designer method. CustomInitControls then binds each box to its entity field by data path and
 * registers it with Connect.
 */
namespace AKUZ.Client
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	
	
	public class CdaBloodTypeRhesusAffilationRenmezoForm : AKUZDataForm
	{
	

		
		#region Properties
		private AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO CdaBloodTypeRhesusAffilationRenmezo
		{
    		// Casts the object at the form's data path to this entity type. A null object gives
    		// null, and an object of any other type throws InvalidCastException.
    		get { return (AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO)this.DataObjectAtPath; }
		}
		#endregion Properties

		#region Constructors
		public CdaBloodTypeRhesusAffilationRenmezoForm()
		{
			InitializeComponent();
		}		
		#endregion Constructors
		
		protected override void CustomInitControls()
		{
			
			// Both boxes take sipXXX paths, each set before its Connect call.
			BloodTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO.sipBloodType);
			this.Connect(BloodTypeVCLibLinkBox);		
			RhesusAffilationVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_BLOOD_TYPE_RHESUS_AFFILATION_RENMEZO.sipRhesusAffilation);
			this.Connect(RhesusAffilationVCLibLinkBox);
			
		}
		
		

		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is freed only when disposing is true; the base is disposed in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BloodTypeLabel = new System.Windows.Forms.Label();
			this.RhesusAffilationLabel = new System.Windows.Forms.Label();
			this.BloodTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RhesusAffilationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// BloodTypeLabel
			this.BloodTypeLabel.AutoSize = true;
			this.BloodTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BloodTypeLabel.Location = new System.Drawing.Point(4, 3);
			this.BloodTypeLabel.Name = "BloodTypeLabel";
			this.BloodTypeLabel.Size = new System.Drawing.Size(78, 13);
			this.BloodTypeLabel.TabIndex = 0;
			this.BloodTypeLabel.Text = "Группа крови:";
			// RhesusAffilationLabel
			this.RhesusAffilationLabel.AutoSize = true;
			this.RhesusAffilationLabel.BackColor = System.Drawing.Color.Transparent;
			this.RhesusAffilationLabel.Location = new System.Drawing.Point(4, 28);
			this.RhesusAffilationLabel.Name = "RhesusAffilationLabel";
			this.RhesusAffilationLabel.Size = new System.Drawing.Size(128, 13);
			this.RhesusAffilationLabel.TabIndex = 2;
			this.RhesusAffilationLabel.Text = "Резус принадлежность:";
			// BloodTypeVCLibLinkBox
			this.BloodTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BloodTypeVCLibLinkBox.EnteredText = "";
			this.BloodTypeVCLibLinkBox.Location = new System.Drawing.Point(138, 3);
			this.BloodTypeVCLibLinkBox.Name = "BloodTypeVCLibLinkBox";
			this.BloodTypeVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.BloodTypeVCLibLinkBox.TabIndex = 0;
			// RhesusAffilationVCLibLinkBox
			this.RhesusAffilationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RhesusAffilationVCLibLinkBox.EnteredText = "";
			this.RhesusAffilationVCLibLinkBox.Location = new System.Drawing.Point(138, 28);
			this.RhesusAffilationVCLibLinkBox.Name = "RhesusAffilationVCLibLinkBox";
			this.RhesusAffilationVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.RhesusAffilationVCLibLinkBox.TabIndex = 1;
			// CdaBloodTypeRhesusAffilationRenmezoForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.BloodTypeLabel);
			this.Controls.Add(this.BloodTypeVCLibLinkBox);
			this.Controls.Add(this.RhesusAffilationLabel);
			this.Controls.Add(this.RhesusAffilationVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(368, 58);
			this.MinimumSize = new System.Drawing.Size(368, 58);
			this.Name = "CdaBloodTypeRhesusAffilationRenmezoForm";
			this.Size = new System.Drawing.Size(368, 58);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Both boxes sit at x=138, with tab indexes 0 for blood type and 1 for rhesus.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox BloodTypeVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox RhesusAffilationVCLibLinkBox;
		private System.Windows.Forms.Label BloodTypeLabel;
		private System.Windows.Forms.Label RhesusAffilationLabel;
	}
}
