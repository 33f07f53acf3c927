namespace AKUZ.Client
{
    partial class FrmrpersoneducationqualificationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.qualifyCategoryIdLabel = new System.Windows.Forms.Label();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.specIdLabel = new System.Windows.Forms.Label();
            this.postIdLabel = new System.Windows.Forms.Label();
            this.FrmrPersonLabel = new System.Windows.Forms.Label();
            this.qualifyCategoryIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.specIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.postIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.specvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.qualifyCategoryvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.postvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.endDateLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fedPostIdNumBox = new PriteTra.UI.AKUZNumBox();
            this.fedPostNameLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ActionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // qualifyCategoryIdLabel
            // 
            this.qualifyCategoryIdLabel.AutoSize = true;
            this.qualifyCategoryIdLabel.Location = new System.Drawing.Point( 6, 112 );
            this.qualifyCategoryIdLabel.Name = "qualifyCategoryIdLabel";
            this.qualifyCategoryIdLabel.Size = new System.Drawing.Size( 60, 13 );
            this.qualifyCategoryIdLabel.TabIndex = 0;
            this.qualifyCategoryIdLabel.Text = "Категория";
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point( 6, 50 );
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size( 96, 13 );
            this.beginDateLabel.TabIndex = 2;
            this.beginDateLabel.Text = "Дата присвоения";
            // 
            // specIdLabel
            // 
            this.specIdLabel.AutoSize = true;
            this.specIdLabel.Location = new System.Drawing.Point( 6, 138 );
            this.specIdLabel.Name = "specIdLabel";
            this.specIdLabel.Size = new System.Drawing.Size( 85, 13 );
            this.specIdLabel.TabIndex = 4;
            this.specIdLabel.Text = "Специальность";
            // 
            // postIdLabel
            // 
            this.postIdLabel.AutoSize = true;
            this.postIdLabel.Location = new System.Drawing.Point( 6, 164 );
            this.postIdLabel.Name = "postIdLabel";
            this.postIdLabel.Size = new System.Drawing.Size( 65, 13 );
            this.postIdLabel.TabIndex = 6;
            this.postIdLabel.Text = "Должность";
            // 
            // FrmrPersonLabel
            // 
            this.FrmrPersonLabel.AutoSize = true;
            this.FrmrPersonLabel.Location = new System.Drawing.Point( 6, 10 );
            this.FrmrPersonLabel.Name = "FrmrPersonLabel";
            this.FrmrPersonLabel.Size = new System.Drawing.Size( 126, 13 );
            this.FrmrPersonLabel.TabIndex = 14;
            this.FrmrPersonLabel.Text = "Медицинский работник";
            // 
            // qualifyCategoryIdAKUZNumBox
            // 
            this.qualifyCategoryIdAKUZNumBox.Editing = false;
            this.qualifyCategoryIdAKUZNumBox.ForceReadOnly = true;
            this.qualifyCategoryIdAKUZNumBox.Location = new System.Drawing.Point( 186, 110 );
            this.qualifyCategoryIdAKUZNumBox.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.qualifyCategoryIdAKUZNumBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.qualifyCategoryIdAKUZNumBox.Name = "qualifyCategoryIdAKUZNumBox";
            this.qualifyCategoryIdAKUZNumBox.Size = new System.Drawing.Size( 64, 20 );
            this.qualifyCategoryIdAKUZNumBox.TabIndex = 4;
            // 
            // beginDateVCLibDateBox
            // 
            beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.beginDateVCLibDateBox.Location = new System.Drawing.Point( 256, 50 );
            this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
            this.beginDateVCLibDateBox.Size = new System.Drawing.Size( 130, 20 );
            this.beginDateVCLibDateBox.TabIndex = 2;
            // 
            // specIdAKUZNumBox
            // 
            this.specIdAKUZNumBox.Editing = false;
            this.specIdAKUZNumBox.ForceReadOnly = true;
            this.specIdAKUZNumBox.Location = new System.Drawing.Point( 186, 136 );
            this.specIdAKUZNumBox.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.specIdAKUZNumBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.specIdAKUZNumBox.Name = "specIdAKUZNumBox";
            this.specIdAKUZNumBox.Size = new System.Drawing.Size( 64, 20 );
            this.specIdAKUZNumBox.TabIndex = 6;
            // 
            // postIdAKUZNumBox
            // 
            this.postIdAKUZNumBox.Editing = false;
            this.postIdAKUZNumBox.ForceReadOnly = true;
            this.postIdAKUZNumBox.Location = new System.Drawing.Point( 186, 161 );
            this.postIdAKUZNumBox.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.postIdAKUZNumBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.postIdAKUZNumBox.Name = "postIdAKUZNumBox";
            this.postIdAKUZNumBox.Size = new System.Drawing.Size( 64, 20 );
            this.postIdAKUZNumBox.TabIndex = 8;
            // 
            // FrmrPersonVCLibLinkBox
            // 
            FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonVCLibLinkBox.EnteredText = "";
            this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
            this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point( 138, 9 );
            this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
            this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size( 224, 20 );
            this.FrmrPersonVCLibLinkBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.modifyDateVCLibDateBox );
            this.groupBox2.Controls.Add( this.createDateVCLibDateBox );
            this.groupBox2.Controls.Add( this.createDateLabel );
            this.groupBox2.Controls.Add( this.modifyDateLabel );
            this.groupBox2.Location = new System.Drawing.Point( 423, 33 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 230, 71 );
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // modifyDateVCLibDateBox
            // 
            modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point( 106, 42 );
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point( 106, 17 );
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point( 5, 20 );
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size( 89, 13 );
            this.createDateLabel.TabIndex = 40;
            this.createDateLabel.Text = "Запись создана";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point( 5, 42 );
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size( 97, 13 );
            this.modifyDateLabel.TabIndex = 42;
            this.modifyDateLabel.Text = "Запись изменена";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point( 380, 11 );
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size( 41, 13 );
            this.ObjectStatusLabel.TabIndex = 18;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point( 427, 7 );
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size( 133, 21 );
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // specvcLibLinkBox
            // 
            specvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.specvcLibLinkBox.EnteredText = "";
            this.specvcLibLinkBox.Location = new System.Drawing.Point( 256, 137 );
            this.specvcLibLinkBox.Name = "specvcLibLinkBox";
            this.specvcLibLinkBox.Size = new System.Drawing.Size( 397, 20 );
            this.specvcLibLinkBox.TabIndex = 7;
            this.specvcLibLinkBox.OnEdited += new System.EventHandler( this.vcLibLinkBox_OnEdited );
            // 
            // qualifyCategoryvcLibLinkBox
            // 
            qualifyCategoryvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.qualifyCategoryvcLibLinkBox.EnteredText = "";
            this.qualifyCategoryvcLibLinkBox.Location = new System.Drawing.Point( 256, 111 );
            this.qualifyCategoryvcLibLinkBox.Name = "qualifyCategoryvcLibLinkBox";
            this.qualifyCategoryvcLibLinkBox.Size = new System.Drawing.Size( 397, 20 );
            this.qualifyCategoryvcLibLinkBox.TabIndex = 5;
            this.qualifyCategoryvcLibLinkBox.OnEdited += new System.EventHandler( this.vcLibLinkBox_OnEdited );
            // 
            // postvcLibLinkBox
            // 
            postvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postvcLibLinkBox.EnteredText = "";
            this.postvcLibLinkBox.Location = new System.Drawing.Point( 256, 161 );
            this.postvcLibLinkBox.Name = "postvcLibLinkBox";
            this.postvcLibLinkBox.Size = new System.Drawing.Size( 397, 20 );
            this.postvcLibLinkBox.TabIndex = 9;
            this.postvcLibLinkBox.OnEdited += new System.EventHandler( this.vcLibLinkBox_OnEdited );
            // 
            // ActionsToolStrip
            // 
            this.ActionsToolStrip.AutoSize = false;
            this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ActionsToolStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton} );
            this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ActionsToolStrip.Location = new System.Drawing.Point( 563, 6 );
            this.ActionsToolStrip.Name = "ActionsToolStrip";
            this.ActionsToolStrip.Size = new System.Drawing.Size( 38, 25 );
            this.ActionsToolStrip.TabIndex = 8;
            this.ActionsToolStrip.Text = "Действия с  объектом";
            this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler( this.ActionsToolStrip_ItemClicked );
            // 
            // MarkToDeleteToolStripButton
            // 
            this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
            this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size( 23, 22 );
            this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
            this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 7, 79 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 172, 13 );
            this.label1.TabIndex = 40;
            this.label1.Text = "Дата окончания срока действия";
            // 
            // endDateLibDateBox
            // 
            endDateLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endDateLibDateBox.EditTextInShortDateFromat = true;
            this.endDateLibDateBox.ForceReadOnly = true;
            this.endDateLibDateBox.Location = new System.Drawing.Point( 256, 76 );
            this.endDateLibDateBox.Name = "endDateLibDateBox";
            this.endDateLibDateBox.Size = new System.Drawing.Size( 130, 20 );
            this.endDateLibDateBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 6, 191 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 173, 13 );
            this.label2.TabIndex = 6;
            this.label2.Text = "Должность по фед. справочнику";
            // 
            // fedPostIdNumBox
            // 
            this.fedPostIdNumBox.Editing = false;
            this.fedPostIdNumBox.ForceReadOnly = true;
            this.fedPostIdNumBox.Location = new System.Drawing.Point( 186, 187 );
            this.fedPostIdNumBox.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.fedPostIdNumBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.fedPostIdNumBox.Name = "fedPostIdNumBox";
            this.fedPostIdNumBox.Size = new System.Drawing.Size( 64, 20 );
            this.fedPostIdNumBox.TabIndex = 10;
            // 
            // fedPostNameLinkBox
            // 
            fedPostNameLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fedPostNameLinkBox.EnteredText = "";
            this.fedPostNameLinkBox.Location = new System.Drawing.Point( 256, 187 );
            this.fedPostNameLinkBox.Name = "fedPostNameLinkBox";
            this.fedPostNameLinkBox.Size = new System.Drawing.Size( 397, 20 );
            this.fedPostNameLinkBox.TabIndex = 11;
            this.fedPostNameLinkBox.OnEdited += new System.EventHandler( this.vcLibLinkBox_OnEdited );
            // 
            // FrmrpersoneducationqualificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.ActionsToolStrip );
            this.Controls.Add( this.endDateLibDateBox );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.qualifyCategoryvcLibLinkBox );
            this.Controls.Add( this.fedPostNameLinkBox );
            this.Controls.Add( this.postvcLibLinkBox );
            this.Controls.Add( this.specvcLibLinkBox );
            this.Controls.Add( this.groupBox2 );
            this.Controls.Add( this.ObjectStatusLabel );
            this.Controls.Add( this.ObjectStatusDbcComboBoxTbl );
            this.Controls.Add( this.qualifyCategoryIdAKUZNumBox );
            this.Controls.Add( this.beginDateVCLibDateBox );
            this.Controls.Add( this.fedPostIdNumBox );
            this.Controls.Add( this.specIdAKUZNumBox );
            this.Controls.Add( this.postIdAKUZNumBox );
            this.Controls.Add( this.FrmrPersonVCLibLinkBox );
            this.Controls.Add( this.qualifyCategoryIdLabel );
            this.Controls.Add( this.beginDateLabel );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.specIdLabel );
            this.Controls.Add( this.postIdLabel );
            this.Controls.Add( this.FrmrPersonLabel );
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size( 670, 223 );
            this.Name = "FrmrpersoneducationqualificationForm";
            this.Size = new System.Drawing.Size( 670, 223 );
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout();
            this.ActionsToolStrip.ResumeLayout( false );
            this.ActionsToolStrip.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label qualifyCategoryIdLabel;
        private System.Windows.Forms.Label beginDateLabel;
        private System.Windows.Forms.Label specIdLabel;
        private System.Windows.Forms.Label postIdLabel;
        private System.Windows.Forms.Label FrmrPersonLabel;
        private PriteTra.UI.AKUZNumBox qualifyCategoryIdAKUZNumBox;
        private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox specIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox postIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox specvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox qualifyCategoryvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox postvcLibLinkBox;
        private System.Windows.Forms.ToolStrip ActionsToolStrip;
        private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox endDateLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZNumBox fedPostIdNumBox;
        private PriteTra.UI.VCLibLinkBox fedPostNameLinkBox;
    }
}
