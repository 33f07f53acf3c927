/*
 * Edits a regime section with a multiline recommendation text box above a list of prescribed-drug
 * entries. The text box is bound to a single value of the section record and the list to one of
 * its collections. All runtime logic is in CustomInitControls, and the rest is layout.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Field;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using VCLib.SDProcessing;
using AKUZ.Entities;
using AKUZ.Client.Properties;


namespace AKUZ.Client
{
    public class CdaSectionVrtRegimeForm : AKUZDataForm
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaVrtSumDbcListView2;
        private System.Windows.Forms.Label CdaNosologicalUnitsLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox RecommendationDbcTextBox;

        #endregion

        #region Properties

        private CDA_SECTION_VRT_REGIME CdaSectionVrtRegime => (CDA_SECTION_VRT_REGIME)DataObjectAtPath;

        #endregion

        #region Constructors

        public CdaSectionVrtRegimeForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            // The list is bound to the prescribed-drug collection.
            CdaVrtSumDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_REGIME.sicCdaVrtPrescribedDrugs));
            Connect(CdaVrtSumDbcListView2);


            // The text box is bound to a single value member, not a collection, through the same
            // SetDataPath and Connect pair.
            RecommendationDbcTextBox.SetDataPath(new Path(CDA_SECTION_VRT_REGIME.siaRecommendation));
            Connect(RecommendationDbcTextBox);
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The text box has TabIndex 0 and the list has 1, so focus reaches the
        /// recommendation first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaNosologicalUnitsLabel = new System.Windows.Forms.Label();
            this.CdaVrtSumDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.RecommendationDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaNosologicalUnitsLabel
            // 
            this.CdaNosologicalUnitsLabel.AutoSize = true;
            this.CdaNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNosologicalUnitsLabel.Location = new System.Drawing.Point(16, 151);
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
            this.CdaVrtSumDbcListView2.Location = new System.Drawing.Point(19, 170);
            this.CdaVrtSumDbcListView2.Name = "CdaVrtSumDbcListView2";
            this.CdaVrtSumDbcListView2.OwnerDraw = true;
            this.CdaVrtSumDbcListView2.SelectedObject = null;
            this.CdaVrtSumDbcListView2.ShowItemToolTips = true;
            this.CdaVrtSumDbcListView2.Size = new System.Drawing.Size(449, 119);
            this.CdaVrtSumDbcListView2.StyleType = null;
            this.CdaVrtSumDbcListView2.TabIndex = 1;
            this.CdaVrtSumDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtSumDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Рекомендации:";
            // 
            // RecommendationDbcTextBox
            // 
            this.RecommendationDbcTextBox.Location = new System.Drawing.Point(19, 30);
            this.RecommendationDbcTextBox.Multiline = true;
            this.RecommendationDbcTextBox.Name = "RecommendationDbcTextBox";
            this.RecommendationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RecommendationDbcTextBox.Size = new System.Drawing.Size(449, 107);
            this.RecommendationDbcTextBox.TabIndex = 0;
            // 
            // CdaSectionVrtRegimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.RecommendationDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaNosologicalUnitsLabel);
            this.Controls.Add(this.CdaVrtSumDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionVrtRegimeForm";
            this.Size = new System.Drawing.Size(490, 309);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
