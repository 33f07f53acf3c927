using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoSportForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DbcTextBox SportTypeDbcTextBox;
        private DbcTextBox DoctorCommentDbcTextBox;
        private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private VCLibDateBox MedDocValidityPeriodVCLibDateBox;
        private System.Windows.Forms.Label SportTypeLabel;
        private System.Windows.Forms.Label DoctorCommentLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label MedDocValidityPeriodLabel;
        private CDA_SECTION_DOCINFO_SPORT CdaSectionDocinfoSport
        {
            get { return (CDA_SECTION_DOCINFO_SPORT)DataObjectAtPath; }
        }

        public CdaSectionDocinfoSportForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SportTypeDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_SPORT.siaSportType);
            Connect(SportTypeDbcTextBox);

            DoctorCommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_SPORT.siaDoctorComment);
            Connect(DoctorCommentDbcTextBox);

            EhrRus876TV2P893VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_SPORT.sipEhrRus876TV2P893);
            Connect(EhrRus876TV2P893VCLibLinkBox);

            MedDocValidityPeriodVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_SPORT.siaMedDocValidityPeriod);
            Connect(MedDocValidityPeriodVCLibDateBox);
        }

        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            //Ограничение по типу документа
            if (CdaSectionDocinfoSport.CdaNoContraindicationsSport.CardNote.EmdrDocType.EhrRusSlm365 != null)
            {
                Criteria moveType = new Criteria(ConditionType.And);
                moveType.Add(new Criterion(new Path(EHR_RUS_876TV2P893.siaNameForm), new ConstOperand(CdaSectionDocinfoSport.CdaNoContraindicationsSport.CardNote.EmdrDocType.EhrRusSlm365.IdEHR.Value)));
                EhrRus876TV2P893VCLibLinkBox.HiddenFilter = moveType;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SportTypeLabel = new System.Windows.Forms.Label();
            this.DoctorCommentLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.MedDocValidityPeriodLabel = new System.Windows.Forms.Label();
            this.SportTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedDocValidityPeriodVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SportTypeLabel
            // 
            this.SportTypeLabel.AutoSize = true;
            this.SportTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.SportTypeLabel.Location = new System.Drawing.Point(6, 3);
            this.SportTypeLabel.Name = "SportTypeLabel";
            this.SportTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.SportTypeLabel.TabIndex = 4;
            this.SportTypeLabel.Text = "Вид спорта:";
            // 
            // DoctorCommentLabel
            // 
            this.DoctorCommentLabel.AutoSize = true;
            this.DoctorCommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoctorCommentLabel.Location = new System.Drawing.Point(6, 80);
            this.DoctorCommentLabel.Name = "DoctorCommentLabel";
            this.DoctorCommentLabel.Size = new System.Drawing.Size(104, 13);
            this.DoctorCommentLabel.TabIndex = 6;
            this.DoctorCommentLabel.Text = "Комментарий врача:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(6, 29);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
            this.EhrRus876TV2P893Label.TabIndex = 8;
            this.EhrRus876TV2P893Label.Text = "Заключение:";
            // 
            // MedDocValidityPeriodLabel
            // 
            this.MedDocValidityPeriodLabel.AutoSize = true;
            this.MedDocValidityPeriodLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedDocValidityPeriodLabel.Location = new System.Drawing.Point(6, 54);
            this.MedDocValidityPeriodLabel.Name = "MedDocValidityPeriodLabel";
            this.MedDocValidityPeriodLabel.Size = new System.Drawing.Size(275, 13);
            this.MedDocValidityPeriodLabel.TabIndex = 10;
            this.MedDocValidityPeriodLabel.Text = "Дата окончания действия медицинского документа:";
            // 
            // SportTypeDbcTextBox
            // 
            this.SportTypeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SportTypeDbcTextBox.Location = new System.Drawing.Point(299, 3);
            this.SportTypeDbcTextBox.Name = "SportTypeDbcTextBox";
            this.SportTypeDbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.SportTypeDbcTextBox.TabIndex = 0;
            // 
            // DoctorCommentDbcTextBox
            // 
            this.DoctorCommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(299, 80);
            this.DoctorCommentDbcTextBox.Multiline = true;
            this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
            this.DoctorCommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(278, 49);
            this.DoctorCommentDbcTextBox.TabIndex = 3;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(299, 29);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 1;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // MedDocValidityPeriodVCLibDateBox
            // 
            this.MedDocValidityPeriodVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedDocValidityPeriodVCLibDateBox.EditTextInShortDateFromat = true;
            this.MedDocValidityPeriodVCLibDateBox.Location = new System.Drawing.Point(299, 54);
            this.MedDocValidityPeriodVCLibDateBox.Name = "MedDocValidityPeriodVCLibDateBox";
            this.MedDocValidityPeriodVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MedDocValidityPeriodVCLibDateBox.TabIndex = 2;
            // 
            // CdaSectionDocinfoSportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SportTypeLabel);
            this.Controls.Add(this.SportTypeDbcTextBox);
            this.Controls.Add(this.DoctorCommentLabel);
            this.Controls.Add(this.DoctorCommentDbcTextBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.MedDocValidityPeriodLabel);
            this.Controls.Add(this.MedDocValidityPeriodVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(579, 134);
            this.Name = "CdaSectionDocinfoSportForm";
            this.Size = new System.Drawing.Size(579, 134);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
