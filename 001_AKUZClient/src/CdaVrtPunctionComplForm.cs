/*
 * Edits one CDA_VRT_PUNCTION_COMPL record, holding an MKB code and its description. The code link
 * box and the description box are bound to the MkbCode and MkbDesc fields. When the code is
 * edited, mkbCodeLinkBox_OnEdited writes the description from the chosen MKB record and refreshes
 * the read-only description box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;
using PriteTra.Common.Managers;
using PriteTra.Common;
using PriteTra.Expression;
using STOR.Entities;
using PriteTra.Common.Expressions;
using PriteTra.UI;
using PriteTra.UI.Common;
using ED.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Form for CdaVrtPunctionCompl data maintenance.
	/// </summary>
	public class CdaVrtPunctionComplForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private global::EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;
		private System.Windows.Forms.Label MKBCodeLabel;
		private System.Windows.Forms.Label MKBDescLabel;
		/// <summary>
		/// Multiline and read-only; its text comes from mkbCodeLinkBox_OnEdited rather than from
		/// typing.
		/// </summary>
		private PriteTra.UI.DbcTextBox MkbDescriptionDbcTextBox;

		/// <summary>
		/// Attached CdaVrtPunctionCompl entity.
		/// </summary>
		private CDA_VRT_PUNCTION_COMPL CdaVrtPunctionCompl { get { return (CDA_VRT_PUNCTION_COMPL)DataObjectAtPath; } }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CdaVrtPunctionComplForm()
		{
			InitializeComponent();
		}

	    /// <summary>
	    /// Provide custom initialization of controls.
	    /// </summary>
	    protected override void CustomInitControls()
	    {
			// Set binding sources
			mkbCodeLinkBox.SetDataPath(CDA_VRT_PUNCTION_COMPL.siaMkbCode);
			// Binding the code box before the description box keeps both attached to the current
			// record.
			Connect(mkbCodeLinkBox);
			MkbDescriptionDbcTextBox.SetDataPath(CDA_VRT_PUNCTION_COMPL.siaMkbDesc);
			Connect(MkbDescriptionDbcTextBox);
            
	    }



		/// <summary>
		/// Raised through the OnEdited subscription set in InitializeComponent; keeps MkbDesc in
		/// step with the code just chosen.
		/// </summary>
		private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// With no code, the description is set to null, so a stale name is not kept.
			if( CdaVrtPunctionCompl.MkbCode.IsEmpty )
			{
				CdaVrtPunctionCompl.MkbDesc.IsNull = true;
			}
			else
			{
				// Otherwise the description is copied from the NameEHR field of the EHR_RUS_MKB308
				// record held by the link box.
				EHR_RUS_MKB308 MKB = mkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
				CdaVrtPunctionCompl.MkbDesc.Value = MKB.NameEHR.Value;
			}
			// The box is bound to MkbDesc but is redrawn here by an explicit call to show the
			// value just set.
			MkbDescriptionDbcTextBox.RefreshData();
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; base.Dispose runs in
			// both cases.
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
			this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.MKBDescLabel = new System.Windows.Forms.Label();
			this.MkbDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mkbCodeLinkBox
			// 
			this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox.EnteredText = "";
			this.mkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mkbCodeLinkBox.Location = new System.Drawing.Point(13, 25);
			this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
			this.mkbCodeLinkBox.Size = new System.Drawing.Size(453, 20);
			this.mkbCodeLinkBox.TabIndex = 0;
			this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBCodeLabel.Location = new System.Drawing.Point(11, 8);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 6;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// MKBDescLabel
			// 
			this.MKBDescLabel.AutoSize = true;
			this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBDescLabel.Location = new System.Drawing.Point(11, 48);
			this.MKBDescLabel.Name = "MKBDescLabel";
			this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
			this.MKBDescLabel.TabIndex = 8;
			this.MKBDescLabel.Text = "Описание МКБ:";
			// 
			// MkbDescriptionDbcTextBox
			// 
			this.MkbDescriptionDbcTextBox.ForceReadOnly = true;
			this.MkbDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 65);
			this.MkbDescriptionDbcTextBox.Multiline = true;
			this.MkbDescriptionDbcTextBox.Name = "MkbDescriptionDbcTextBox";
			this.MkbDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MkbDescriptionDbcTextBox.Size = new System.Drawing.Size(453, 71);
			this.MkbDescriptionDbcTextBox.TabIndex = 1;
			// 
			// CdaVrtPunctionComplForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(AKUZ.Client.Properties.Resources.blueCDAFormFon));
			this.Controls.Add(this.mkbCodeLinkBox);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescLabel);
			this.Controls.Add(this.MkbDescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaVrtPunctionComplForm";
			this.Size = new System.Drawing.Size(485, 157);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
