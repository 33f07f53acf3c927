namespace AKUZ.Client
{
    partial class BloodGroupRecordForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.CellanoGroupLabel = new System.Windows.Forms.Label();
            this.BloodGroupLabel = new System.Windows.Forms.Label();
            this.RhFactorLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CellanoGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BloodGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RhFactorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ResiveLabel = new System.Windows.Forms.LinkLabel();
            this.SignLinkLabel = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(10, 140);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(72, 15);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(10, 113);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(85, 15);
            this.PostingDateLabel.TabIndex = 16;
            this.PostingDateLabel.Text = "Дата события:";
            // 
            // CellanoGroupLabel
            // 
            this.CellanoGroupLabel.AutoSize = true;
            this.CellanoGroupLabel.Location = new System.Drawing.Point(10, 86);
            this.CellanoGroupLabel.Name = "CellanoGroupLabel";
            this.CellanoGroupLabel.Size = new System.Drawing.Size(124, 15);
            this.CellanoGroupLabel.TabIndex = 30;
            this.CellanoGroupLabel.Text = "Система Kell-Cellano:";
            // 
            // BloodGroupLabel
            // 
            this.BloodGroupLabel.AutoSize = true;
            this.BloodGroupLabel.Location = new System.Drawing.Point(10, 31);
            this.BloodGroupLabel.Name = "BloodGroupLabel";
            this.BloodGroupLabel.Size = new System.Drawing.Size(85, 15);
            this.BloodGroupLabel.TabIndex = 32;
            this.BloodGroupLabel.Text = "Группа крови:";
            // 
            // RhFactorLabel
            // 
            this.RhFactorLabel.AutoSize = true;
            this.RhFactorLabel.Location = new System.Drawing.Point(10, 59);
            this.RhFactorLabel.Name = "RhFactorLabel";
            this.RhFactorLabel.Size = new System.Drawing.Size(85, 15);
            this.RhFactorLabel.TabIndex = 34;
            this.RhFactorLabel.Text = "Резус-фактор:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(178, 137);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.PostVCLibLinkBox.TabIndex = 4;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(178, 111);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(284, 20);
            this.PostingDateVCLibDateBox.TabIndex = 3;
            // 
            // CellanoGroupDbcComboBoxTbl
            // 
            this.CellanoGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CellanoGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CellanoGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.CellanoGroupDbcComboBoxTbl.Location = new System.Drawing.Point(178, 82);
            this.CellanoGroupDbcComboBoxTbl.Name = "CellanoGroupDbcComboBoxTbl";
            this.CellanoGroupDbcComboBoxTbl.Size = new System.Drawing.Size(284, 23);
            this.CellanoGroupDbcComboBoxTbl.TabIndex = 2;
            // 
            // BloodGroupVCLibLinkBox
            // 
            this.BloodGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodGroupVCLibLinkBox.EnteredText = "";
            this.BloodGroupVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BloodGroupVCLibLinkBox.Location = new System.Drawing.Point(178, 31);
            this.BloodGroupVCLibLinkBox.Name = "BloodGroupVCLibLinkBox";
            this.BloodGroupVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.BloodGroupVCLibLinkBox.TabIndex = 0;
            // 
            // RhFactorVCLibLinkBox
            // 
            this.RhFactorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RhFactorVCLibLinkBox.EnteredText = "";
            this.RhFactorVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RhFactorVCLibLinkBox.Location = new System.Drawing.Point(178, 56);
            this.RhFactorVCLibLinkBox.Name = "RhFactorVCLibLinkBox";
            this.RhFactorVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.RhFactorVCLibLinkBox.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.ResiveLabel);
            this.panel1.Controls.Add(this.SignLinkLabel);
            this.panel1.Controls.Add(this.CellanoGroupDbcComboBoxTbl);
            this.panel1.Controls.Add(this.PostLabel);
            this.panel1.Controls.Add(this.RhFactorVCLibLinkBox);
            this.panel1.Controls.Add(this.PostVCLibLinkBox);
            this.panel1.Controls.Add(this.RhFactorLabel);
            this.panel1.Controls.Add(this.BloodGroupVCLibLinkBox);
            this.panel1.Controls.Add(this.BloodGroupLabel);
            this.panel1.Controls.Add(this.PostingDateLabel);
            this.panel1.Controls.Add(this.PostingDateVCLibDateBox);
            this.panel1.Controls.Add(this.CellanoGroupLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 195);
            this.panel1.TabIndex = 36;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(13, 161);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 28);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Не подтвержденный анализ не может быть\r\nиспользован в истории болезни\r\n");
            // 
            // ResiveLabel
            // 
            this.ResiveLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ResiveLabel.AutoSize = true;
            this.ResiveLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResiveLabel.LinkColor = System.Drawing.Color.Red;
            this.ResiveLabel.Location = new System.Drawing.Point(175, 8);
            this.ResiveLabel.Name = "ResiveLabel";
            this.ResiveLabel.Size = new System.Drawing.Size(243, 17);
            this.ResiveLabel.TabIndex = 5;
            this.ResiveLabel.TabStop = true;
            this.ResiveLabel.Text = "Получить данные приемного покоя?";
            this.ResiveLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResiveLabel_LinkClicked);
            // 
            // SignLinkLabel
            // 
            this.SignLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignLinkLabel.AutoSize = true;
            this.SignLinkLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SignLinkLabel.LinkColor = System.Drawing.Color.Red;
            this.SignLinkLabel.Location = new System.Drawing.Point(97, 165);
            this.SignLinkLabel.Name = "SignLinkLabel";
            this.SignLinkLabel.Size = new System.Drawing.Size(371, 17);
            this.SignLinkLabel.TabIndex = 5;
            this.SignLinkLabel.TabStop = true;
            this.SignLinkLabel.Text = "Подтвердить достоверность данных результата анализа?";
            this.SignLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SignLinkLabel_LinkClicked);
            // 
            // BloodGroupRecordForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximumSize = new System.Drawing.Size(486, 195);
            this.MinimumSize = new System.Drawing.Size(486, 195);
            this.Name = "BloodGroupRecordForm";
            this.Size = new System.Drawing.Size(486, 195);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl CellanoGroupDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox BloodGroupVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox RhFactorVCLibLinkBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label PostingDateLabel;
        private System.Windows.Forms.Label CellanoGroupLabel;
        private System.Windows.Forms.Label BloodGroupLabel;
        private System.Windows.Forms.Label RhFactorLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel SignLinkLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel ResiveLabel;
    }
}
