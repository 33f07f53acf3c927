using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class CdaParticipantDeathCertForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReceivingDateLabel = new System.Windows.Forms.Label();
            this.ReceiverSNILSLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tLabel = new System.Windows.Forms.Label();
            this.DocumentSeriaLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.EhrRus7c1skgluahLabel = new System.Windows.Forms.Label();
            this.LastnameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.ReceivingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNn5meatu5tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus7c1skgluahVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReceiverSNILSDbcMaskBox2 = new PriteTra.UI.DbcMaskBox2();
            this.FullADDRLabel = new System.Windows.Forms.Label();
            this.FullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.UpdateAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Size = new System.Drawing.Size(550, 171);
            // 
            // ReceivingDateLabel
            // 
            this.ReceivingDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceivingDateLabel.AutoSize = true;
            this.ReceivingDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceivingDateLabel.Location = new System.Drawing.Point(3, 388);
            this.ReceivingDateLabel.Name = "ReceivingDateLabel";
            this.ReceivingDateLabel.Size = new System.Drawing.Size(293, 13);
            this.ReceivingDateLabel.TabIndex = 4;
            this.ReceivingDateLabel.Text = "Дата выдачи медицинского свидетельства о рождении:";
            // 
            // ReceiverSNILSLabel
            // 
            this.ReceiverSNILSLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceiverSNILSLabel.AutoSize = true;
            this.ReceiverSNILSLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceiverSNILSLabel.Location = new System.Drawing.Point(249, 141);
            this.ReceiverSNILSLabel.Name = "ReceiverSNILSLabel";
            this.ReceiverSNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.ReceiverSNILSLabel.TabIndex = 6;
            this.ReceiverSNILSLabel.Text = "СНИЛС:";
            // 
            // EhrRusNn5meatu5tLabel
            // 
            this.EhrRusNn5meatu5tLabel.AutoSize = true;
            this.EhrRusNn5meatu5tLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNn5meatu5tLabel.Location = new System.Drawing.Point(6, 22);
            this.EhrRusNn5meatu5tLabel.Name = "EhrRusNn5meatu5tLabel";
            this.EhrRusNn5meatu5tLabel.Size = new System.Drawing.Size(86, 13);
            this.EhrRusNn5meatu5tLabel.TabIndex = 8;
            this.EhrRusNn5meatu5tLabel.Text = "Тип документа:";
            // 
            // DocumentSeriaLabel
            // 
            this.DocumentSeriaLabel.AutoSize = true;
            this.DocumentSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentSeriaLabel.Location = new System.Drawing.Point(6, 48);
            this.DocumentSeriaLabel.Name = "DocumentSeriaLabel";
            this.DocumentSeriaLabel.Size = new System.Drawing.Size(98, 13);
            this.DocumentSeriaLabel.TabIndex = 10;
            this.DocumentSeriaLabel.Text = "Серия документа:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(249, 48);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.DocumentNumberLabel.TabIndex = 12;
            this.DocumentNumberLabel.Text = "Номер:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(6, 74);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(117, 13);
            this.IssueOrgNameLabel.TabIndex = 14;
            this.IssueOrgNameLabel.Text = "Кем выдан документ:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(3, 141);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 16;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // EhrRus7c1skgluahLabel
            // 
            this.EhrRus7c1skgluahLabel.AutoSize = true;
            this.EhrRus7c1skgluahLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus7c1skgluahLabel.Location = new System.Drawing.Point(6, 100);
            this.EhrRus7c1skgluahLabel.Name = "EhrRus7c1skgluahLabel";
            this.EhrRus7c1skgluahLabel.Size = new System.Drawing.Size(130, 13);
            this.EhrRus7c1skgluahLabel.TabIndex = 18;
            this.EhrRus7c1skgluahLabel.Text = "Тип родственной связи:";
            // 
            // LastnameLabel
            // 
            this.LastnameLabel.AutoSize = true;
            this.LastnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastnameLabel.Location = new System.Drawing.Point(6, 22);
            this.LastnameLabel.Name = "LastnameLabel";
            this.LastnameLabel.Size = new System.Drawing.Size(119, 13);
            this.LastnameLabel.TabIndex = 20;
            this.LastnameLabel.Text = "Фамилия получателя:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 48);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(92, 13);
            this.FirstNameLabel.TabIndex = 22;
            this.FirstNameLabel.Text = "Имя получателя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 74);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(117, 13);
            this.FatherNameLabel.TabIndex = 24;
            this.FatherNameLabel.Text = "Отчество получателя:";
            // 
            // ReceivingDateVCLibDateBox
            // 
            this.ReceivingDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceivingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReceivingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReceivingDateVCLibDateBox.Location = new System.Drawing.Point(304, 386);
            this.ReceivingDateVCLibDateBox.Name = "ReceivingDateVCLibDateBox";
            this.ReceivingDateVCLibDateBox.Size = new System.Drawing.Size(85, 20);
            this.ReceivingDateVCLibDateBox.TabIndex = 5;

            // 
            // EhrRusNn5meatu5tVCLibLinkBox
            // 
            this.EhrRusNn5meatu5tVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNn5meatu5tVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNn5meatu5tVCLibLinkBox.EnteredText = "";
            this.EhrRusNn5meatu5tVCLibLinkBox.Location = new System.Drawing.Point(142, 19);
            this.EhrRusNn5meatu5tVCLibLinkBox.Name = "EhrRusNn5meatu5tVCLibLinkBox";
            this.EhrRusNn5meatu5tVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRusNn5meatu5tVCLibLinkBox.TabIndex = 9;

            // 
            // DocumentSeriaDbcTextBox
            // 
            this.DocumentSeriaDbcTextBox.Location = new System.Drawing.Point(142, 45);
            this.DocumentSeriaDbcTextBox.Name = "DocumentSeriaDbcTextBox";
            this.DocumentSeriaDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.DocumentSeriaDbcTextBox.TabIndex = 11;

            // 
            // DocumentNumberAKUZNumBox
            // 
            this.DocumentNumberAKUZNumBox.Editing = false;
            this.DocumentNumberAKUZNumBox.Location = new System.Drawing.Point(299, 45);
            this.DocumentNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DocumentNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DocumentNumberAKUZNumBox.Name = "DocumentNumberAKUZNumBox";
            this.DocumentNumberAKUZNumBox.Size = new System.Drawing.Size(87, 20);
            this.DocumentNumberAKUZNumBox.TabIndex = 13;

            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(142, 71);
            this.IssueOrgNameDbcTextBox.Multiline = true;
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(400, 61);
            this.IssueOrgNameDbcTextBox.TabIndex = 15;

            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(142, 138);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(101, 20);
            this.IssueDateVCLibDateBox.TabIndex = 17;

            // 
            // EhrRus7c1skgluahVCLibLinkBox
            // 
            this.EhrRus7c1skgluahVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus7c1skgluahVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus7c1skgluahVCLibLinkBox.EnteredText = "";
            this.EhrRus7c1skgluahVCLibLinkBox.Location = new System.Drawing.Point(142, 97);
            this.EhrRus7c1skgluahVCLibLinkBox.Name = "EhrRus7c1skgluahVCLibLinkBox";
            this.EhrRus7c1skgluahVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRus7c1skgluahVCLibLinkBox.TabIndex = 19;

            // 
            // LastnameDbcTextBox
            // 
            this.LastnameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastnameDbcTextBox.Location = new System.Drawing.Point(142, 19);
            this.LastnameDbcTextBox.Name = "LastnameDbcTextBox";
            this.LastnameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.LastnameDbcTextBox.TabIndex = 21;

            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(142, 45);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.FirstNameDbcTextBox.TabIndex = 23;

            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(142, 71);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(400, 20);
            this.FatherNameDbcTextBox.TabIndex = 25;


            // 
            // ReceiverSNILSDbcMaskBox2
            // 
            this.ReceiverSNILSDbcMaskBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReceiverSNILSDbcMaskBox2.Location = new System.Drawing.Point(303, 138);
            this.ReceiverSNILSDbcMaskBox2.Mask = "000-000-000 00";
            this.ReceiverSNILSDbcMaskBox2.Name = "ReceiverSNILSDbcMaskBox2";
            this.ReceiverSNILSDbcMaskBox2.Size = new System.Drawing.Size(83, 20);
            this.ReceiverSNILSDbcMaskBox2.TabIndex = 18;

            // 
            // FullADDRLabel
            // 
            this.FullADDRLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FullADDRLabel.AutoSize = true;
            this.FullADDRLabel.BackColor = System.Drawing.Color.Transparent;
            this.FullADDRLabel.Location = new System.Drawing.Point(3, 346);
            this.FullADDRLabel.Name = "FullADDRLabel";
            this.FullADDRLabel.Size = new System.Drawing.Size(141, 13);
            this.FullADDRLabel.TabIndex = 29;
            this.FullADDRLabel.Text = "Адрес регист. получателя:";
            // 
            // FullADDRDbcFullTextSearchComboBox
            // 
            this.FullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.FullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.FullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.FullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.FullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.FullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(148, 342);
            this.FullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FullADDRDbcFullTextSearchComboBox.Name = "FullADDRDbcFullTextSearchComboBox";
            this.FullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(317, 21);
            this.FullADDRDbcFullTextSearchComboBox.TabIndex = 62;
            this.FullADDRDbcFullTextSearchComboBox.TempTableMode = false;
            this.FullADDRDbcFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            this.FullADDRDbcFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            // 
            // UpdateAddressLinkLabel
            // 
            this.UpdateAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateAddressLinkLabel.AutoSize = true;
            this.UpdateAddressLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.UpdateAddressLinkLabel.Location = new System.Drawing.Point(488, 346);
            this.UpdateAddressLinkLabel.Name = "UpdateAddressLinkLabel";
            this.UpdateAddressLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateAddressLinkLabel.TabIndex = 69;
            this.UpdateAddressLinkLabel.TabStop = true;
            this.UpdateAddressLinkLabel.Text = "Создать";
            this.UpdateAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateAddressLinkLabel_LinkClicked);

            // 
            // CdaParticipantDeathCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.UpdateAddressLinkLabel);
            this.Controls.Add(this.FullADDRDbcFullTextSearchComboBox);
            this.Controls.Add(this.FullADDRLabel);
            this.Controls.Add(this.ReceivingDateLabel);
            this.Controls.Add(this.ReceivingDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaParticipantDeathCertForm";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.SearchParentTextBox, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ReceivingDateVCLibDateBox, 0);
            this.Controls.SetChildIndex(this.ReceivingDateLabel, 0);
            this.Controls.SetChildIndex(this.FullADDRLabel, 0);
            this.Controls.SetChildIndex(this.FullADDRDbcFullTextSearchComboBox, 0);
            this.Controls.SetChildIndex(this.UpdateAddressLinkLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox ReceivingDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNn5meatu5tVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentSeriaDbcTextBox;
        private PriteTra.UI.AKUZNumBox DocumentNumberAKUZNumBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7c1skgluahVCLibLinkBox;
        private PriteTra.UI.DbcTextBox LastnameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private System.Windows.Forms.Label ReceivingDateLabel;
        private System.Windows.Forms.Label ReceiverSNILSLabel;
        private System.Windows.Forms.Label EhrRusNn5meatu5tLabel;
        private System.Windows.Forms.Label DocumentSeriaLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label IssueOrgNameLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label EhrRus7c1skgluahLabel;
        private System.Windows.Forms.Label LastnameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private PriteTra.UI.DbcMaskBox2 ReceiverSNILSDbcMaskBox2;
        private System.Windows.Forms.Label FullADDRLabel;
        private PriteTra.UI.DbcFullTextSearchComboBox FullADDRDbcFullTextSearchComboBox;
        private System.Windows.Forms.LinkLabel UpdateAddressLinkLabel;
    }
}
