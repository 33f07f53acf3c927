namespace AKUZ.Client
{
    partial class CdaSectionDeathDocinfoV5Form
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.DocSeriaLabel = new System.Windows.Forms.Label();
            this.NumberDocumentLabel = new System.Windows.Forms.Label();
            this.PreliminaryCertificateSeriaLabel = new System.Windows.Forms.Label();
            this.PreliminaryCertificateNumberLabel = new System.Windows.Forms.Label();
            this.PreliminaryCertificateDateLabel = new System.Windows.Forms.Label();
            this.EhrRus45DUSF0KQ4Label = new System.Windows.Forms.Label();
            this.DocSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PreliminaryCertificateSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PreliminaryCertificateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PreliminaryCertificateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus45DUSF0KQ4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConsentElectDocDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ExecuteDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TransferDateLabel = new System.Windows.Forms.Label();
            this.ExecuteDateLabel = new System.Windows.Forms.Label();
            this.TransferDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocSeriaLabel
            // 
            this.DocSeriaLabel.AutoSize = true;
            this.DocSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriaLabel.Location = new System.Drawing.Point(12, 11);
            this.DocSeriaLabel.Name = "DocSeriaLabel";
            this.DocSeriaLabel.Size = new System.Drawing.Size(120, 13);
            this.DocSeriaLabel.TabIndex = 0;
            this.DocSeriaLabel.Text = "Серия свидетельства:";
            // 
            // NumberDocumentLabel
            // 
            this.NumberDocumentLabel.AutoSize = true;
            this.NumberDocumentLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberDocumentLabel.Location = new System.Drawing.Point(12, 37);
            this.NumberDocumentLabel.Name = "NumberDocumentLabel";
            this.NumberDocumentLabel.Size = new System.Drawing.Size(123, 13);
            this.NumberDocumentLabel.TabIndex = 2;
            this.NumberDocumentLabel.Text = "Номер свидетельства:";
            // 
            // PreliminaryCertificateSeriaLabel
            // 
            this.PreliminaryCertificateSeriaLabel.AutoSize = true;
            this.PreliminaryCertificateSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreliminaryCertificateSeriaLabel.Location = new System.Drawing.Point(12, 88);
            this.PreliminaryCertificateSeriaLabel.Name = "PreliminaryCertificateSeriaLabel";
            this.PreliminaryCertificateSeriaLabel.Size = new System.Drawing.Size(101, 13);
            this.PreliminaryCertificateSeriaLabel.TabIndex = 2;
            this.PreliminaryCertificateSeriaLabel.Text = "Серия пред. свид.:";
            // 
            // PreliminaryCertificateNumberLabel
            // 
            this.PreliminaryCertificateNumberLabel.AutoSize = true;
            this.PreliminaryCertificateNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreliminaryCertificateNumberLabel.Location = new System.Drawing.Point(12, 115);
            this.PreliminaryCertificateNumberLabel.Name = "PreliminaryCertificateNumberLabel";
            this.PreliminaryCertificateNumberLabel.Size = new System.Drawing.Size(104, 13);
            this.PreliminaryCertificateNumberLabel.TabIndex = 4;
            this.PreliminaryCertificateNumberLabel.Text = "Номер пред. свид.:";
            // 
            // PreliminaryCertificateDateLabel
            // 
            this.PreliminaryCertificateDateLabel.AutoSize = true;
            this.PreliminaryCertificateDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreliminaryCertificateDateLabel.Location = new System.Drawing.Point(12, 141);
            this.PreliminaryCertificateDateLabel.Name = "PreliminaryCertificateDateLabel";
            this.PreliminaryCertificateDateLabel.Size = new System.Drawing.Size(136, 13);
            this.PreliminaryCertificateDateLabel.TabIndex = 6;
            this.PreliminaryCertificateDateLabel.Text = "Дата выдачи пред. свид.:";
            // 
            // EhrRus45DUSF0KQ4Label
            // 
            this.EhrRus45DUSF0KQ4Label.AutoSize = true;
            this.EhrRus45DUSF0KQ4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus45DUSF0KQ4Label.Location = new System.Drawing.Point(12, 60);
            this.EhrRus45DUSF0KQ4Label.Name = "EhrRus45DUSF0KQ4Label";
            this.EhrRus45DUSF0KQ4Label.Size = new System.Drawing.Size(108, 13);
            this.EhrRus45DUSF0KQ4Label.TabIndex = 0;
            this.EhrRus45DUSF0KQ4Label.Text = "Вид свидетельства:";
            // 
            // DocSeriaDbcTextBox
            // 
            this.DocSeriaDbcTextBox.Location = new System.Drawing.Point(154, 8);
            this.DocSeriaDbcTextBox.Name = "DocSeriaDbcTextBox";
            this.DocSeriaDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocSeriaDbcTextBox.TabIndex = 1;
            // 
            // NumberDocumentDbcTextBox
            // 
            this.NumberDocumentDbcTextBox.Location = new System.Drawing.Point(154, 33);
            this.NumberDocumentDbcTextBox.Name = "NumberDocumentDbcTextBox";
            this.NumberDocumentDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.NumberDocumentDbcTextBox.TabIndex = 3;
            // 
            // PreliminaryCertificateSeriaDbcTextBox
            // 
            this.PreliminaryCertificateSeriaDbcTextBox.Location = new System.Drawing.Point(154, 85);
            this.PreliminaryCertificateSeriaDbcTextBox.Name = "PreliminaryCertificateSeriaDbcTextBox";
            this.PreliminaryCertificateSeriaDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PreliminaryCertificateSeriaDbcTextBox.TabIndex = 3;
            // 
            // PreliminaryCertificateNumberDbcTextBox
            // 
            this.PreliminaryCertificateNumberDbcTextBox.Location = new System.Drawing.Point(154, 111);
            this.PreliminaryCertificateNumberDbcTextBox.Name = "PreliminaryCertificateNumberDbcTextBox";
            this.PreliminaryCertificateNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PreliminaryCertificateNumberDbcTextBox.TabIndex = 5;
            // 
            // PreliminaryCertificateDateVCLibDateBox
            // 
            this.PreliminaryCertificateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PreliminaryCertificateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PreliminaryCertificateDateVCLibDateBox.Location = new System.Drawing.Point(154, 137);
            this.PreliminaryCertificateDateVCLibDateBox.Name = "PreliminaryCertificateDateVCLibDateBox";
            this.PreliminaryCertificateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PreliminaryCertificateDateVCLibDateBox.TabIndex = 7;
            // 
            // EhrRus45DUSF0KQ4VCLibLinkBox
            // 
            this.EhrRus45DUSF0KQ4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus45DUSF0KQ4VCLibLinkBox.EnteredText = "";
            this.EhrRus45DUSF0KQ4VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus45DUSF0KQ4VCLibLinkBox.Location = new System.Drawing.Point(154, 59);
            this.EhrRus45DUSF0KQ4VCLibLinkBox.Name = "EhrRus45DUSF0KQ4VCLibLinkBox";
            this.EhrRus45DUSF0KQ4VCLibLinkBox.Size = new System.Drawing.Size(280, 20);
            this.EhrRus45DUSF0KQ4VCLibLinkBox.TabIndex = 1;
            this.EhrRus45DUSF0KQ4VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus45DUSF0KQ4VCLibLinkBox_OnEdited);
            // 
            // ConsentElectDocDbcCheckBox
            // 
            this.ConsentElectDocDbcCheckBox.AutoSize = true;
            this.ConsentElectDocDbcCheckBox.ForceReadOnly = true;
            this.ConsentElectDocDbcCheckBox.Location = new System.Drawing.Point(419, 179);
            this.ConsentElectDocDbcCheckBox.Name = "ConsentElectDocDbcCheckBox";
            this.ConsentElectDocDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ConsentElectDocDbcCheckBox.TabIndex = 8;
            this.ConsentElectDocDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 29);
            this.label1.TabIndex = 6;
            this.label1.Text = "Наличие согласия на формирование\r\nмедицинского свидетельства о смерти в форме элект" +
    "ронного документа:";
            // 
            // ExecuteDateVCLibDateBox
            // 
            this.ExecuteDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecuteDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecuteDateVCLibDateBox.Location = new System.Drawing.Point(154, 203);
            this.ExecuteDateVCLibDateBox.Name = "ExecuteDateVCLibDateBox";
            this.ExecuteDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecuteDateVCLibDateBox.TabIndex = 5;
            // 
            // TransferDateLabel
            // 
            this.TransferDateLabel.AutoSize = true;
            this.TransferDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransferDateLabel.Location = new System.Drawing.Point(12, 232);
            this.TransferDateLabel.Name = "TransferDateLabel";
            this.TransferDateLabel.Size = new System.Drawing.Size(86, 13);
            this.TransferDateLabel.TabIndex = 6;
            this.TransferDateLabel.Text = "Дата передачи:";
            // 
            // ExecuteDateLabel
            // 
            this.ExecuteDateLabel.AutoSize = true;
            this.ExecuteDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecuteDateLabel.Location = new System.Drawing.Point(12, 206);
            this.ExecuteDateLabel.Name = "ExecuteDateLabel";
            this.ExecuteDateLabel.Size = new System.Drawing.Size(143, 13);
            this.ExecuteDateLabel.TabIndex = 4;
            this.ExecuteDateLabel.Text = "Дата выдачи св. о смерти:";
            // 
            // TransferDateVCLibDateBox
            // 
            this.TransferDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TransferDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransferDateVCLibDateBox.Location = new System.Drawing.Point(154, 229);
            this.TransferDateVCLibDateBox.Name = "TransferDateVCLibDateBox";
            this.TransferDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TransferDateVCLibDateBox.TabIndex = 7;
            // 
            // CdaSectionDeathDocinfoV5Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConsentElectDocDbcCheckBox);
            this.Controls.Add(this.DocSeriaLabel);
            this.Controls.Add(this.TransferDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TransferDateLabel);
            this.Controls.Add(this.PreliminaryCertificateDateVCLibDateBox);
            this.Controls.Add(this.ExecuteDateVCLibDateBox);
            this.Controls.Add(this.PreliminaryCertificateSeriaLabel);
            this.Controls.Add(this.ExecuteDateLabel);
            this.Controls.Add(this.EhrRus45DUSF0KQ4VCLibLinkBox);
            this.Controls.Add(this.DocSeriaDbcTextBox);
            this.Controls.Add(this.PreliminaryCertificateDateLabel);
            this.Controls.Add(this.PreliminaryCertificateNumberLabel);
            this.Controls.Add(this.EhrRus45DUSF0KQ4Label);
            this.Controls.Add(this.NumberDocumentLabel);
            this.Controls.Add(this.PreliminaryCertificateNumberDbcTextBox);
            this.Controls.Add(this.NumberDocumentDbcTextBox);
            this.Controls.Add(this.PreliminaryCertificateSeriaDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(446, 260);
            this.MinimumSize = new System.Drawing.Size(446, 260);
            this.Name = "CdaSectionDeathDocinfoV5Form";
            this.Size = new System.Drawing.Size(446, 260);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox DocSeriaDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDocumentDbcTextBox;
        private PriteTra.UI.DbcTextBox PreliminaryCertificateSeriaDbcTextBox;
        private PriteTra.UI.DbcTextBox PreliminaryCertificateNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox PreliminaryCertificateDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus45DUSF0KQ4VCLibLinkBox;
        private System.Windows.Forms.Label DocSeriaLabel;
        private System.Windows.Forms.Label NumberDocumentLabel;
        private System.Windows.Forms.Label PreliminaryCertificateSeriaLabel;
        private System.Windows.Forms.Label PreliminaryCertificateNumberLabel;
        private System.Windows.Forms.Label PreliminaryCertificateDateLabel;
        private System.Windows.Forms.Label EhrRus45DUSF0KQ4Label;
        private PriteTra.UI.DbcCheckBox ConsentElectDocDbcCheckBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox ExecuteDateVCLibDateBox;
        private System.Windows.Forms.Label TransferDateLabel;
        private System.Windows.Forms.Label ExecuteDateLabel;
        private PriteTra.UI.VCLibDateBox TransferDateVCLibDateBox;
    }
}
