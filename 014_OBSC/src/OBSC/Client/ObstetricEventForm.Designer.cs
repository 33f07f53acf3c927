namespace OBSC.Client
{
    partial class ObstetricEventForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObstetricEventForm));
            this.Indication = new System.Windows.Forms.TabPage();
            this.IndicationFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.Contraindication = new System.Windows.Forms.TabPage();
            this.ContraindicationFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.Actual = new System.Windows.Forms.TabPage();
            this.ActualFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.ActualOld = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.FrequencyNumBox = new PriteTra.UI.DbcNumBox();
            this.FrequencyComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.DateBeginTabPage = new System.Windows.Forms.TabPage();
            this.FromFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.ToFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.PeriodLabel = new System.Windows.Forms.Label();
            this.PeriodAKUZNumBox = new PriteTra.UI.DbcNumBox();
            this.CountAKUZNumBox = new PriteTra.UI.DbcNumBox();
            this.MeasurePeriodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ObstetricCareLabel = new System.Windows.Forms.Label();
            this.ObstetricCareVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConditionDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RouteRequiredDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.TabControl MainTabControl = new System.Windows.Forms.TabControl();
            System.Windows.Forms.TabPage DateEndTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            MainTabControl.SuspendLayout();
            this.Indication.SuspendLayout();
            this.Contraindication.SuspendLayout();
            this.Actual.SuspendLayout();
            this.ActualOld.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.DateBeginTabPage.SuspendLayout();
            DateEndTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            MainTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MainTabControl.Controls.Add(this.Indication);
            MainTabControl.Controls.Add(this.Contraindication);
            MainTabControl.Controls.Add(this.Actual);
            MainTabControl.Controls.Add(this.ActualOld);
            MainTabControl.Location = new System.Drawing.Point(3, 56);
            MainTabControl.Name = "MainTabControl";
            MainTabControl.SelectedIndex = 0;
            MainTabControl.Size = new System.Drawing.Size(634, 421);
            MainTabControl.TabIndex = 6;
            // 
            // Indication
            // 
            this.Indication.Controls.Add(this.IndicationFilterEditor);
            this.Indication.Location = new System.Drawing.Point(4, 22);
            this.Indication.Name = "Indication";
            this.Indication.Padding = new System.Windows.Forms.Padding(3);
            this.Indication.Size = new System.Drawing.Size(626, 395);
            this.Indication.TabIndex = 0;
            this.Indication.Text = "Показания";
            this.Indication.UseVisualStyleBackColor = true;
            // 
            // IndicationFilterEditor
            // 
            this.IndicationFilterEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.IndicationFilterEditor.EntName = null;
            this.IndicationFilterEditor.HideAttributesTree = false;
            this.IndicationFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.IndicationFilterEditor.Name = "IndicationFilterEditor";
            this.IndicationFilterEditor.ShowCalculated = false;
            this.IndicationFilterEditor.Size = new System.Drawing.Size(620, 389);
            this.IndicationFilterEditor.TabIndex = 0;
            // 
            // Contraindication
            // 
            this.Contraindication.Controls.Add(this.ContraindicationFilterEditor);
            this.Contraindication.Location = new System.Drawing.Point(4, 22);
            this.Contraindication.Name = "Contraindication";
            this.Contraindication.Padding = new System.Windows.Forms.Padding(3);
            this.Contraindication.Size = new System.Drawing.Size(626, 395);
            this.Contraindication.TabIndex = 1;
            this.Contraindication.Text = "Противопоказания";
            this.Contraindication.UseVisualStyleBackColor = true;
            // 
            // ContraindicationFilterEditor
            // 
            this.ContraindicationFilterEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ContraindicationFilterEditor.EntName = null;
            this.ContraindicationFilterEditor.HideAttributesTree = false;
            this.ContraindicationFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.ContraindicationFilterEditor.Name = "ContraindicationFilterEditor";
            this.ContraindicationFilterEditor.ShowCalculated = false;
            this.ContraindicationFilterEditor.Size = new System.Drawing.Size(620, 389);
            this.ContraindicationFilterEditor.TabIndex = 0;
            // 
            // Actual
            // 
            this.Actual.Controls.Add(this.ActualFilterEditor);
            this.Actual.Location = new System.Drawing.Point(4, 22);
            this.Actual.Name = "Actual";
            this.Actual.Size = new System.Drawing.Size(626, 395);
            this.Actual.TabIndex = 2;
            this.Actual.Text = "Условие";
            this.Actual.UseVisualStyleBackColor = true;
            // 
            // ActualFilterEditor
            // 
            this.ActualFilterEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ActualFilterEditor.EntName = null;
            this.ActualFilterEditor.HideAttributesTree = false;
            this.ActualFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.ActualFilterEditor.Name = "ActualFilterEditor";
            this.ActualFilterEditor.ShowCalculated = false;
            this.ActualFilterEditor.Size = new System.Drawing.Size(620, 389);
            this.ActualFilterEditor.TabIndex = 0;
            // 
            // ActualOld
            // 
            this.ActualOld.Controls.Add(this.label3);
            this.ActualOld.Controls.Add(this.FrequencyNumBox);
            this.ActualOld.Controls.Add(this.FrequencyComboBoxTbl);
            this.ActualOld.Controls.Add(this.tabControl1);
            this.ActualOld.Controls.Add(this.PeriodLabel);
            this.ActualOld.Controls.Add(this.PeriodAKUZNumBox);
            this.ActualOld.Controls.Add(this.CountAKUZNumBox);
            this.ActualOld.Controls.Add(this.MeasurePeriodDbcComboBoxTbl);
            this.ActualOld.Location = new System.Drawing.Point(4, 22);
            this.ActualOld.Name = "ActualOld";
            this.ActualOld.Size = new System.Drawing.Size(626, 395);
            this.ActualOld.TabIndex = 3;
            this.ActualOld.Text = "Расписание";
            this.ActualOld.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(301, 375);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "с перерывом не менее";
            // 
            // FrequencyNumBox
            // 
            this.FrequencyNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FrequencyNumBox.Location = new System.Drawing.Point(431, 372);
            this.FrequencyNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FrequencyNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrequencyNumBox.Name = "FrequencyNumBox";
            this.FrequencyNumBox.Size = new System.Drawing.Size(54, 20);
            this.FrequencyNumBox.TabIndex = 6;
            // 
            // FrequencyComboBoxTbl
            // 
            this.FrequencyComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FrequencyComboBoxTbl.ChoiceAttributeMode = true;
            this.FrequencyComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FrequencyComboBoxTbl.FormattingEnabled = true;
            this.FrequencyComboBoxTbl.Location = new System.Drawing.Point(491, 371);
            this.FrequencyComboBoxTbl.Name = "FrequencyComboBoxTbl";
            this.FrequencyComboBoxTbl.Size = new System.Drawing.Size(132, 21);
            this.FrequencyComboBoxTbl.TabIndex = 7;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.DateBeginTabPage);
            this.tabControl1.Controls.Add(DateEndTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(620, 363);
            this.tabControl1.TabIndex = 0;
            // 
            // DateBeginTabPage
            // 
            this.DateBeginTabPage.Controls.Add(this.FromFilterEditor);
            this.DateBeginTabPage.Location = new System.Drawing.Point(4, 22);
            this.DateBeginTabPage.Name = "DateBeginTabPage";
            this.DateBeginTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DateBeginTabPage.Size = new System.Drawing.Size(612, 337);
            this.DateBeginTabPage.TabIndex = 0;
            this.DateBeginTabPage.Text = "Дата от";
            this.DateBeginTabPage.UseVisualStyleBackColor = true;
            // 
            // FromFilterEditor
            // 
            this.FromFilterEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FromFilterEditor.EntName = null;
            this.FromFilterEditor.HideAttributesTree = false;
            this.FromFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.FromFilterEditor.Name = "FromFilterEditor";
            this.FromFilterEditor.ShowCalculated = false;
            this.FromFilterEditor.Size = new System.Drawing.Size(606, 331);
            this.FromFilterEditor.TabIndex = 0;
            this.FromFilterEditor.ValueMode = true;
            // 
            // DateEndTabPage
            // 
            DateEndTabPage.Controls.Add(this.ToFilterEditor);
            DateEndTabPage.Location = new System.Drawing.Point(4, 22);
            DateEndTabPage.Name = "DateEndTabPage";
            DateEndTabPage.Padding = new System.Windows.Forms.Padding(3);
            DateEndTabPage.Size = new System.Drawing.Size(612, 337);
            DateEndTabPage.TabIndex = 1;
            DateEndTabPage.Text = "Дата до";
            DateEndTabPage.UseVisualStyleBackColor = true;
            // 
            // ToFilterEditor
            // 
            this.ToFilterEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ToFilterEditor.EntName = null;
            this.ToFilterEditor.HideAttributesTree = false;
            this.ToFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.ToFilterEditor.Name = "ToFilterEditor";
            this.ToFilterEditor.ShowCalculated = false;
            this.ToFilterEditor.Size = new System.Drawing.Size(606, 331);
            this.ToFilterEditor.TabIndex = 1;
            this.ToFilterEditor.ValueMode = true;
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PeriodLabel.AutoSize = true;
            this.PeriodLabel.Location = new System.Drawing.Point(63, 375);
            this.PeriodLabel.Name = "PeriodLabel";
            this.PeriodLabel.Size = new System.Drawing.Size(34, 13);
            this.PeriodLabel.TabIndex = 2;
            this.PeriodLabel.Text = "раз в";
            // 
            // PeriodAKUZNumBox
            // 
            this.PeriodAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PeriodAKUZNumBox.Location = new System.Drawing.Point(103, 372);
            this.PeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PeriodAKUZNumBox.Name = "PeriodAKUZNumBox";
            this.PeriodAKUZNumBox.Size = new System.Drawing.Size(54, 20);
            this.PeriodAKUZNumBox.TabIndex = 3;
            // 
            // CountAKUZNumBox
            // 
            this.CountAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CountAKUZNumBox.Location = new System.Drawing.Point(3, 372);
            this.CountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CountAKUZNumBox.Name = "CountAKUZNumBox";
            this.CountAKUZNumBox.Size = new System.Drawing.Size(54, 20);
            this.CountAKUZNumBox.TabIndex = 1;
            // 
            // MeasurePeriodDbcComboBoxTbl
            // 
            this.MeasurePeriodDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MeasurePeriodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MeasurePeriodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasurePeriodDbcComboBoxTbl.FormattingEnabled = true;
            this.MeasurePeriodDbcComboBoxTbl.Location = new System.Drawing.Point(163, 371);
            this.MeasurePeriodDbcComboBoxTbl.Name = "MeasurePeriodDbcComboBoxTbl";
            this.MeasurePeriodDbcComboBoxTbl.Size = new System.Drawing.Size(132, 21);
            this.MeasurePeriodDbcComboBoxTbl.TabIndex = 4;
            // 
            // ObstetricCareLabel
            // 
            this.ObstetricCareLabel.AutoSize = true;
            this.ObstetricCareLabel.Location = new System.Drawing.Point(3, 6);
            this.ObstetricCareLabel.Name = "ObstetricCareLabel";
            this.ObstetricCareLabel.Size = new System.Drawing.Size(69, 13);
            this.ObstetricCareLabel.TabIndex = 0;
            this.ObstetricCareLabel.Text = "Мероприяте";
            // 
            // ObstetricCareVCLibLinkBox
            // 
            this.ObstetricCareVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ObstetricCareVCLibLinkBox.EnteredText = "";
            this.ObstetricCareVCLibLinkBox.Location = new System.Drawing.Point(84, 3);
            this.ObstetricCareVCLibLinkBox.Name = "ObstetricCareVCLibLinkBox";
            this.ObstetricCareVCLibLinkBox.Size = new System.Drawing.Size(464, 20);
            this.ObstetricCareVCLibLinkBox.TabIndex = 1;
            // 
            // ConditionDbcComboBox
            // 
            this.ConditionDbcComboBox.ChoiceAttributeMode = true;
            this.ConditionDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConditionDbcComboBox.FormattingEnabled = true;
            this.ConditionDbcComboBox.Location = new System.Drawing.Point(357, 29);
            this.ConditionDbcComboBox.Name = "ConditionDbcComboBox";
            this.ConditionDbcComboBox.Size = new System.Drawing.Size(191, 21);
            this.ConditionDbcComboBox.TabIndex = 5;
            // 
            // RouteRequiredDbcComboBox
            // 
            this.RouteRequiredDbcComboBox.ChoiceAttributeMode = true;
            this.RouteRequiredDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteRequiredDbcComboBox.FormattingEnabled = true;
            this.RouteRequiredDbcComboBox.Location = new System.Drawing.Point(84, 29);
            this.RouteRequiredDbcComboBox.Name = "RouteRequiredDbcComboBox";
            this.RouteRequiredDbcComboBox.Size = new System.Drawing.Size(191, 21);
            this.RouteRequiredDbcComboBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Направление";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(281, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Выполнение";
            // 
            // ObstetricEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(MainTabControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RouteRequiredDbcComboBox);
            this.Controls.Add(this.ConditionDbcComboBox);
            this.Controls.Add(this.ObstetricCareLabel);
            this.Controls.Add(this.ObstetricCareVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "ObstetricEventForm";
            this.Size = new System.Drawing.Size(640, 480);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            MainTabControl.ResumeLayout(false);
            this.Indication.ResumeLayout(false);
            this.Contraindication.ResumeLayout(false);
            this.Actual.ResumeLayout(false);
            this.ActualOld.ResumeLayout(false);
            this.ActualOld.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.DateBeginTabPage.ResumeLayout(false);
            DateEndTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox ObstetricCareVCLibLinkBox;
        private System.Windows.Forms.Label ObstetricCareLabel;
        private PriteTra.UI.DbcComboBoxTbl ConditionDbcComboBox;
        private PriteTra.UI.DbcComboBoxTbl RouteRequiredDbcComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage Indication;
        private System.Windows.Forms.TabPage Contraindication;
        private System.Windows.Forms.TabPage Actual;
        private VCLib.Client.dbcFilterEditor IndicationFilterEditor;
        private VCLib.Client.dbcFilterEditor ContraindicationFilterEditor;
        private VCLib.Client.dbcFilterEditor ActualFilterEditor;
        private System.Windows.Forms.TabPage ActualOld;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumBox FrequencyNumBox;
        private PriteTra.UI.DbcComboBoxTbl FrequencyComboBoxTbl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage DateBeginTabPage;
        private VCLib.Client.dbcFilterEditor FromFilterEditor;
        private VCLib.Client.dbcFilterEditor ToFilterEditor;
        private System.Windows.Forms.Label PeriodLabel;
        private PriteTra.UI.DbcNumBox PeriodAKUZNumBox;
        private PriteTra.UI.DbcNumBox CountAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl MeasurePeriodDbcComboBoxTbl;

    }
}
