using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DbcMenus;
using PriteTra.UI.DbcToolBars;
using PriteTra.UI.Managers;
using PriteTra.Expression;
using PriteTra.AKUZExpression;
using PriteTra.Controls.ObjectList;

using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class CdaDropoutIncapacityCertificateInfoForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegistratioDateLabel = new System.Windows.Forms.Label();
            this.RegistratioDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CertificateNumberLabel = new System.Windows.Forms.Label();
            this.CertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CertificateDuplicateSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CertificateContinuationSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WorkBeginDateLabel = new System.Windows.Forms.Label();
            this.WorkBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AnotherLpuAppearenceDateLabel = new System.Windows.Forms.Label();
            this.AnotherLpuAppearenceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CardNoteLabel = new System.Windows.Forms.Label();
            this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDropoutWorkReleaseInfosLabel = new System.Windows.Forms.Label();
            this.CdaDropoutWorkReleaseInfosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 28);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(563, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;            
            // 
            // RegistratioDateLabel
            // 
            this.RegistratioDateLabel.AutoSize = true;
            this.RegistratioDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.RegistratioDateLabel.Location = new System.Drawing.Point(12, 51);
            this.RegistratioDateLabel.Name = "RegistratioDateLabel";
            this.RegistratioDateLabel.Size = new System.Drawing.Size(122, 13);
            this.RegistratioDateLabel.TabIndex = 2;
            this.RegistratioDateLabel.Text = "Дата оформления ЛН:";
            // 
            // RegistratioDateVCLibDateBox
            // 
            this.RegistratioDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.RegistratioDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RegistratioDateVCLibDateBox.Location = new System.Drawing.Point(15, 67);
            this.RegistratioDateVCLibDateBox.Name = "RegistratioDateVCLibDateBox";
            this.RegistratioDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RegistratioDateVCLibDateBox.TabIndex = 3;            
            // 
            // CertificateNumberLabel
            // 
            this.CertificateNumberLabel.AutoSize = true;
            this.CertificateNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.CertificateNumberLabel.Location = new System.Drawing.Point(12, 90);
            this.CertificateNumberLabel.Name = "CertificateNumberLabel";
            this.CertificateNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.CertificateNumberLabel.TabIndex = 4;
            this.CertificateNumberLabel.Text = "Номер документа:";
            // 
            // CertificateNumberDbcTextBox
            // 
            this.CertificateNumberDbcTextBox.Location = new System.Drawing.Point(15, 107);
            this.CertificateNumberDbcTextBox.Name = "CertificateNumberDbcTextBox";
            this.CertificateNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CertificateNumberDbcTextBox.TabIndex = 5;            
            // 
            // CertificateDuplicateSignDbcCheckBox
            // 
            this.CertificateDuplicateSignDbcCheckBox.AutoSize = true;
            this.CertificateDuplicateSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CertificateDuplicateSignDbcCheckBox.Location = new System.Drawing.Point(15, 133);
            this.CertificateDuplicateSignDbcCheckBox.Name = "CertificateDuplicateSignDbcCheckBox";
            this.CertificateDuplicateSignDbcCheckBox.Size = new System.Drawing.Size(434, 17);
            this.CertificateDuplicateSignDbcCheckBox.TabIndex = 7;
            this.CertificateDuplicateSignDbcCheckBox.Text = "Признак того, что оформленный ЛН является дубликатом ранее выданного ЛН";
            this.CertificateDuplicateSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CertificateContinuationSignDbcCheckBox
            // 
            this.CertificateContinuationSignDbcCheckBox.AutoSize = true;
            this.CertificateContinuationSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CertificateContinuationSignDbcCheckBox.Location = new System.Drawing.Point(15, 158);
            this.CertificateContinuationSignDbcCheckBox.Name = "CertificateContinuationSignDbcCheckBox";
            this.CertificateContinuationSignDbcCheckBox.Size = new System.Drawing.Size(381, 17);
            this.CertificateContinuationSignDbcCheckBox.TabIndex = 9;
            this.CertificateContinuationSignDbcCheckBox.Text = "Признак того, что ЛН оформлен в продолжение ранее выданного ЛН";
            this.CertificateContinuationSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // WorkBeginDateLabel
            // 
            this.WorkBeginDateLabel.AutoSize = true;
            this.WorkBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.WorkBeginDateLabel.Location = new System.Drawing.Point(12, 179);
            this.WorkBeginDateLabel.Name = "WorkBeginDateLabel";
            this.WorkBeginDateLabel.Size = new System.Drawing.Size(286, 13);
            this.WorkBeginDateLabel.TabIndex = 10;
            this.WorkBeginDateLabel.Text = "Дата, начиная с которой следует приступить к работе:";
            // 
            // WorkBeginDateVCLibDateBox
            // 
            this.WorkBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.WorkBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.WorkBeginDateVCLibDateBox.Location = new System.Drawing.Point(15, 198);
            this.WorkBeginDateVCLibDateBox.Name = "WorkBeginDateVCLibDateBox";
            this.WorkBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.WorkBeginDateVCLibDateBox.TabIndex = 11;            
            // 
            // AnotherLpuAppearenceDateLabel
            // 
            this.AnotherLpuAppearenceDateLabel.AutoSize = true;
            this.AnotherLpuAppearenceDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnotherLpuAppearenceDateLabel.Location = new System.Drawing.Point(11, 223);
            this.AnotherLpuAppearenceDateLabel.Name = "AnotherLpuAppearenceDateLabel";
            this.AnotherLpuAppearenceDateLabel.Size = new System.Drawing.Size(580, 13);
            this.AnotherLpuAppearenceDateLabel.TabIndex = 12;
            this.AnotherLpuAppearenceDateLabel.Text = "Дата явки в другую медицинскую организацию (другое структурное подразделение медици" +
    "нской организации):";
            // 
            // AnotherLpuAppearenceDateVCLibDateBox
            // 
            this.AnotherLpuAppearenceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.AnotherLpuAppearenceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AnotherLpuAppearenceDateVCLibDateBox.Location = new System.Drawing.Point(15, 241);
            this.AnotherLpuAppearenceDateVCLibDateBox.Name = "AnotherLpuAppearenceDateVCLibDateBox";
            this.AnotherLpuAppearenceDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AnotherLpuAppearenceDateVCLibDateBox.TabIndex = 13;            
            // 
            // CardNoteLabel
            // 
            this.CardNoteLabel.AutoSize = true;
            this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteLabel.Location = new System.Drawing.Point(12, 264);
            this.CardNoteLabel.Name = "CardNoteLabel";
            this.CardNoteLabel.Size = new System.Drawing.Size(210, 13);
            this.CardNoteLabel.TabIndex = 14;
            this.CardNoteLabel.Text = "Ссылка на листок нетрудоспособности:";
            // 
            // CardNoteVCLibLinkBox
            // 
            this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;            
            this.CardNoteVCLibLinkBox.EnteredText = "";
            this.CardNoteVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(15, 282);
            this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
            this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(563, 20);
            this.CardNoteVCLibLinkBox.TabIndex = 15;            
            // 
            // CdaDropoutWorkReleaseInfosLabel
            // 
            this.CdaDropoutWorkReleaseInfosLabel.AutoSize = true;
            this.CdaDropoutWorkReleaseInfosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDropoutWorkReleaseInfosLabel.Location = new System.Drawing.Point(12, 310);
            this.CdaDropoutWorkReleaseInfosLabel.Name = "CdaDropoutWorkReleaseInfosLabel";
            this.CdaDropoutWorkReleaseInfosLabel.Size = new System.Drawing.Size(488, 13);
            this.CdaDropoutWorkReleaseInfosLabel.TabIndex = 18;
            this.CdaDropoutWorkReleaseInfosLabel.Text = "Сведения об освобождении от работы в контексте описываемого листка нерудоспособнос" +
    "ти:";
            // 
            // CdaDropoutWorkReleaseInfosDbcListView2
            // 
            this.CdaDropoutWorkReleaseInfosDbcListView2.CanOpenObjects = true;
            this.CdaDropoutWorkReleaseInfosDbcListView2.ForceReadOnly = false;
            this.CdaDropoutWorkReleaseInfosDbcListView2.FullRowSelect = true;
            this.CdaDropoutWorkReleaseInfosDbcListView2.GridLines = true;
            this.CdaDropoutWorkReleaseInfosDbcListView2.HideSelection = false;
            this.CdaDropoutWorkReleaseInfosDbcListView2.Location = new System.Drawing.Point(15, 328);
            this.CdaDropoutWorkReleaseInfosDbcListView2.Name = "CdaDropoutWorkReleaseInfosDbcListView2";
            this.CdaDropoutWorkReleaseInfosDbcListView2.SelectedObject = null;
            this.CdaDropoutWorkReleaseInfosDbcListView2.ShowItemToolTips = true;
            this.CdaDropoutWorkReleaseInfosDbcListView2.Size = new System.Drawing.Size(563, 120);
            this.CdaDropoutWorkReleaseInfosDbcListView2.StyleType = null;
            this.CdaDropoutWorkReleaseInfosDbcListView2.TabIndex = 19;
            this.CdaDropoutWorkReleaseInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDropoutWorkReleaseInfosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDropoutIncapacityCertificateInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.RegistratioDateLabel);
            this.Controls.Add(this.RegistratioDateVCLibDateBox);
            this.Controls.Add(this.CertificateNumberLabel);
            this.Controls.Add(this.CertificateNumberDbcTextBox);
            this.Controls.Add(this.CertificateDuplicateSignDbcCheckBox);
            this.Controls.Add(this.CertificateContinuationSignDbcCheckBox);
            this.Controls.Add(this.WorkBeginDateLabel);
            this.Controls.Add(this.WorkBeginDateVCLibDateBox);
            this.Controls.Add(this.AnotherLpuAppearenceDateLabel);
            this.Controls.Add(this.AnotherLpuAppearenceDateVCLibDateBox);
            this.Controls.Add(this.CardNoteLabel);
            this.Controls.Add(this.CardNoteVCLibLinkBox);
            this.Controls.Add(this.CdaDropoutWorkReleaseInfosLabel);
            this.Controls.Add(this.CdaDropoutWorkReleaseInfosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;            
            this.MinimumSize = new System.Drawing.Size(601, 468);
            this.Name = "CdaDropoutIncapacityCertificateInfoForm";
            this.Size = new System.Drawing.Size(601, 468);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RegistratioDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox CertificateNumberDbcTextBox;
        private PriteTra.UI.DbcCheckBox CertificateDuplicateSignDbcCheckBox;
        private PriteTra.UI.DbcCheckBox CertificateContinuationSignDbcCheckBox;
        private PriteTra.UI.VCLibDateBox WorkBeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox AnotherLpuAppearenceDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CardNoteVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaDropoutWorkReleaseInfosDbcListView2;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label RegistratioDateLabel;
        private System.Windows.Forms.Label CertificateNumberLabel;
        private System.Windows.Forms.Label WorkBeginDateLabel;
        private System.Windows.Forms.Label AnotherLpuAppearenceDateLabel;
        private System.Windows.Forms.Label CardNoteLabel;
        private System.Windows.Forms.Label CdaDropoutWorkReleaseInfosLabel;
    }
}
