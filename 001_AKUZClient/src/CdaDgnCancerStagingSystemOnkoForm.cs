/*
 * Binds three lookup boxes on a data form to fields of a CDA_DGN_CANCER_STAGING_SYSTEM_ONKO
 * record, each with a caption label beside it. The constructor's InitializeComponent builds and
 * places the controls. The CustomInitControls override of AKUZDataForm then points each box at its
 * field path and passes it to Connect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class CdaDgnCancerStagingSystemOnkoForm : AKUZDataForm
	{
		#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusLsbf6mftcsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusR5BNFBVEJDLabel;
        private System.Windows.Forms.Label EhrRusLsbf6mftcsLabel;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;

		#endregion

        /// <summary>
        /// Casts the inherited DataObjectAtPath: a null object gives null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private CDA_DGN_CANCER_STAGING_SYSTEM_ONKO CdaDgnCancerStagingSystemOnko
        {
            get
            {
                return (CDA_DGN_CANCER_STAGING_SYSTEM_ONKO)DataObjectAtPath;
            }
        }

        #region Constructors & Destructors

        public CdaDgnCancerStagingSystemOnkoForm()
		{
			// Required for Windows Form Designer support.

			InitializeComponent();
        }
		#endregion

		#region Custom Code

		protected override void CustomInitControls()
		{            
            // Each box is given its field path before it is passed to Connect, and the three pairs
            // follow the top-to-bottom order of the rows.
            EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(CDA_DGN_CANCER_STAGING_SYSTEM_ONKO.sipEhrRusR5BNFBVEJD);
            Connect(EhrRusR5BNFBVEJDVCLibLinkBox);
            EhrRusLsbf6mftcsVCLibLinkBox.SetDataPath(CDA_DGN_CANCER_STAGING_SYSTEM_ONKO.sipEhrRusLsbf6mftcs);
            Connect(EhrRusLsbf6mftcsVCLibLinkBox);
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_DGN_CANCER_STAGING_SYSTEM_ONKO.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);
		}


        private void CdaDgnCancerStagingSystemOnkoForm_Load(object sender, System.EventArgs e)
        {
        }

        private void EhrRusR5BNFBVEJDVCLibLinkBox_Load(object sender, System.EventArgs e)
        {
        }

        private void EhrRusLsbf6mftcsVCLibLinkBox_Load(object sender, System.EventArgs e)
        {
        }

        private void CdaDgnNosologicalOnkoVCLibLinkBox_Load(object sender, System.EventArgs e)
        {
        }

        private void EhrRusEhndeh99siVCLibLinkBox_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

		#region System.Windows.Forms generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here never assigns components, so this check skips the container
			// and goes straight to the base class.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Lays out rows at y 0, 28 and 53, with labels near x 1–3 and boxes at x 265. The boxes
        /// are anchored left and right, so they widen with the form. Provider initialisation and
        /// layout stay suspended until all six controls are added, then finish with one
        /// PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
            EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
            EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            EhrRusLsbf6mftcsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            SuspendLayout();
            // 
            // EhrRusR5BNFBVEJDLabel
            // 
            EhrRusR5BNFBVEJDLabel.AutoSize = true;
            EhrRusR5BNFBVEJDLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(1, 0);
            EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
            EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(237, 13);
            EhrRusR5BNFBVEJDLabel.TabIndex = 0;
            EhrRusR5BNFBVEJDLabel.Text = "Параметры клинических шкал и опросников:";
            // 
            // EhrRusLsbf6mftcsLabel
            // 
            EhrRusLsbf6mftcsLabel.AutoSize = true;
            EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(3, 28);
            EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
            EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(253, 13);
            EhrRusLsbf6mftcsLabel.TabIndex = 2;
            EhrRusLsbf6mftcsLabel.Text = "TNM. Стадирование злокачественных опухолей:";
            // 
            // EhrRusEhndeh99siLabel
            // 
            EhrRusEhndeh99siLabel.AutoSize = true;
            EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 53);
            EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(227, 13);
            EhrRusEhndeh99siLabel.TabIndex = 6;
            EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников:";
            // 
            // EhrRusR5BNFBVEJDVCLibLinkBox
            // 
            EhrRusR5BNFBVEJDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            EhrRusR5BNFBVEJDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusR5BNFBVEJDVCLibLinkBox.EnteredText = "";
            EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(265, 0);
            EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
            EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(380, 19);
            EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 0;
            EhrRusR5BNFBVEJDVCLibLinkBox.Load += new System.EventHandler(EhrRusR5BNFBVEJDVCLibLinkBox_Load);
            // 
            // EhrRusLsbf6mftcsVCLibLinkBox
            // 
            EhrRusLsbf6mftcsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            EhrRusLsbf6mftcsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusLsbf6mftcsVCLibLinkBox.EnteredText = "";
            EhrRusLsbf6mftcsVCLibLinkBox.Location = new System.Drawing.Point(265, 28);
            EhrRusLsbf6mftcsVCLibLinkBox.Name = "EhrRusLsbf6mftcsVCLibLinkBox";
            EhrRusLsbf6mftcsVCLibLinkBox.Size = new System.Drawing.Size(378, 19);
            EhrRusLsbf6mftcsVCLibLinkBox.TabIndex = 1;
            EhrRusLsbf6mftcsVCLibLinkBox.Load += new System.EventHandler(EhrRusLsbf6mftcsVCLibLinkBox_Load);
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            EhrRusEhndeh99siVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(265, 53);
            EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            EhrRusEhndeh99siVCLibLinkBox.TabIndex = 2;
            EhrRusEhndeh99siVCLibLinkBox.Load += new System.EventHandler(EhrRusEhndeh99siVCLibLinkBox_Load);
            // 
            // CdaDgnCancerStagingSystemOnkoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(EhrRusR5BNFBVEJDLabel);
            Controls.Add(EhrRusR5BNFBVEJDVCLibLinkBox);
            Controls.Add(EhrRusLsbf6mftcsLabel);
            Controls.Add(EhrRusLsbf6mftcsVCLibLinkBox);
            Controls.Add(EhrRusEhndeh99siLabel);
            Controls.Add(EhrRusEhndeh99siVCLibLinkBox);
            FetchMode = PriteTra.UI.FetchMode.None;
            Name = "CdaDgnCancerStagingSystemOnkoForm";
            Size = new System.Drawing.Size(643, 126);
            Load += new System.EventHandler(CdaDgnCancerStagingSystemOnkoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
	}
}
