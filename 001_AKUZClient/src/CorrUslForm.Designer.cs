namespace AKUZ.Client {
    partial class CorrUslForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.IDSERVLabel = new System.Windows.Forms.Label();
            this.LPULabel = new System.Windows.Forms.Label();
            this.LPU_1Label = new System.Windows.Forms.Label();
            this.PODRLabel = new System.Windows.Forms.Label();
            this.PROFILLabel = new System.Windows.Forms.Label();
            this.DATE_INLabel = new System.Windows.Forms.Label();
            this.DATE_OUTLabel = new System.Windows.Forms.Label();
            this.DSLabel = new System.Windows.Forms.Label();
            this.CODE_USLLabel = new System.Windows.Forms.Label();
            this.KOL_USLLabel = new System.Windows.Forms.Label();
            this.PRVSLabel = new System.Windows.Forms.Label();
            this.CODE_MDLabel = new System.Windows.Forms.Label();
            this.COMENTULabel = new System.Windows.Forms.Label();
            this.IDSERVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LPUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LPU_1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PODRDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PROFILAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DATE_INVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_OUTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CODE_USLDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KOL_USLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PRVSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CODE_MDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.COMENTUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SchetMrUslNsDbcListView = new PriteTra.UI.DbcListView2();
            this.SchetMedDevsDbcListView = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NPLDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NPLLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IDSERVLabel
            // 
            this.IDSERVLabel.AutoSize = true;
            this.IDSERVLabel.Location = new System.Drawing.Point(3, 6);
            this.IDSERVLabel.Name = "IDSERVLabel";
            this.IDSERVLabel.Size = new System.Drawing.Size(80, 13);
            this.IDSERVLabel.TabIndex = 0;
            this.IDSERVLabel.Text = "Номер записи";
            // 
            // LPULabel
            // 
            this.LPULabel.AutoSize = true;
            this.LPULabel.Location = new System.Drawing.Point(3, 31);
            this.LPULabel.Name = "LPULabel";
            this.LPULabel.Size = new System.Drawing.Size(46, 13);
            this.LPULabel.TabIndex = 2;
            this.LPULabel.Text = "Код МО";
            // 
            // LPU_1Label
            // 
            this.LPU_1Label.AutoSize = true;
            this.LPU_1Label.Location = new System.Drawing.Point(3, 56);
            this.LPU_1Label.Name = "LPU_1Label";
            this.LPU_1Label.Size = new System.Drawing.Size(107, 13);
            this.LPU_1Label.TabIndex = 4;
            this.LPU_1Label.Text = "Подразделение МО";
            // 
            // PODRLabel
            // 
            this.PODRLabel.AutoSize = true;
            this.PODRLabel.Location = new System.Drawing.Point(3, 81);
            this.PODRLabel.Name = "PODRLabel";
            this.PODRLabel.Size = new System.Drawing.Size(107, 13);
            this.PODRLabel.TabIndex = 6;
            this.PODRLabel.Text = "Код подразделения";
            // 
            // PROFILLabel
            // 
            this.PROFILLabel.AutoSize = true;
            this.PROFILLabel.Location = new System.Drawing.Point(3, 106);
            this.PROFILLabel.Name = "PROFILLabel";
            this.PROFILLabel.Size = new System.Drawing.Size(53, 13);
            this.PROFILLabel.TabIndex = 8;
            this.PROFILLabel.Text = "Профиль";
            // 
            // DATE_INLabel
            // 
            this.DATE_INLabel.AutoSize = true;
            this.DATE_INLabel.Location = new System.Drawing.Point(3, 132);
            this.DATE_INLabel.Name = "DATE_INLabel";
            this.DATE_INLabel.Size = new System.Drawing.Size(158, 13);
            this.DATE_INLabel.TabIndex = 12;
            this.DATE_INLabel.Text = "Дата начала оказания услуги";
            // 
            // DATE_OUTLabel
            // 
            this.DATE_OUTLabel.AutoSize = true;
            this.DATE_OUTLabel.Location = new System.Drawing.Point(3, 157);
            this.DATE_OUTLabel.Name = "DATE_OUTLabel";
            this.DATE_OUTLabel.Size = new System.Drawing.Size(176, 13);
            this.DATE_OUTLabel.TabIndex = 14;
            this.DATE_OUTLabel.Text = "Дата окончания оказания услуги";
            // 
            // DSLabel
            // 
            this.DSLabel.AutoSize = true;
            this.DSLabel.Location = new System.Drawing.Point(3, 182);
            this.DSLabel.Name = "DSLabel";
            this.DSLabel.Size = new System.Drawing.Size(51, 13);
            this.DSLabel.TabIndex = 16;
            this.DSLabel.Text = "Диагноз";
            // 
            // CODE_USLLabel
            // 
            this.CODE_USLLabel.AutoSize = true;
            this.CODE_USLLabel.Location = new System.Drawing.Point(3, 207);
            this.CODE_USLLabel.Name = "CODE_USLLabel";
            this.CODE_USLLabel.Size = new System.Drawing.Size(62, 13);
            this.CODE_USLLabel.TabIndex = 18;
            this.CODE_USLLabel.Text = "Код услуги";
            // 
            // KOL_USLLabel
            // 
            this.KOL_USLLabel.AutoSize = true;
            this.KOL_USLLabel.Location = new System.Drawing.Point(3, 232);
            this.KOL_USLLabel.Name = "KOL_USLLabel";
            this.KOL_USLLabel.Size = new System.Drawing.Size(96, 13);
            this.KOL_USLLabel.TabIndex = 20;
            this.KOL_USLLabel.Text = "Количество услуг";
            // 
            // PRVSLabel
            // 
            this.PRVSLabel.AutoSize = true;
            this.PRVSLabel.Location = new System.Drawing.Point(3, 258);
            this.PRVSLabel.Name = "PRVSLabel";
            this.PRVSLabel.Size = new System.Drawing.Size(161, 13);
            this.PRVSLabel.TabIndex = 26;
            this.PRVSLabel.Text = "Специальность медработника";
            // 
            // CODE_MDLabel
            // 
            this.CODE_MDLabel.AutoSize = true;
            this.CODE_MDLabel.Location = new System.Drawing.Point(3, 283);
            this.CODE_MDLabel.Name = "CODE_MDLabel";
            this.CODE_MDLabel.Size = new System.Drawing.Size(102, 13);
            this.CODE_MDLabel.TabIndex = 28;
            this.CODE_MDLabel.Text = "Код медработника";
            // 
            // COMENTULabel
            // 
            this.COMENTULabel.AutoSize = true;
            this.COMENTULabel.Location = new System.Drawing.Point(3, 336);
            this.COMENTULabel.Name = "COMENTULabel";
            this.COMENTULabel.Size = new System.Drawing.Size(90, 13);
            this.COMENTULabel.TabIndex = 30;
            this.COMENTULabel.Text = "Служебное поле";
            // 
            // IDSERVAKUZNumBox
            // 
            this.IDSERVAKUZNumBox.Editing = false;
            this.IDSERVAKUZNumBox.Location = new System.Drawing.Point(240, 3);
            this.IDSERVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IDSERVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IDSERVAKUZNumBox.Name = "IDSERVAKUZNumBox";
            this.IDSERVAKUZNumBox.Size = new System.Drawing.Size(247, 20);
            this.IDSERVAKUZNumBox.TabIndex = 1;
            // 
            // LPUDbcTextBox
            // 
            this.LPUDbcTextBox.Location = new System.Drawing.Point(240, 28);
            this.LPUDbcTextBox.Name = "LPUDbcTextBox";
            this.LPUDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.LPUDbcTextBox.TabIndex = 3;
            // 
            // LPU_1DbcTextBox
            // 
            this.LPU_1DbcTextBox.Location = new System.Drawing.Point(240, 53);
            this.LPU_1DbcTextBox.Name = "LPU_1DbcTextBox";
            this.LPU_1DbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.LPU_1DbcTextBox.TabIndex = 5;
            // 
            // PODRDbcTextBox
            // 
            this.PODRDbcTextBox.Location = new System.Drawing.Point(240, 78);
            this.PODRDbcTextBox.Name = "PODRDbcTextBox";
            this.PODRDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.PODRDbcTextBox.TabIndex = 7;
            // 
            // PROFILAKUZNumBox
            // 
            this.PROFILAKUZNumBox.Editing = false;
            this.PROFILAKUZNumBox.Location = new System.Drawing.Point(240, 103);
            this.PROFILAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PROFILAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PROFILAKUZNumBox.Name = "PROFILAKUZNumBox";
            this.PROFILAKUZNumBox.Size = new System.Drawing.Size(247, 20);
            this.PROFILAKUZNumBox.TabIndex = 9;
            // 
            // DATE_INVCLibDateBox
            // 
            this.DATE_INVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_INVCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_INVCLibDateBox.Location = new System.Drawing.Point(240, 129);
            this.DATE_INVCLibDateBox.Name = "DATE_INVCLibDateBox";
            this.DATE_INVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_INVCLibDateBox.TabIndex = 13;
            // 
            // DATE_OUTVCLibDateBox
            // 
            this.DATE_OUTVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_OUTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_OUTVCLibDateBox.Location = new System.Drawing.Point(240, 154);
            this.DATE_OUTVCLibDateBox.Name = "DATE_OUTVCLibDateBox";
            this.DATE_OUTVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_OUTVCLibDateBox.TabIndex = 15;
            // 
            // DSDbcTextBox
            // 
            this.DSDbcTextBox.Location = new System.Drawing.Point(240, 179);
            this.DSDbcTextBox.Name = "DSDbcTextBox";
            this.DSDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.DSDbcTextBox.TabIndex = 17;
            // 
            // CODE_USLDbcTextBox
            // 
            this.CODE_USLDbcTextBox.Location = new System.Drawing.Point(240, 204);
            this.CODE_USLDbcTextBox.Name = "CODE_USLDbcTextBox";
            this.CODE_USLDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.CODE_USLDbcTextBox.TabIndex = 19;
            // 
            // KOL_USLAKUZNumBox
            // 
            this.KOL_USLAKUZNumBox.Editing = false;
            this.KOL_USLAKUZNumBox.Location = new System.Drawing.Point(240, 229);
            this.KOL_USLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOL_USLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOL_USLAKUZNumBox.Name = "KOL_USLAKUZNumBox";
            this.KOL_USLAKUZNumBox.Size = new System.Drawing.Size(247, 20);
            this.KOL_USLAKUZNumBox.TabIndex = 21;
            // 
            // PRVSAKUZNumBox
            // 
            this.PRVSAKUZNumBox.Editing = false;
            this.PRVSAKUZNumBox.Location = new System.Drawing.Point(240, 255);
            this.PRVSAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PRVSAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PRVSAKUZNumBox.Name = "PRVSAKUZNumBox";
            this.PRVSAKUZNumBox.Size = new System.Drawing.Size(247, 20);
            this.PRVSAKUZNumBox.TabIndex = 27;
            // 
            // CODE_MDDbcTextBox
            // 
            this.CODE_MDDbcTextBox.Location = new System.Drawing.Point(240, 280);
            this.CODE_MDDbcTextBox.Name = "CODE_MDDbcTextBox";
            this.CODE_MDDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.CODE_MDDbcTextBox.TabIndex = 29;
            // 
            // COMENTUDbcTextBox
            // 
            this.COMENTUDbcTextBox.Location = new System.Drawing.Point(240, 333);
            this.COMENTUDbcTextBox.Name = "COMENTUDbcTextBox";
            this.COMENTUDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.COMENTUDbcTextBox.TabIndex = 31;
            // 
            // SchetMrUslNsDbcListView
            // 
            this.SchetMrUslNsDbcListView.CanOpenObjects = true;
            this.SchetMrUslNsDbcListView.ForceReadOnly = false;
            this.SchetMrUslNsDbcListView.FullRowSelect = true;
            this.SchetMrUslNsDbcListView.GridLines = true;
            this.SchetMrUslNsDbcListView.HideSelection = false;
            this.SchetMrUslNsDbcListView.Location = new System.Drawing.Point(3, 490);
            this.SchetMrUslNsDbcListView.Name = "SchetMrUslNsDbcListView";
            this.SchetMrUslNsDbcListView.OwnerDraw = true;
            this.SchetMrUslNsDbcListView.SelectedObject = null;
            this.SchetMrUslNsDbcListView.ShowItemToolTips = true;
            this.SchetMrUslNsDbcListView.Size = new System.Drawing.Size(484, 94);
            this.SchetMrUslNsDbcListView.StyleType = null;
            this.SchetMrUslNsDbcListView.TabIndex = 32;
            this.SchetMrUslNsDbcListView.UseCompatibleStateImageBehavior = false;
            this.SchetMrUslNsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // SchetMedDevsDbcListView
            // 
            this.SchetMedDevsDbcListView.CanOpenObjects = true;
            this.SchetMedDevsDbcListView.ForceReadOnly = false;
            this.SchetMedDevsDbcListView.FullRowSelect = true;
            this.SchetMedDevsDbcListView.GridLines = true;
            this.SchetMedDevsDbcListView.HideSelection = false;
            this.SchetMedDevsDbcListView.Location = new System.Drawing.Point(3, 375);
            this.SchetMedDevsDbcListView.Name = "SchetMedDevsDbcListView";
            this.SchetMedDevsDbcListView.OwnerDraw = true;
            this.SchetMedDevsDbcListView.SelectedObject = null;
            this.SchetMedDevsDbcListView.ShowItemToolTips = true;
            this.SchetMedDevsDbcListView.Size = new System.Drawing.Size(484, 94);
            this.SchetMedDevsDbcListView.StyleType = null;
            this.SchetMedDevsDbcListView.TabIndex = 33;
            this.SchetMedDevsDbcListView.UseCompatibleStateImageBehavior = false;
            this.SchetMedDevsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 474);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(306, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Сведения о медицинских работниках, выполнивших услугу";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 359);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Сведения о медицинских изделиях, имплантируемых в организм человека";
            // 
            // NPLDbcComboBoxTbl
            // 
            this.NPLDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.NPLDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NPLDbcComboBoxTbl.FormattingEnabled = true;
            this.NPLDbcComboBoxTbl.Location = new System.Drawing.Point(240, 306);
            this.NPLDbcComboBoxTbl.Name = "NPLDbcComboBoxTbl";
            this.NPLDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
            this.NPLDbcComboBoxTbl.TabIndex = 36;
            // 
            // NPLLabel
            // 
            this.NPLLabel.AutoSize = true;
            this.NPLLabel.Location = new System.Drawing.Point(3, 309);
            this.NPLLabel.Name = "NPLLabel";
            this.NPLLabel.Size = new System.Drawing.Size(95, 13);
            this.NPLLabel.TabIndex = 37;
            this.NPLLabel.Text = "Неполный объем";
            // 
            // CorrUslForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NPLLabel);
            this.Controls.Add(this.NPLDbcComboBoxTbl);
            this.Controls.Add(this.SchetMedDevsDbcListView);
            this.Controls.Add(this.SchetMrUslNsDbcListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IDSERVLabel);
            this.Controls.Add(this.IDSERVAKUZNumBox);
            this.Controls.Add(this.LPULabel);
            this.Controls.Add(this.LPUDbcTextBox);
            this.Controls.Add(this.LPU_1Label);
            this.Controls.Add(this.LPU_1DbcTextBox);
            this.Controls.Add(this.PODRLabel);
            this.Controls.Add(this.PODRDbcTextBox);
            this.Controls.Add(this.PROFILLabel);
            this.Controls.Add(this.PROFILAKUZNumBox);
            this.Controls.Add(this.DATE_INLabel);
            this.Controls.Add(this.DATE_INVCLibDateBox);
            this.Controls.Add(this.DATE_OUTLabel);
            this.Controls.Add(this.DATE_OUTVCLibDateBox);
            this.Controls.Add(this.DSLabel);
            this.Controls.Add(this.DSDbcTextBox);
            this.Controls.Add(this.CODE_USLLabel);
            this.Controls.Add(this.CODE_USLDbcTextBox);
            this.Controls.Add(this.KOL_USLLabel);
            this.Controls.Add(this.KOL_USLAKUZNumBox);
            this.Controls.Add(this.PRVSLabel);
            this.Controls.Add(this.PRVSAKUZNumBox);
            this.Controls.Add(this.CODE_MDLabel);
            this.Controls.Add(this.CODE_MDDbcTextBox);
            this.Controls.Add(this.COMENTULabel);
            this.Controls.Add(this.COMENTUDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 587);
            this.MinimumSize = new System.Drawing.Size(490, 587);
            this.Name = "CorrUslForm";
            this.Size = new System.Drawing.Size(490, 587);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox IDSERVAKUZNumBox;
        private PriteTra.UI.DbcTextBox LPUDbcTextBox;
        private PriteTra.UI.DbcTextBox LPU_1DbcTextBox;
        private PriteTra.UI.DbcTextBox PODRDbcTextBox;
        private PriteTra.UI.AKUZNumBox PROFILAKUZNumBox;
        private PriteTra.UI.VCLibDateBox DATE_INVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DATE_OUTVCLibDateBox;
        private PriteTra.UI.DbcTextBox DSDbcTextBox;
        private PriteTra.UI.DbcTextBox CODE_USLDbcTextBox;
        private PriteTra.UI.AKUZNumBox KOL_USLAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PRVSAKUZNumBox;
        private PriteTra.UI.DbcTextBox CODE_MDDbcTextBox;
        private PriteTra.UI.DbcTextBox COMENTUDbcTextBox;
        private System.Windows.Forms.Label IDSERVLabel;
        private System.Windows.Forms.Label LPULabel;
        private System.Windows.Forms.Label LPU_1Label;
        private System.Windows.Forms.Label PODRLabel;
        private System.Windows.Forms.Label PROFILLabel;
        private System.Windows.Forms.Label DATE_INLabel;
        private System.Windows.Forms.Label DATE_OUTLabel;
        private System.Windows.Forms.Label DSLabel;
        private System.Windows.Forms.Label CODE_USLLabel;
        private System.Windows.Forms.Label KOL_USLLabel;
        private System.Windows.Forms.Label PRVSLabel;
        private System.Windows.Forms.Label CODE_MDLabel;
        private System.Windows.Forms.Label COMENTULabel;
        private PriteTra.UI.DbcListView2 SchetMrUslNsDbcListView;
        private PriteTra.UI.DbcListView2 SchetMedDevsDbcListView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl NPLDbcComboBoxTbl;
        private System.Windows.Forms.Label NPLLabel;

    }
}
