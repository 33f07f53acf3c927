/*
 * Shows and edits a CDA_ONKO_SECTION_STATE entity as a fixed-size panel. CustomInitControls binds
 * a link box and a multiline text box to the entity's attributes. GetRequiredAttributes adds the
 * CdaOnkoCodeDgnBases collection to the requested paths, because RefreshData and the button
 * handler both read it. RefreshData puts an image on the diagnosis button while that collection
 * has items. A click either edits a clone of the first item and merges it back, or creates and
 * adds a new CDA_ONKO_CODE_DGN; each path then marks the form dirty and refreshes.
 */
namespace AKUZ.Client
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Common;
    using PriteTra.Common.Collections.Generic;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.Diagnostics;
    
    public class CdaOnkoSectionStateForm : AKUZDataForm
    {
        /// <summary>
        /// An explicit cast of the bound object, so a bound object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SECTION_STATE CdaOnkoSectionState
        {
            get { return (AKUZ.Entities.CDA_ONKO_SECTION_STATE)DataObjectAtPath; }
        }
        
        #region BuilderSource
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private PriteTra.UI.DbcTextBox IndicationsSurgeryDbcTextBox;
		private System.Windows.Forms.Label EhrRusC42001Label;
		private System.Windows.Forms.Label IndicationsSurgeryLabel;
		private PriteTra.UI.GlassButton ONKDiagnosisButton;
      #endregion
      
        public CdaOnkoSectionStateForm()
        {
            InitializeComponent();
        }
        
       	protected override void CustomInitControls()
        {
            EhrRusC42001VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATE.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);
            IndicationsSurgeryDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATE.siaIndicationsSurgery);
            Connect(IndicationsSurgeryDbcTextBox);
        }
        
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Extends whatever the base class requires rather than replacing it, so attributes the
            // base class needs are still requested.
            paths.Add(AKUZ.Entities.CDA_ONKO_SECTION_STATE.sicCdaOnkoCodeDgnBases);
            return paths;
        }
        
        public override void RefreshData()
        {
            // The image shows only whether the collection is empty: one or more items gives the ok
            // image, zero items clears it to null.
            ONKDiagnosisButton.Image = (CdaOnkoSectionState.CdaOnkoCodeDgnBases.Count > 0) ? Properties.Resources.ok : null;
            
            base.RefreshData();
        }
        
        void ONKDiagnosisButton_Click(object sender, System.EventArgs e)
        {
            if(CdaOnkoSectionState.CdaOnkoCodeDgnBases.Count > 0)
            {
                // Only the item at index 0 is ever edited. The stored item changes only through
                // the MergeFrom below, and only when the process returns a non-null object.
                Entities.CDA_ONKO_CODE_DGN_BASE dgnBase = (AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE)CdaOnkoSectionState.CdaOnkoCodeDgnBases[0].Clone();
                dgnBase = OpenFormProcess.Run(dgnBase,
                   				   true,
                   				   this.Context,
                   				   this,
                   				   new Path(AKUZ.Entities.CDA_ONKO_SECTION_STATE.sicCdaOnkoCodeDgnBases))
                   			as AKUZ.Entities.CDA_ONKO_CODE_DGN_BASE;

                // A null from the as cast, whether the result is null or of another type, leaves
                // the collection untouched.
                if (dgnBase != null)
                {
                    // Overwrite copies the edited values onto the existing item, so the instance
                    // held in the collection stays the same.
                    CdaOnkoSectionState.CdaOnkoCodeDgnBases[0].MergeFrom(dgnBase, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
			    // With an empty collection, a new entity is taken from the section state's
			    // Apartment and linked back to this section state before its form opens.
			    Entities.CDA_ONKO_CODE_DGN dgn = (AKUZ.Entities.CDA_ONKO_CODE_DGN)CdaOnkoSectionState.Apartment.GetInstance("AKUZ.CDA_ONKO_CODE_DGN", true);
			    dgn.CdaOnkoSectionState = CdaOnkoSectionState;
			    dgn = OpenFormProcess.Run(dgn,
                  				   true,
                  				   this.Context,
                  				   this,
                  				   new Path(AKUZ.Entities.CDA_ONKO_SECTION_STATE.sicCdaOnkoCodeDgnBases))
                  			as AKUZ.Entities.CDA_ONKO_CODE_DGN;

                // The new entity is added only when the process returns it. The refresh that
                // follows then sets the button image.
                if (dgn != null)
                {
                    CdaOnkoSectionState.CdaOnkoCodeDgnBases.AddChild(dgn);
                    SetDirty();
                    RefreshData();
                }
            }
        }
        
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates the labels and editors and wires the button's Click event. Setting Size,
		/// MinimumSize and MaximumSize to 466x135 keeps the panel from resizing.
		/// </summary>
		private void InitializeComponent()
		{
			EhrRusC42001Label = new System.Windows.Forms.Label();
			IndicationsSurgeryLabel = new System.Windows.Forms.Label();
			EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			IndicationsSurgeryDbcTextBox = new PriteTra.UI.DbcTextBox();
			ONKDiagnosisButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// EhrRusC42001Label
			// 
			EhrRusC42001Label.AutoSize = true;
			EhrRusC42001Label.Location = new System.Drawing.Point(3, 6);
			EhrRusC42001Label.Name = "EhrRusC42001Label";
			EhrRusC42001Label.Size = new System.Drawing.Size(217, 13);
			EhrRusC42001Label.TabIndex = 6;
			EhrRusC42001Label.Text = "Условия оказания медицинской помощи";
			// 
			// IndicationsSurgeryLabel
			// 
			IndicationsSurgeryLabel.AutoSize = true;
			IndicationsSurgeryLabel.Location = new System.Drawing.Point(3, 31);
			IndicationsSurgeryLabel.Name = "IndicationsSurgeryLabel";
			IndicationsSurgeryLabel.Size = new System.Drawing.Size(296, 13);
			IndicationsSurgeryLabel.TabIndex = 8;
			IndicationsSurgeryLabel.Text = "Показания к проведению оперативного вмешательства:";
			// 
			// EhrRusC42001VCLibLinkBox
			// 
			EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusC42001VCLibLinkBox.EnteredText = "";
			EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(240, 3);
			EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
			EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusC42001VCLibLinkBox.TabIndex = 7;
			// 
			// IndicationsSurgeryDbcTextBox
			// 
			IndicationsSurgeryDbcTextBox.Location = new System.Drawing.Point(3, 47);
			IndicationsSurgeryDbcTextBox.Multiline = true;
			IndicationsSurgeryDbcTextBox.Name = "IndicationsSurgeryDbcTextBox";
			IndicationsSurgeryDbcTextBox.Size = new System.Drawing.Size(461, 60);
			IndicationsSurgeryDbcTextBox.TabIndex = 9;
			// 
			// ONKDiagnosisButton
			// 
			ONKDiagnosisButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			ONKDiagnosisButton.BackColor = System.Drawing.Color.Transparent;
			ONKDiagnosisButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ONKDiagnosisButton.ForeColor = System.Drawing.Color.Black;
			ONKDiagnosisButton.GlowColor = System.Drawing.Color.Teal;
			ONKDiagnosisButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			ONKDiagnosisButton.Location = new System.Drawing.Point(3, 110);
			ONKDiagnosisButton.Name = "ONKDiagnosisButton";
			ONKDiagnosisButton.Size = new System.Drawing.Size(460, 22);
			ONKDiagnosisButton.TabIndex = 16;
			ONKDiagnosisButton.Text = "Диагноз";
			ONKDiagnosisButton.Click += new System.EventHandler(ONKDiagnosisButton_Click);
			// 
			// CdaOnkoSectionStateForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Transparent;
			BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(IndicationsSurgeryDbcTextBox);
			Controls.Add(ONKDiagnosisButton);
			Controls.Add(EhrRusC42001Label);
			Controls.Add(EhrRusC42001VCLibLinkBox);
			Controls.Add(IndicationsSurgeryLabel);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(466, 135);
			MinimumSize = new System.Drawing.Size(466, 135);
			Name = "CdaOnkoSectionStateForm";
			Size = new System.Drawing.Size(466, 135);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
    }
}
