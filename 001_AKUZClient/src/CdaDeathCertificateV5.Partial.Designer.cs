namespace AKUZ.Client
{
    partial class CdaDeathCertificateV5Form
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
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaDeathCertificateV5Form));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.authenticatorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.authenticatorLabel = new System.Windows.Forms.Label();
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.IdentityDocTextBox = new PriteTra.UI.DbcTextBox();
            this.IdentityDocButton = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.IdentityDocLabel = new System.Windows.Forms.Label();
            this.RequestsVCLibListView = new PriteTra.UI.VCLibListView();
            this.RequestIDColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RequestsLabel = new System.Windows.Forms.Label();
            this.LogicalCheckServiceSEMDButton = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "МЕДИЦИНСКОЕ СВИДЕТЕЛЬСТВО О СМЕРТИ (Редакция 5)";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.LogicalCheckServiceSEMDButton);
            this.splitContainer1.Panel2.Controls.Add(this.RequestsLabel);
            this.splitContainer1.Panel2.Controls.Add(this.RequestsVCLibListView);
            this.splitContainer1.Panel2.Controls.Add(this.IdentityDocLabel);
            this.splitContainer1.Panel2.Controls.Add(this.IdentityDocButton);
            this.splitContainer1.Panel2.Controls.Add(this.IdentityDocTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button4Add);
            this.splitContainer1.Panel2.Controls.Add(this.button3Add);
            this.splitContainer1.Panel2.Controls.Add(this.button2Add);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.authenticatorLinkBox);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.authenticatorLabel);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.Location = new System.Drawing.Point(10, 178);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 261);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "СВЕДЕНИЯ О ДОКУМЕНТЕ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "ИНФОРМАЦИЯ ОБ УМЕРШЕМ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 319);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "ХАРАКТЕРИСТИКА ПРИЧИНЫ СМЕРТИ";
            // 
            // authenticatorLinkBox
            // 
            this.authenticatorLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.authenticatorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.authenticatorLinkBox.EnteredText = "";
            this.authenticatorLinkBox.Location = new System.Drawing.Point(10, 152);
            this.authenticatorLinkBox.Name = "authenticatorLinkBox";
            this.authenticatorLinkBox.Size = new System.Drawing.Size(494, 20);
            this.authenticatorLinkBox.TabIndex = 44;
            this.authenticatorLinkBox.OnEdited += new System.EventHandler(this.OnObjectEdition);
            // 
            // authenticatorLabel
            // 
            this.authenticatorLabel.AutoSize = true;
            this.authenticatorLabel.BackColor = System.Drawing.Color.Transparent;
            this.authenticatorLabel.Location = new System.Drawing.Point(12, 136);
            this.authenticatorLabel.Name = "authenticatorLabel";
            this.authenticatorLabel.Size = new System.Drawing.Size(441, 13);
            this.authenticatorLabel.TabIndex = 43;
            this.authenticatorLabel.Text = "ОТВЕТСТВ. ЗА ПРОВЕРКУ ПРАВИЛЬНОСТИ ЗАПОЛНЕНИЯ МЕД. СВИДЕТЕЛЬСТВ";
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 256);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 45;
            this.button1Add.Tag = "CDA_SECTION_DEATH_DOCINFO_V5";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(393, 285);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 46;
            this.button2Add.Tag = "CDA_SECTION_DEADPATINFO_V5";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Add.BackColor = System.Drawing.Color.White;
            this.button3Add.CornerRadius = 1;
            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button3Add.Location = new System.Drawing.Point(393, 314);
            this.button3Add.Name = "button3Add";
            this.button3Add.Size = new System.Drawing.Size(75, 23);
            this.button3Add.TabIndex = 47;
            this.button3Add.Tag = "CDA_SECTION_ABOUTDEATH_V5";
            this.button3Add.Text = "Добавить";
            this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = ((System.Drawing.Image)(resources.GetObject("button1Delete.Image")));
            this.button1Delete.Location = new System.Drawing.Point(474, 256);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 48;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = ((System.Drawing.Image)(resources.GetObject("button2Delete.Image")));
            this.button2Delete.Location = new System.Drawing.Point(474, 285);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 49;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3Delete.BackColor = System.Drawing.Color.White;
            this.button3Delete.CornerRadius = 1;
            this.button3Delete.Enabled = false;
            this.button3Delete.Image = ((System.Drawing.Image)(resources.GetObject("button3Delete.Image")));
            this.button3Delete.Location = new System.Drawing.Point(474, 314);
            this.button3Delete.Name = "button3Delete";
            this.button3Delete.Size = new System.Drawing.Size(30, 23);
            this.button3Delete.TabIndex = 50;
            this.button3Delete.Text = " ";
            this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // IdentityDocTextBox
            // 
            this.IdentityDocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IdentityDocTextBox.ForceReadOnly = true;
            this.IdentityDocTextBox.Location = new System.Drawing.Point(10, 223);
            this.IdentityDocTextBox.Name = "IdentityDocTextBox";
            this.IdentityDocTextBox.ReadOnly = true;
            this.IdentityDocTextBox.Size = new System.Drawing.Size(367, 21);
            this.IdentityDocTextBox.TabIndex = 97;
            // 
            // IdentityDocButton
            // 
            this.IdentityDocButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IdentityDocButton.BackColor = System.Drawing.Color.White;
            this.IdentityDocButton.CornerRadius = 1;
            this.IdentityDocButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.IdentityDocButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.IdentityDocButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.IdentityDocButton.Location = new System.Drawing.Point(393, 223);
            this.IdentityDocButton.Name = "IdentityDocButton";
            this.IdentityDocButton.Size = new System.Drawing.Size(75, 23);
            this.IdentityDocButton.TabIndex = 98;
            this.IdentityDocButton.Tag = "";
            this.IdentityDocButton.Text = "Заполнить";
            this.IdentityDocButton.Click += new System.EventHandler(this.IdentityDocButton_Click);
            // 
            // IdentityDocLabel
            // 
            this.IdentityDocLabel.AutoSize = true;
            this.IdentityDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.IdentityDocLabel.Location = new System.Drawing.Point(12, 205);
            this.IdentityDocLabel.Name = "IdentityDocLabel";
            this.IdentityDocLabel.Size = new System.Drawing.Size(315, 13);
            this.IdentityDocLabel.TabIndex = 99;
            this.IdentityDocLabel.Text = "ДОКУМЕНТ, УДОСТОВЕРЯЮЩИЙ ЛИЧНОСТЬ УМЕРШЕГО";
            // 
            // RequestsVCLibListView
            // 
            this.RequestsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RequestIDColumnHeader});
            this.RequestsVCLibListView.FullRowSelect = true;
            this.RequestsVCLibListView.GridLines = true;
            this.RequestsVCLibListView.HideSelection = false;
            this.RequestsVCLibListView.Location = new System.Drawing.Point(10, 401);
            this.RequestsVCLibListView.MultiSelect = false;
            this.RequestsVCLibListView.Name = "RequestsVCLibListView";
            this.RequestsVCLibListView.SelectedObject = null;
            this.RequestsVCLibListView.Size = new System.Drawing.Size(494, 81);
            this.RequestsVCLibListView.StyleType = null;
            this.RequestsVCLibListView.TabIndex = 100;
            this.RequestsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.RequestsVCLibListView.View = System.Windows.Forms.View.Details;
            this.RequestsVCLibListView.ViewFilter = null;
            // 
            // RequestIDColumnHeader
            // 
            this.RequestIDColumnHeader.Text = "Идентификатор";
            this.RequestIDColumnHeader.Width = 157;
            // 
            // RequestsLabel
            // 
            this.RequestsLabel.AutoSize = true;
            this.RequestsLabel.BackColor = System.Drawing.Color.Transparent;
            this.RequestsLabel.Location = new System.Drawing.Point(12, 380);
            this.RequestsLabel.Name = "RequestsLabel";
            this.RequestsLabel.Size = new System.Drawing.Size(115, 13);
            this.RequestsLabel.TabIndex = 101;
            this.RequestsLabel.Text = "ЗАПРОСЫ В ФРМСС";
            // 
            // LogicalCheckServiceSEMDButton
            // 
            this.LogicalCheckServiceSEMDButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LogicalCheckServiceSEMDButton.BackColor = System.Drawing.Color.White;
            this.LogicalCheckServiceSEMDButton.CornerRadius = 1;
            this.LogicalCheckServiceSEMDButton.Enabled = false;
            this.LogicalCheckServiceSEMDButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LogicalCheckServiceSEMDButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.LogicalCheckServiceSEMDButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.LogicalCheckServiceSEMDButton.Location = new System.Drawing.Point(331, 372);
            this.LogicalCheckServiceSEMDButton.Name = "LogicalCheckServiceSEMDButton";
            this.LogicalCheckServiceSEMDButton.Size = new System.Drawing.Size(173, 23);
            this.LogicalCheckServiceSEMDButton.TabIndex = 102;
            this.LogicalCheckServiceSEMDButton.Tag = "";
            this.LogicalCheckServiceSEMDButton.Text = "Логическая проверка СЭМД";
            this.LogicalCheckServiceSEMDButton.Click += new System.EventHandler(this.LogicalCheckServiceSEMDButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 348);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(219, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "ДАННЫЕ О ПОЛУЧАТЕЛЕ ДОКУМЕНТА";
            // 
            // button4Add
            // 
            this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Add.BackColor = System.Drawing.Color.White;
            this.button4Add.CornerRadius = 1;
            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button4Add.Location = new System.Drawing.Point(393, 343);
            this.button4Add.Name = "button4Add";
            this.button4Add.Size = new System.Drawing.Size(75, 23);
            this.button4Add.TabIndex = 47;
            this.button4Add.Tag = "CDA_PARTICIPANT_DEATH_CERT";
            this.button4Add.Text = "Добавить";
            this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button4Delete.BackColor = System.Drawing.Color.White;
            this.button4Delete.CornerRadius = 1;
            this.button4Delete.Enabled = false;
            this.button4Delete.Image = ((System.Drawing.Image)(resources.GetObject("button4Delete.Image")));
            this.button4Delete.Location = new System.Drawing.Point(474, 343);
            this.button4Delete.Name = "button4Delete";
            this.button4Delete.Size = new System.Drawing.Size(30, 23);
            this.button4Delete.TabIndex = 50;
            this.button4Delete.Text = " ";
            this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // CdaDeathCertificateV5Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1109, 705);
            this.Name = "CdaDeathCertificateV5Form";
            this.Size = new System.Drawing.Size(1109, 705);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox authenticatorLinkBox;
        private System.Windows.Forms.Label authenticatorLabel;
        private AKUZ.Client.CustomControls.CDADeleteButton button3Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button2Delete;
        private AKUZ.Client.CustomControls.CDADeleteButton button1Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button3Add;
        private AKUZ.Client.CustomControls.CDAAddButton button2Add;
        private AKUZ.Client.CustomControls.CDAAddButton button1Add;
        private PriteTra.UI.DbcTextBox IdentityDocTextBox;
        private System.Windows.Forms.Label IdentityDocLabel;
        private AKUZ.Client.CustomControls.CDAAddButton IdentityDocButton;
        private System.Windows.Forms.Label RequestsLabel;
        private PriteTra.UI.VCLibListView RequestsVCLibListView;
        private System.Windows.Forms.ColumnHeader RequestIDColumnHeader;
        private AKUZ.Client.CustomControls.CDAAddButton LogicalCheckServiceSEMDButton;
        private AKUZ.Client.CustomControls.CDADeleteButton button4Delete;
        private AKUZ.Client.CustomControls.CDAAddButton button4Add;
        private System.Windows.Forms.Label label4;
    }
}
