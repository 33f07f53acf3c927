/*
 * Edits a CDA_SECTION_PATHANATDGN_AUTOPSY through a list view bound to its sicCdaDiagnUkazAutopsy
 * children and a check box bound to siaPriznakTogoChtoVidanMedicSvide. Adding to the list runs a
 * handler wired in InitializeComponent. That handler builds the new child on a clone of the
 * section and presets StepenjObosnDiagn from the section's runtime subtype. It then opens the
 * child in its own form and merges the clone back only when that form returns an object.
 */
using System;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.UI.ControlsResources;
using PriteTra.Collections;
using PriteTra.Processes.UI;




namespace AKUZ.Client
{
    public class CdaSectionPathanatdgnAutopsyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 CdaDiagnUkazAutopsyDbcListView2;
        private DbcCheckBox PriznakTogoChtoVidanMedicSvideDbcCheckBox;
        private System.Windows.Forms.Label CdaDiagnUkazAutopsyLabel;

        CDA_SECTION_PATHANATDGN_AUTOPSY CdaSectionPathanatdgnAutopsy
        {
            get
            {
                return (CDA_SECTION_PATHANATDGN_AUTOPSY)this.DataObjectAtPath;
            }
        }

        public CdaSectionPathanatdgnAutopsyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CdaDiagnUkazAutopsyDbcListView2.SetDataPath(CDA_SECTION_PATHANATDGN_AUTOPSY.sicCdaDiagnUkazAutopsy);
            this.Connect(CdaDiagnUkazAutopsyDbcListView2);
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.SetDataPath(CDA_SECTION_PATHANATDGN_AUTOPSY.siaPriznakTogoChtoVidanMedicSvide);
            this.Connect(PriznakTogoChtoVidanMedicSvideDbcCheckBox);
            

        }

        /// <summary>
        /// Working on a clone leaves the live section untouched while the child's form is open. If
        /// OpenFormProcess.Run returns null, the clone and its new child are dropped.
        /// </summary>
        private void CdaDiagnUkazAutopsyDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            CDA_SECTION_PATHANATDGN_AUTOPSY forMergeandClone = CdaSectionPathanatdgnAutopsy.Clone() as CDA_SECTION_PATHANATDGN_AUTOPSY;
            CDA_DIAGN_UKAZ_AUTOPSY newChild = forMergeandClone.CdaDiagnUkazAutopsy.AddNewChild() as CDA_DIAGN_UKAZ_AUTOPSY;
            // Code 41 is used for a CDA_SECTION_PATHANATDGN_PRED_AUTOPSY and 42 for a
            // CDA_SECTION_PATHANATDGN_END_AUTOPSY. For any other type, the field keeps whatever
            // AddNewChild gave it.
            if (CdaSectionPathanatdgnAutopsy is CDA_SECTION_PATHANATDGN_PRED_AUTOPSY)
                newChild.StepenjObosnDiagn = (EHR.Entities.EHR_RUS_APKE6AR2V5)EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_DIAGN_UKAZ_AUTOPSY", "StepenjObosnDiagn", 41, null);
            else if (CdaSectionPathanatdgnAutopsy is CDA_SECTION_PATHANATDGN_END_AUTOPSY)
                newChild.StepenjObosnDiagn = (EHR.Entities.EHR_RUS_APKE6AR2V5)EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_DIAGN_UKAZ_AUTOPSY", "StepenjObosnDiagn", 42, null);
            newChild = OpenFormProcess.Run(newChild, true, null, this, null) as CDA_DIAGN_UKAZ_AUTOPSY;
            if (newChild != null)
            {
                // Overwrite mode copies the clone, new child included, onto the bound section.
                // RefreshData then redraws the controls, and SetDirty flags the form as modified.
                CdaSectionPathanatdgnAutopsy.MergeFrom(forMergeandClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                RefreshData();
                SetDirty();
            }

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaDiagnUkazAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaDiagnUkazAutopsyDbcListView2 = new DbcListView2();
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox = new DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDiagnUkazAutopsyLabel
            // 
            this.CdaDiagnUkazAutopsyLabel.AutoSize = true;
            this.CdaDiagnUkazAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDiagnUkazAutopsyLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaDiagnUkazAutopsyLabel.Name = "CdaDiagnUkazAutopsyLabel";
            this.CdaDiagnUkazAutopsyLabel.Size = new System.Drawing.Size(253, 13);
            this.CdaDiagnUkazAutopsyLabel.TabIndex = 0;
            this.CdaDiagnUkazAutopsyLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // CdaDiagnUkazAutopsyDbcListView2
            // 
            this.CdaDiagnUkazAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDiagnUkazAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaDiagnUkazAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaDiagnUkazAutopsyDbcListView2.FullRowSelect = true;
            this.CdaDiagnUkazAutopsyDbcListView2.GridLines = true;
            this.CdaDiagnUkazAutopsyDbcListView2.HideSelection = false;
            this.CdaDiagnUkazAutopsyDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaDiagnUkazAutopsyDbcListView2.Name = "CdaDiagnUkazAutopsyDbcListView2";
            this.CdaDiagnUkazAutopsyDbcListView2.SelectedObject = null;
            this.CdaDiagnUkazAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaDiagnUkazAutopsyDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaDiagnUkazAutopsyDbcListView2.StyleType = null;
            this.CdaDiagnUkazAutopsyDbcListView2.TabIndex = 1;
            this.CdaDiagnUkazAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDiagnUkazAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDiagnUkazAutopsyDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.CdaDiagnUkazAutopsyDbcListView2_OnAdd);
            // 
            // PriznakTogoChtoVidanMedicSvideDbcCheckBox
            // 
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.AutoSize = true;
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.Location = new System.Drawing.Point(15, 158);
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.Name = "PriznakTogoChtoVidanMedicSvideDbcCheckBox";
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.Size = new System.Drawing.Size(264, 17);
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.TabIndex = 3;
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.Text = "Выдано медицинское свидетельство о смерти";
            this.PriznakTogoChtoVidanMedicSvideDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaSectionPathanatdgnAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDiagnUkazAutopsyLabel);
            this.Controls.Add(this.CdaDiagnUkazAutopsyDbcListView2);
            this.Controls.Add(this.PriznakTogoChtoVidanMedicSvideDbcCheckBox);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionPathanatdgnAutopsyForm";
            this.Size = new System.Drawing.Size(490, 188);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
