namespace AKUZ.Client
{
    partial class FrmomobuildingForm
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
            this.idLabel = new System.Windows.Forms.Label();
            this.buildNameLabel = new System.Windows.Forms.Label();
            this.buildYearLabel = new System.Windows.Forms.Label();
            this.floorCountLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.idAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.buildNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.buildYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.floorCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.hasTroubleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.moAddressEditButton = new System.Windows.Forms.Button();
            this.moAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.moAddressLabel = new System.Windows.Forms.Label();
            this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.beginDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.liquidationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.liquidationDateLabel = new System.Windows.Forms.Label();
            this.liquidationReasonVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.liquidationReasonIdAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.liquidationReasonIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ActionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // idLabel
            // 
            this.idLabel.AutoSize = true;
            this.idLabel.Location = new System.Drawing.Point(32, 7);
            this.idLabel.Name = "idLabel";
            this.idLabel.Size = new System.Drawing.Size(87, 13);
            this.idLabel.TabIndex = 0;
            this.idLabel.Text = "Идентификатор";
            // 
            // buildNameLabel
            // 
            this.buildNameLabel.AutoSize = true;
            this.buildNameLabel.Location = new System.Drawing.Point(36, 31);
            this.buildNameLabel.Name = "buildNameLabel";
            this.buildNameLabel.Size = new System.Drawing.Size(83, 13);
            this.buildNameLabel.TabIndex = 2;
            this.buildNameLabel.Text = "Наименование";
            // 
            // buildYearLabel
            // 
            this.buildYearLabel.AutoSize = true;
            this.buildYearLabel.Location = new System.Drawing.Point(38, 57);
            this.buildYearLabel.Name = "buildYearLabel";
            this.buildYearLabel.Size = new System.Drawing.Size(81, 13);
            this.buildYearLabel.TabIndex = 3;
            this.buildYearLabel.Text = "Год постройки";
            // 
            // floorCountLabel
            // 
            this.floorCountLabel.AutoSize = true;
            this.floorCountLabel.Location = new System.Drawing.Point(51, 116);
            this.floorCountLabel.Name = "floorCountLabel";
            this.floorCountLabel.Size = new System.Drawing.Size(62, 13);
            this.floorCountLabel.TabIndex = 5;
            this.floorCountLabel.Text = "Этажность";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(255, 7);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.ObjectStatusLabel.TabIndex = 14;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // idAKUZNumBox
            // 
            this.idAKUZNumBox.Editing = false;
            this.idAKUZNumBox.ForceReadOnly = true;
            this.idAKUZNumBox.Location = new System.Drawing.Point(131, 7);
            this.idAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.idAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.idAKUZNumBox.Name = "idAKUZNumBox";
            this.idAKUZNumBox.Size = new System.Drawing.Size(88, 20);
            this.idAKUZNumBox.TabIndex = 0;
            // 
            // buildNameDbcTextBox
            // 
            this.buildNameDbcTextBox.Location = new System.Drawing.Point(131, 31);
            this.buildNameDbcTextBox.Name = "buildNameDbcTextBox";
            this.buildNameDbcTextBox.Size = new System.Drawing.Size(397, 20);
            this.buildNameDbcTextBox.TabIndex = 2;
            // 
            // buildYearAKUZNumBox
            // 
            this.buildYearAKUZNumBox.Editing = false;
            this.buildYearAKUZNumBox.Location = new System.Drawing.Point(131, 57);
            this.buildYearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.buildYearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buildYearAKUZNumBox.Name = "buildYearAKUZNumBox";
            this.buildYearAKUZNumBox.Size = new System.Drawing.Size(88, 20);
            this.buildYearAKUZNumBox.TabIndex = 3;
            // 
            // floorCountAKUZNumBox
            // 
            this.floorCountAKUZNumBox.Editing = false;
            this.floorCountAKUZNumBox.Location = new System.Drawing.Point(131, 116);
            this.floorCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.floorCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floorCountAKUZNumBox.Name = "floorCountAKUZNumBox";
            this.floorCountAKUZNumBox.Size = new System.Drawing.Size(88, 20);
            this.floorCountAKUZNumBox.TabIndex = 5;
            // 
            // hasTroubleDbcCheckBox
            // 
            this.hasTroubleDbcCheckBox.AutoSize = true;
            this.hasTroubleDbcCheckBox.Location = new System.Drawing.Point(131, 142);
            this.hasTroubleDbcCheckBox.Name = "hasTroubleDbcCheckBox";
            this.hasTroubleDbcCheckBox.Size = new System.Drawing.Size(138, 17);
            this.hasTroubleDbcCheckBox.TabIndex = 5;
            this.hasTroubleDbcCheckBox.Text = "Признак аварийности";
            this.hasTroubleDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(302, 3);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(185, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateLabel);
            this.groupBox2.Controls.Add(this.modifyDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(302, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 71);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 42);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 17);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(5, 20);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(89, 13);
            this.createDateLabel.TabIndex = 0;
            this.createDateLabel.Text = "Запись создана";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
            this.modifyDateLabel.TabIndex = 1;
            this.modifyDateLabel.Text = "Запись изменена";
            // 
            // moAddressEditButton
            // 
            this.moAddressEditButton.Location = new System.Drawing.Point(436, 238);
            this.moAddressEditButton.Name = "moAddressEditButton";
            this.moAddressEditButton.Size = new System.Drawing.Size(96, 23);
            this.moAddressEditButton.TabIndex = 8;
            this.moAddressEditButton.Text = "Редактировать";
            this.moAddressEditButton.UseVisualStyleBackColor = true;
            this.moAddressEditButton.Click += new System.EventHandler(this.moAddressEditButton_Click);
            // 
            // moAddressDbcTextBox
            // 
            this.moAddressDbcTextBox.ForceReadOnly = true;
            this.moAddressDbcTextBox.Location = new System.Drawing.Point(96, 239);
            this.moAddressDbcTextBox.Name = "moAddressDbcTextBox";
            this.moAddressDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.moAddressDbcTextBox.TabIndex = 8;
            // 
            // moAddressLabel
            // 
            this.moAddressLabel.AutoSize = true;
            this.moAddressLabel.Location = new System.Drawing.Point(15, 243);
            this.moAddressLabel.Name = "moAddressLabel";
            this.moAddressLabel.Size = new System.Drawing.Size(38, 13);
            this.moAddressLabel.TabIndex = 8;
            this.moAddressLabel.Text = "Адрес";
            // 
            // MarkToDeleteToolStripButton
            // 
            this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
            this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
            this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
            // 
            // ActionsToolStrip
            // 
            this.ActionsToolStrip.AutoSize = false;
            this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
            this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ActionsToolStrip.Location = new System.Drawing.Point(490, 1);
            this.ActionsToolStrip.Name = "ActionsToolStrip";
            this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
            this.ActionsToolStrip.TabIndex = 1;
            this.ActionsToolStrip.Text = "Действия с  объектом";
            this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
            // 
            // beginDateVcLibDateBox
            // 
            this.beginDateVcLibDateBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.beginDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.beginDateVcLibDateBox.Location = new System.Drawing.Point(131, 84);
            this.beginDateVcLibDateBox.Name = "beginDateVcLibDateBox";
            this.beginDateVcLibDateBox.Size = new System.Drawing.Size(88, 20);
            this.beginDateVcLibDateBox.TabIndex = 4;
            // 
            // liquidationDateVcLibDateBox
            // 
            this.liquidationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.liquidationDateVcLibDateBox.Location = new System.Drawing.Point(131, 169);
            this.liquidationDateVcLibDateBox.Name = "liquidationDateVcLibDateBox";
            this.liquidationDateVcLibDateBox.Size = new System.Drawing.Size(88, 20);
            this.liquidationDateVcLibDateBox.TabIndex = 6;
            this.liquidationDateVcLibDateBox.OnEdited += new System.EventHandler(this.LiquidationDateVcLibDateBox_OnEdited);
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point(42, 84);
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size(77, 26);
            this.beginDateLabel.TabIndex = 4;
            this.beginDateLabel.Text = "Дата начала \r\nэксплуатации";
            // 
            // liquidationDateLabel
            // 
            this.liquidationDateLabel.AutoSize = true;
            this.liquidationDateLabel.Location = new System.Drawing.Point(21, 169);
            this.liquidationDateLabel.Name = "liquidationDateLabel";
            this.liquidationDateLabel.Size = new System.Drawing.Size(98, 26);
            this.liquidationDateLabel.TabIndex = 6;
            this.liquidationDateLabel.Text = "Дата завершения\r\n эксплуатации";
            // 
            // liquidationReasonVcLibLinkBox
            // 
            this.liquidationReasonVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.liquidationReasonVcLibLinkBox.EnteredText = "";
            this.liquidationReasonVcLibLinkBox.Location = new System.Drawing.Point(225, 207);
            this.liquidationReasonVcLibLinkBox.Name = "liquidationReasonVcLibLinkBox";
            this.liquidationReasonVcLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.liquidationReasonVcLibLinkBox.TabIndex = 7;
            this.liquidationReasonVcLibLinkBox.OnEdited += new System.EventHandler(this.LiquidationReasonVcLibLinkBox_OnEdited);
            this.liquidationReasonVcLibLinkBox.Load += new System.EventHandler(this.LiquidationReasonIdVcLibLinkBox_Load);
            // 
            // liquidationReasonIdAkuzNumBox
            // 
            this.liquidationReasonIdAkuzNumBox.Editing = false;
            this.liquidationReasonIdAkuzNumBox.ForceReadOnly = true;
            this.liquidationReasonIdAkuzNumBox.Location = new System.Drawing.Point(131, 207);
            this.liquidationReasonIdAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.liquidationReasonIdAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.liquidationReasonIdAkuzNumBox.Name = "liquidationReasonIdAkuzNumBox";
            this.liquidationReasonIdAkuzNumBox.Size = new System.Drawing.Size(88, 20);
            this.liquidationReasonIdAkuzNumBox.TabIndex = 7;
            // 
            // liquidationReasonIdLabel
            // 
            this.liquidationReasonIdLabel.AutoSize = true;
            this.liquidationReasonIdLabel.Location = new System.Drawing.Point(1, 207);
            this.liquidationReasonIdLabel.Name = "liquidationReasonIdLabel";
            this.liquidationReasonIdLabel.Size = new System.Drawing.Size(118, 26);
            this.liquidationReasonIdLabel.TabIndex = 7;
            this.liquidationReasonIdLabel.Text = "Причина завершения \r\nэксплуатации здания";
            // 
            // FrmomobuildingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.liquidationReasonIdLabel);
            this.Controls.Add(this.liquidationReasonIdAkuzNumBox);
            this.Controls.Add(this.liquidationReasonVcLibLinkBox);
            this.Controls.Add(this.liquidationDateLabel);
            this.Controls.Add(this.beginDateLabel);
            this.Controls.Add(this.liquidationDateVcLibDateBox);
            this.Controls.Add(this.beginDateVcLibDateBox);
            this.Controls.Add(this.ActionsToolStrip);
            this.Controls.Add(this.moAddressEditButton);
            this.Controls.Add(this.moAddressDbcTextBox);
            this.Controls.Add(this.moAddressLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.idLabel);
            this.Controls.Add(this.idAKUZNumBox);
            this.Controls.Add(this.buildNameLabel);
            this.Controls.Add(this.buildNameDbcTextBox);
            this.Controls.Add(this.buildYearLabel);
            this.Controls.Add(this.buildYearAKUZNumBox);
            this.Controls.Add(this.floorCountLabel);
            this.Controls.Add(this.floorCountAKUZNumBox);
            this.Controls.Add(this.hasTroubleDbcCheckBox);
            this.Controls.Add(this.ObjectStatusLabel);
            this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(536, 277);
            this.Name = "FrmomobuildingForm";
            this.Size = new System.Drawing.Size(536, 277);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ActionsToolStrip.ResumeLayout(false);
            this.ActionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
