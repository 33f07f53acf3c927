using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaSurCompForm : PELVETECDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private MKB3CodeLinkBox EhrRusMkb308VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private AKUZ.Entities.CDA_SUR_COMP CdaSurComp { get { return (CDA_SUR_COMP)DataObjectAtPath; } }

        public CdaSurCompForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {

            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_SUR_COMP.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);
            
            EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_SUR_COMP.sipEhrRusMkb308);
            EhrRusMkb308VCLibLinkBox.HiddenFilter =
                new PriteTra.Expression.Criterion(EHR_RUS_MKB308.siaMKB_CODE,
                                              new PriteTra.Expression.ConstOperand(null),
                                              true);
            Connect(EhrRusMkb308VCLibLinkBox);

            DiagnosisDateVCLibDateBox.SetDataPath(CDA_SUR_COMP.siaDiagnosisDate);
            Connect(DiagnosisDateVCLibDateBox);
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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMkb308VCLibLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 22);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 2;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 47);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(80, 13);
            this.EhrRusMkb308Label.TabIndex = 4;
            this.EhrRusMkb308Label.Text = "Шифр МКБ-10:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(12, 72);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DiagnosisDateLabel.TabIndex = 6;
            this.DiagnosisDateLabel.Text = "Дата установления диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(240, 22);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(240, 47);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 5;
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(240, 72);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 7;
            // 
            // CdaSurCompForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(490, 111);
            this.MinimumSize = new System.Drawing.Size(490, 111);
            this.Name = "CdaSurCompForm";
            this.Size = new System.Drawing.Size(490, 111);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
