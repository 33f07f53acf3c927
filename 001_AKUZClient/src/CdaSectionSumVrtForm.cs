/*
 * Shows the sicCdaVrtSums collection of a ke.CDA_SECTION_SUM_VRT object in one list view,
 * captioned as the prescription of medicinal drugs. InitializeComponent creates the label and list
 * at construction, and CustomInitControls then sets the list's data path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Controls;
using PriteTra.Vcl;
using Ct = PriteTra.Common;
using kc = AKUZ.Common;
using kp = AKUZ.Client;
using ke = AKUZ.Entities;
using PriteTra.Reflection;
using PriteTra;

namespace AKUZ.Client
{
    public class CdaSectionSumVrtForm : AKUZDataForm
    {
        private IContainer components;
        private DbcListView2 CdaVrtSumDbcListView2;

        /// <summary>
        /// Casts DataObjectAtPath, and any other type throws InvalidCastException.
        /// </summary>
        private ke.CDA_SECTION_SUM_VRT CdaSectionSumVrt { get { return (ke.CDA_SECTION_SUM_VRT)DataObjectAtPath; } }
        public CdaSectionSumVrtForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relies on CdaVrtSumDbcListView2 being created by InitializeComponent first, because
        /// before that the field is null.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaVrtSumDbcListView2.SetDataPath(new Path(ke.CDA_SECTION_SUM_VRT.sicCdaVrtSums));
            Connect(CdaVrtSumDbcListView2);
        }

        #region "Override PromoteToTopLevelWindow methods"

        #endregion

        #region "Override DataControlParent Function"

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.Windows.Forms.Label CdaNosologicalUnitsLabel;
        /// <summary>
        /// Setting MinimumSize and MaximumSize equal to Size fixes the form at 490 by 167 pixels,
        /// and layout stays suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaNosologicalUnitsLabel = new System.Windows.Forms.Label();
            this.CdaVrtSumDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaNosologicalUnitsLabel
            // 
            this.CdaNosologicalUnitsLabel.AutoSize = true;
            this.CdaNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNosologicalUnitsLabel.Location = new System.Drawing.Point(13, 12);
            this.CdaNosologicalUnitsLabel.Name = "CdaNosologicalUnitsLabel";
            this.CdaNosologicalUnitsLabel.Size = new System.Drawing.Size(214, 13);
            this.CdaNosologicalUnitsLabel.TabIndex = 4;
            this.CdaNosologicalUnitsLabel.Text = "Назначение лекарственных препаратов:";
            // 
            // CdaVrtSumDbcListView2
            // 
            this.CdaVrtSumDbcListView2.CanOpenObjects = true;
            this.CdaVrtSumDbcListView2.ForceReadOnly = false;
            this.CdaVrtSumDbcListView2.FullRowSelect = true;
            this.CdaVrtSumDbcListView2.GridLines = true;
            this.CdaVrtSumDbcListView2.HideSelection = false;
            this.CdaVrtSumDbcListView2.Location = new System.Drawing.Point(16, 31);
            this.CdaVrtSumDbcListView2.Name = "CdaVrtSumDbcListView2";
            this.CdaVrtSumDbcListView2.OwnerDraw = true;
            this.CdaVrtSumDbcListView2.SelectedObject = null;
            this.CdaVrtSumDbcListView2.ShowItemToolTips = true;
            this.CdaVrtSumDbcListView2.Size = new System.Drawing.Size(449, 119);
            this.CdaVrtSumDbcListView2.StyleType = null;
            this.CdaVrtSumDbcListView2.TabIndex = 5;
            this.CdaVrtSumDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtSumDbcListView2.View = System.Windows.Forms.View.Details;

            // 
            // CdaSectionSumVrtForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaNosologicalUnitsLabel);
            this.Controls.Add(this.CdaVrtSumDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 167);
            this.MinimumSize = new System.Drawing.Size(490, 167);
            this.Name = "CdaSectionSumVrtForm";
            this.Size = new System.Drawing.Size(490, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
