/*
 * Shows and edits the fields of one CDA_ONC_CONS_RECTREAT_DETAIL record in a panel of four
 * labelled editors: a date box, a multiline text box, a link box and a number box. The constructor
 * builds the controls through the designer method. The CustomInitControls override then gives each
 * editor the path of one record field and passes it to the base form's Connect. The panel's size
 * is fixed at 547 by 141, because minimum, maximum and current size are all set to that value.
 */
using System.Windows.Forms;
using System.Drawing;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Crypto;

using Step = PriteTra.Expression.Step;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client {
    public class CdaOncConsRectreatDetailForm : AKUZDataForm {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox TreatmentDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox RecommendedTreatmentTacticDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC43013VCLibLinkBox;
        /// <summary>
        /// The designer limits this box to values from 0 to 100; the first element of each decimal
        /// bit array holds the low 32 bits.
        /// </summary>
        private PriteTra.UI.AKUZNumBox TreatmentPhaseAKUZNumBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private System.Windows.Forms.Label RecommendedTreatmentTacticLabel;
        private System.Windows.Forms.Label EhrRusC43013Label;
        private System.Windows.Forms.Label TreatmentPhaseLabel;

        public CdaOncConsRectreatDetailForm() {
            InitializeComponent();
        }

        /// <summary>
        /// This casts the base form's current data object to the record type. A non-null object of
        /// any other type throws InvalidCastException, while null passes through as null.
        /// </summary>
        private CDA_ONC_CONS_RECTREAT_DETAIL CdaOncConsRectreatDetail {
            get { return (CDA_ONC_CONS_RECTREAT_DETAIL)DataObjectAtPath; }
        }

        /// <summary>
        /// Each editor gets its field path first and is then passed to Connect; a new field editor
        /// should follow the same two calls.
        /// </summary>
        protected override void CustomInitControls() {
            TreatmentDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_RECTREAT_DETAIL.siaTreatmentDate);
            Connect(TreatmentDateVCLibDateBox);
            RecommendedTreatmentTacticDbcTextBox.SetDataPath(CDA_ONC_CONS_RECTREAT_DETAIL.siaRecommendedTreatmentTactic);
            Connect(RecommendedTreatmentTacticDbcTextBox);
            EhrRusC43013VCLibLinkBox.SetDataPath(CDA_ONC_CONS_RECTREAT_DETAIL.sipEhrRusC43013);
            Connect(EhrRusC43013VCLibLinkBox);
            TreatmentPhaseAKUZNumBox.SetDataPath(CDA_ONC_CONS_RECTREAT_DETAIL.siaTreatmentPhase);
            Connect(TreatmentPhaseAKUZNumBox);
        }


        /// <summary>
        /// Only the designer container is released here, and only on an explicit Dispose call;
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.RecommendedTreatmentTacticLabel = new System.Windows.Forms.Label();
            this.EhrRusC43013Label = new System.Windows.Forms.Label();
            this.TreatmentPhaseLabel = new System.Windows.Forms.Label();
            this.TreatmentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecommendedTreatmentTacticDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentPhaseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(12, 13);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(184, 13);
            this.TreatmentDateLabel.TabIndex = 0;
            this.TreatmentDateLabel.Text = "Планируемая дата начала лечения";
            // 
            // RecommendedTreatmentTacticLabel
            // 
            this.RecommendedTreatmentTacticLabel.AutoSize = true;
            this.RecommendedTreatmentTacticLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecommendedTreatmentTacticLabel.Location = new System.Drawing.Point(12, 62);
            this.RecommendedTreatmentTacticLabel.Name = "RecommendedTreatmentTacticLabel";
            this.RecommendedTreatmentTacticLabel.Size = new System.Drawing.Size(176, 13);
            this.RecommendedTreatmentTacticLabel.TabIndex = 2;
            this.RecommendedTreatmentTacticLabel.Text = "Рекомендуемая тактика лечения";
            // 
            // EhrRusC43013Label
            // 
            this.EhrRusC43013Label.AutoSize = true;
            this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43013Label.Location = new System.Drawing.Point(12, 39);
            this.EhrRusC43013Label.Name = "EhrRusC43013Label";
            this.EhrRusC43013Label.Size = new System.Drawing.Size(184, 13);
            this.EhrRusC43013Label.TabIndex = 4;
            this.EhrRusC43013Label.Text = "Методы лечения онк. заболеваний";
            // 
            // TreatmentPhaseLabel
            // 
            this.TreatmentPhaseLabel.AutoSize = true;
            this.TreatmentPhaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentPhaseLabel.Location = new System.Drawing.Point(353, 13);
            this.TreatmentPhaseLabel.Name = "TreatmentPhaseLabel";
            this.TreatmentPhaseLabel.Size = new System.Drawing.Size(75, 13);
            this.TreatmentPhaseLabel.TabIndex = 6;
            this.TreatmentPhaseLabel.Text = "Этап лечения";
            // 
            // TreatmentDateVCLibDateBox
            // 
            this.TreatmentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentDateVCLibDateBox.Location = new System.Drawing.Point(216, 10);
            this.TreatmentDateVCLibDateBox.Name = "TreatmentDateVCLibDateBox";
            this.TreatmentDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TreatmentDateVCLibDateBox.TabIndex = 1;
            // 
            // RecommendedTreatmentTacticDbcTextBox
            // 
            this.RecommendedTreatmentTacticDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecommendedTreatmentTacticDbcTextBox.Location = new System.Drawing.Point(216, 62);
            this.RecommendedTreatmentTacticDbcTextBox.Multiline = true;
            this.RecommendedTreatmentTacticDbcTextBox.Name = "RecommendedTreatmentTacticDbcTextBox";
            this.RecommendedTreatmentTacticDbcTextBox.Size = new System.Drawing.Size(317, 63);
            this.RecommendedTreatmentTacticDbcTextBox.TabIndex = 3;
            // 
            // EhrRusC43013VCLibLinkBox
            // 
            this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC43013VCLibLinkBox.EnteredText = "";
            this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(216, 36);
            this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
            this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(317, 20);
            this.EhrRusC43013VCLibLinkBox.TabIndex = 5;
            // 
            // TreatmentPhaseAKUZNumBox
            // 
            this.TreatmentPhaseAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentPhaseAKUZNumBox.Editing = false;
            this.TreatmentPhaseAKUZNumBox.Location = new System.Drawing.Point(444, 10);
            this.TreatmentPhaseAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                               100,
                                                                               0,
                                                                               0,
                                                                               0});
            this.TreatmentPhaseAKUZNumBox.MinValue = new decimal(new int[] {
                                                                               0,
                                                                               0,
                                                                               0,
                                                                               0});
            this.TreatmentPhaseAKUZNumBox.Name = "TreatmentPhaseAKUZNumBox";
            this.TreatmentPhaseAKUZNumBox.Size = new System.Drawing.Size(89, 20);
            this.TreatmentPhaseAKUZNumBox.TabIndex = 7;
            this.TreatmentPhaseAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // CdaOncConsRectreatDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.TreatmentDateVCLibDateBox);
            this.Controls.Add(this.RecommendedTreatmentTacticLabel);
            this.Controls.Add(this.RecommendedTreatmentTacticDbcTextBox);
            this.Controls.Add(this.EhrRusC43013Label);
            this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
            this.Controls.Add(this.TreatmentPhaseLabel);
            this.Controls.Add(this.TreatmentPhaseAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(547, 141);
            this.MinimumSize = new System.Drawing.Size(547, 141);
            this.Name = "CdaOncConsRectreatDetailForm";
            this.Size = new System.Drawing.Size(547, 141);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
