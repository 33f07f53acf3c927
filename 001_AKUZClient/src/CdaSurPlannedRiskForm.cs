/*
 * Shows a fixed-size panel that edits a CDA_SUR_PLANNED_RISK record through two labelled link
 * boxes. InitializeComponent builds and positions the controls. CustomInitControls then binds each
 * link box to its record field with SetDataPath and registers it through Connect. The typed
 * property casts the form's current data object to the record type. Dispose releases the
 * components container before the base form cleans up.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using VCLib.Common;
using PriteTra.UI.VCLibValues;
using VIBRA;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Data;
using VCLib.Entities;
using VCLib.Discovery;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using PriteTra.Client;
using VCLib.Diagnostics;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using Microsoft.Win32;


namespace AKUZ.Client
{	
	/// <summary>
	/// Summary description for CdaSurPlannedRiskForm.
	/// </summary>
	public class CdaSurPlannedRiskForm : AKUZDataForm
	{		

        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The cast is done on every access, so a data object of any other type raises
		/// InvalidCastException.
		/// </summary>
		private CDA_SUR_PLANNED_RISK CdaSurPlannedRisk
		{
			get
			{
				return (CDA_SUR_PLANNED_RISK)DataObjectAtPath;
			}
		}

		public CdaSurPlannedRiskForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each field path is set before Connect is called for the same control.
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_SUR_PLANNED_RISK.sipEhrRusEhndeh99si);
			this.Connect(EhrRusEhndeh99siVCLibLinkBox);
            EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(CDA_SUR_PLANNED_RISK.sipEhrRusBl1q5ar6fu);
			this.Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
        }

        /// <summary>
        /// The container is released only when disposing is true and components is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are configured while layout is suspended, and both providers stay between
        /// BeginInit and EndInit. Setting the minimum, maximum and size all to 677x76 fixes the
        /// form's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
			this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusEhndeh99siLabel
			// 
			this.EhrRusEhndeh99siLabel.AutoSize = true;
			this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 18);
			this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
			this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(393, 13);
			this.EhrRusEhndeh99siLabel.TabIndex = 2;
			this.EhrRusEhndeh99siLabel.Text = "Система, использованная для оценки риска оперативного вмешательства:";
			// 
			// EhrRusBl1q5ar6fuLabel
			// 
			this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(3, 43);
			this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
			this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(85, 13);
			this.EhrRusBl1q5ar6fuLabel.TabIndex = 4;
			this.EhrRusBl1q5ar6fuLabel.Text = "Степень риска:";
            // 
            // EhrRusBl1q5ar6fuVCLibLinkBox
            // 
            this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(103, 39);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(554, 20);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(411, 14);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 3;

            // 
            // CdaSurPlannedRiskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusEhndeh99siLabel);
			this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
			this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(677, 76);
			this.MinimumSize = new System.Drawing.Size(677, 76);
            this.Name = "CdaSurPlannedRiskForm";
			this.Size = new System.Drawing.Size(677, 76);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
	}
}
