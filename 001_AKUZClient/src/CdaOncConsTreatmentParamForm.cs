/*
 * Edits one CDA_ONC_CONS_TREATMENT_PARAM record. InitializeComponent lays out two label-and-editor
 * rows, and CustomInitControls binds the date box and the link box to the record's fields by data
 * path, registering each with Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.DataBinding;
using PriteTra.Expression;
using PriteTra.UI.ListView;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using STOR.Client;
using VCLib.Expressions;
using STOR.Entities;

namespace AKUZ.Client
{
    public class CdaOncConsTreatmentParamForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Casts the bound DataObjectAtPath; null stays null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONC_CONS_TREATMENT_PARAM CdaOncConsTreatmentParam { get { return (AKUZ.Entities.CDA_ONC_CONS_TREATMENT_PARAM)DataObjectAtPath; } }

        public CdaOncConsTreatmentParamForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ResultDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_TREATMENT_PARAM.siaResultDate);
            Connect(ResultDateVCLibDateBox);

            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_TREATMENT_PARAM.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases components; base cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize, MaximumSize and Size fix the form at 480 by 66, which fits the two
        /// rows at y 10 and 36 with their 20 px editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.ResultDateLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.ResultDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResultDateLabel
            // 
            this.ResultDateLabel.AutoSize = true;
            this.ResultDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultDateLabel.Location = new System.Drawing.Point(12, 13);
            this.ResultDateLabel.Name = "ResultDateLabel";
            this.ResultDateLabel.Size = new System.Drawing.Size(160, 13);
            this.ResultDateLabel.TabIndex = 0;
            this.ResultDateLabel.Text = "Дата определения параметра";
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 38);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(224, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 2;
            this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников";
            // 
            // ResultDateVCLibDateBox
            // 
            this.ResultDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateVCLibDateBox.Location = new System.Drawing.Point(258, 10);
            this.ResultDateVCLibDateBox.Name = "ResultDateVCLibDateBox";
            this.ResultDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(258, 36);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(210, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 3;
            // 
            // CdaOncConsTreatmentParamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResultDateLabel);
            this.Controls.Add(this.ResultDateVCLibDateBox);
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(480, 66);
            this.MinimumSize = new System.Drawing.Size(480, 66);
            this.Name = "CdaOncConsTreatmentParamForm";
            this.Size = new System.Drawing.Size(480, 66);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label ResultDateLabel;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private PriteTra.UI.VCLibDateBox ResultDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        #endregion
    }
}
