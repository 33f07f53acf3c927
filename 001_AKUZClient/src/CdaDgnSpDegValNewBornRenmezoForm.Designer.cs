namespace AKUZ.Client
{
    partial class CdaDgnSpDegValNewBornRenmezoForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(3, 10);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 35);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата установления диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(3, 60);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(77, 13);
            this.EhrRusMkb308Label.TabIndex = 4;
            this.EhrRusMkb308Label.Text = "Заболевание:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(219, 10);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 0;
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(219, 35);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(219, 60);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(219, 87);
            this.DiagnosisDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(223, 44);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 6;
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(3, 87);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(177, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 7;
            this.DiagnosisDescriptionLabel.Text = "Клиническое описание диагноза:";
            // 
            // CdaDgnSpDegValNewBornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(445, 84);
            this.Name = "CdaDgnSpDegValNewBornRenmezoForm";
            this.Size = new System.Drawing.Size(452, 141);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusMkb308VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
    }
}
