namespace AKUZ.Client
{
    partial class FrbtTubDispForm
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
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtTubDispForm));
            this.FrbtTubDispXraysLabel = new System.Windows.Forms.Label();
            this.FrbtTubDispBactsLabel = new System.Windows.Forms.Label();
            this.FrbtTubDispProbesLabel = new System.Windows.Forms.Label();
            this.OutDateLabel = new System.Windows.Forms.Label();
            this.DispLeaveCauseIdLabel = new System.Windows.Forms.Label();
            this.OutMoOidLabel = new System.Windows.Forms.Label();
            this.OutTubDeptIdLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.DeathCauseIdLabel = new System.Windows.Forms.Label();
            this.FrbtTubDispRecordsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispVaccinesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispDisabilitysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispHivsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispXraysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispBactsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispProbesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrbtTubDispHospsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.OutDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DispLeaveCauseIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OutMoOidVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OutTubDeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathCauseIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FrbtTubDispRecordTabPage = new System.Windows.Forms.TabPage();
            this.FrbtTubDispVaccineTabPage = new System.Windows.Forms.TabPage();
            this.FrbtTubDispDisabilityTabPage = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.AutopsyLabel = new System.Windows.Forms.Label();
            this.AutopsyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.FrbtTubDispRecordTabPage.SuspendLayout();
            this.FrbtTubDispVaccineTabPage.SuspendLayout();
            this.FrbtTubDispDisabilityTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FrbtTubDispXraysLabel
            // 
            this.FrbtTubDispXraysLabel.AutoSize = true;
            this.FrbtTubDispXraysLabel.Location = new System.Drawing.Point(3, 5);
            this.FrbtTubDispXraysLabel.Name = "FrbtTubDispXraysLabel";
            this.FrbtTubDispXraysLabel.Size = new System.Drawing.Size(187, 13);
            this.FrbtTubDispXraysLabel.TabIndex = 8;
            this.FrbtTubDispXraysLabel.Text = "Рентгенологические исследования";
            // 
            // FrbtTubDispBactsLabel
            // 
            this.FrbtTubDispBactsLabel.AutoSize = true;
            this.FrbtTubDispBactsLabel.Location = new System.Drawing.Point(3, 132);
            this.FrbtTubDispBactsLabel.Name = "FrbtTubDispBactsLabel";
            this.FrbtTubDispBactsLabel.Size = new System.Drawing.Size(202, 13);
            this.FrbtTubDispBactsLabel.TabIndex = 10;
            this.FrbtTubDispBactsLabel.Text = "Исследования на бактериовыделения";
            // 
            // FrbtTubDispProbesLabel
            // 
            this.FrbtTubDispProbesLabel.AutoSize = true;
            this.FrbtTubDispProbesLabel.Location = new System.Drawing.Point(3, 266);
            this.FrbtTubDispProbesLabel.Name = "FrbtTubDispProbesLabel";
            this.FrbtTubDispProbesLabel.Size = new System.Drawing.Size(112, 13);
            this.FrbtTubDispProbesLabel.TabIndex = 12;
            this.FrbtTubDispProbesLabel.Text = "Иммунодиагностика";
            // 
            // OutDateLabel
            // 
            this.OutDateLabel.AutoSize = true;
            this.OutDateLabel.Location = new System.Drawing.Point(10, 12);
            this.OutDateLabel.Name = "OutDateLabel";
            this.OutDateLabel.Size = new System.Drawing.Size(193, 13);
            this.OutDateLabel.TabIndex = 16;
            this.OutDateLabel.Text = "Дата снятия с диспансерного учета:";
            // 
            // DispLeaveCauseIdLabel
            // 
            this.DispLeaveCauseIdLabel.AutoSize = true;
            this.DispLeaveCauseIdLabel.Location = new System.Drawing.Point(10, 36);
            this.DispLeaveCauseIdLabel.Name = "DispLeaveCauseIdLabel";
            this.DispLeaveCauseIdLabel.Size = new System.Drawing.Size(130, 13);
            this.DispLeaveCauseIdLabel.TabIndex = 18;
            this.DispLeaveCauseIdLabel.Text = "Причина снятия с учета:";
            // 
            // OutMoOidLabel
            // 
            this.OutMoOidLabel.AutoSize = true;
            this.OutMoOidLabel.Location = new System.Drawing.Point(10, 58);
            this.OutMoOidLabel.Name = "OutMoOidLabel";
            this.OutMoOidLabel.Size = new System.Drawing.Size(162, 13);
            this.OutMoOidLabel.TabIndex = 20;
            this.OutMoOidLabel.Text = "Учреждение, снявшее с учета:";
            // 
            // OutTubDeptIdLabel
            // 
            this.OutTubDeptIdLabel.AutoSize = true;
            this.OutTubDeptIdLabel.Location = new System.Drawing.Point(10, 82);
            this.OutTubDeptIdLabel.Name = "OutTubDeptIdLabel";
            this.OutTubDeptIdLabel.Size = new System.Drawing.Size(178, 13);
            this.OutTubDeptIdLabel.TabIndex = 22;
            this.OutTubDeptIdLabel.Text = "Ведомственная принадлежность:";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(10, 105);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DeathDateLabel.TabIndex = 24;
            this.DeathDateLabel.Text = "Дата смерти:";
            // 
            // DeathCauseIdLabel
            // 
            this.DeathCauseIdLabel.AutoSize = true;
            this.DeathCauseIdLabel.Location = new System.Drawing.Point(10, 127);
            this.DeathCauseIdLabel.Name = "DeathCauseIdLabel";
            this.DeathCauseIdLabel.Size = new System.Drawing.Size(93, 13);
            this.DeathCauseIdLabel.TabIndex = 26;
            this.DeathCauseIdLabel.Text = "Причина смерти:";
            // 
            // FrbtTubDispRecordsDbcListView2
            // 
            this.FrbtTubDispRecordsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispRecordsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispRecordsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispRecordsDbcListView2.GridLines = true;
            this.FrbtTubDispRecordsDbcListView2.HideSelection = false;
            this.FrbtTubDispRecordsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrbtTubDispRecordsDbcListView2.Name = "FrbtTubDispRecordsDbcListView2";
            this.FrbtTubDispRecordsDbcListView2.SelectedObject = null;
            this.FrbtTubDispRecordsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispRecordsDbcListView2.Size = new System.Drawing.Size(654, 388);
            this.FrbtTubDispRecordsDbcListView2.StyleType = null;
            this.FrbtTubDispRecordsDbcListView2.TabIndex = 1;
            this.FrbtTubDispRecordsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispRecordsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispVaccinesDbcListView2
            // 
            this.FrbtTubDispVaccinesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispVaccinesDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispVaccinesDbcListView2.FullRowSelect = true;
            this.FrbtTubDispVaccinesDbcListView2.GridLines = true;
            this.FrbtTubDispVaccinesDbcListView2.HideSelection = false;
            this.FrbtTubDispVaccinesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrbtTubDispVaccinesDbcListView2.Name = "FrbtTubDispVaccinesDbcListView2";
            this.FrbtTubDispVaccinesDbcListView2.SelectedObject = null;
            this.FrbtTubDispVaccinesDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispVaccinesDbcListView2.Size = new System.Drawing.Size(654, 388);
            this.FrbtTubDispVaccinesDbcListView2.StyleType = null;
            this.FrbtTubDispVaccinesDbcListView2.TabIndex = 3;
            this.FrbtTubDispVaccinesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispVaccinesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispDisabilitysDbcListView2
            // 
            this.FrbtTubDispDisabilitysDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispDisabilitysDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispDisabilitysDbcListView2.FullRowSelect = true;
            this.FrbtTubDispDisabilitysDbcListView2.GridLines = true;
            this.FrbtTubDispDisabilitysDbcListView2.HideSelection = false;
            this.FrbtTubDispDisabilitysDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.FrbtTubDispDisabilitysDbcListView2.Name = "FrbtTubDispDisabilitysDbcListView2";
            this.FrbtTubDispDisabilitysDbcListView2.SelectedObject = null;
            this.FrbtTubDispDisabilitysDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispDisabilitysDbcListView2.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispDisabilitysDbcListView2.StyleType = null;
            this.FrbtTubDispDisabilitysDbcListView2.TabIndex = 5;
            this.FrbtTubDispDisabilitysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispDisabilitysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispHivsDbcListView2
            // 
            this.FrbtTubDispHivsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispHivsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispHivsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispHivsDbcListView2.GridLines = true;
            this.FrbtTubDispHivsDbcListView2.HideSelection = false;
            this.FrbtTubDispHivsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.FrbtTubDispHivsDbcListView2.Name = "FrbtTubDispHivsDbcListView2";
            this.FrbtTubDispHivsDbcListView2.SelectedObject = null;
            this.FrbtTubDispHivsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispHivsDbcListView2.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispHivsDbcListView2.StyleType = null;
            this.FrbtTubDispHivsDbcListView2.TabIndex = 7;
            this.FrbtTubDispHivsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispHivsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispXraysDbcListView2
            // 
            this.FrbtTubDispXraysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FrbtTubDispXraysDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispXraysDbcListView2.FullRowSelect = true;
            this.FrbtTubDispXraysDbcListView2.GridLines = true;
            this.FrbtTubDispXraysDbcListView2.HideSelection = false;
            this.FrbtTubDispXraysDbcListView2.Location = new System.Drawing.Point(3, 21);
            this.FrbtTubDispXraysDbcListView2.Name = "FrbtTubDispXraysDbcListView2";
            this.FrbtTubDispXraysDbcListView2.SelectedObject = null;
            this.FrbtTubDispXraysDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispXraysDbcListView2.Size = new System.Drawing.Size(654, 99);
            this.FrbtTubDispXraysDbcListView2.StyleType = null;
            this.FrbtTubDispXraysDbcListView2.TabIndex = 9;
            this.FrbtTubDispXraysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispXraysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispBactsDbcListView2
            // 
            this.FrbtTubDispBactsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FrbtTubDispBactsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispBactsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispBactsDbcListView2.GridLines = true;
            this.FrbtTubDispBactsDbcListView2.HideSelection = false;
            this.FrbtTubDispBactsDbcListView2.Location = new System.Drawing.Point(3, 148);
            this.FrbtTubDispBactsDbcListView2.Name = "FrbtTubDispBactsDbcListView2";
            this.FrbtTubDispBactsDbcListView2.SelectedObject = null;
            this.FrbtTubDispBactsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispBactsDbcListView2.Size = new System.Drawing.Size(654, 105);
            this.FrbtTubDispBactsDbcListView2.StyleType = null;
            this.FrbtTubDispBactsDbcListView2.TabIndex = 11;
            this.FrbtTubDispBactsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispBactsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispProbesDbcListView2
            // 
            this.FrbtTubDispProbesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrbtTubDispProbesDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispProbesDbcListView2.FullRowSelect = true;
            this.FrbtTubDispProbesDbcListView2.GridLines = true;
            this.FrbtTubDispProbesDbcListView2.HideSelection = false;
            this.FrbtTubDispProbesDbcListView2.Location = new System.Drawing.Point(3, 282);
            this.FrbtTubDispProbesDbcListView2.Name = "FrbtTubDispProbesDbcListView2";
            this.FrbtTubDispProbesDbcListView2.SelectedObject = null;
            this.FrbtTubDispProbesDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispProbesDbcListView2.Size = new System.Drawing.Size(654, 109);
            this.FrbtTubDispProbesDbcListView2.StyleType = null;
            this.FrbtTubDispProbesDbcListView2.TabIndex = 13;
            this.FrbtTubDispProbesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispProbesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrbtTubDispHospsDbcListView2
            // 
            this.FrbtTubDispHospsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtTubDispHospsDbcListView2.ForceReadOnly = false;
            this.FrbtTubDispHospsDbcListView2.FullRowSelect = true;
            this.FrbtTubDispHospsDbcListView2.GridLines = true;
            this.FrbtTubDispHospsDbcListView2.HideSelection = false;
            this.FrbtTubDispHospsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.FrbtTubDispHospsDbcListView2.Name = "FrbtTubDispHospsDbcListView2";
            this.FrbtTubDispHospsDbcListView2.SelectedObject = null;
            this.FrbtTubDispHospsDbcListView2.ShowItemToolTips = true;
            this.FrbtTubDispHospsDbcListView2.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispHospsDbcListView2.StyleType = null;
            this.FrbtTubDispHospsDbcListView2.TabIndex = 15;
            this.FrbtTubDispHospsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrbtTubDispHospsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // OutDateVCLibDateBox
            // 
            this.OutDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OutDateVCLibDateBox.Location = new System.Drawing.Point(211, 9);
            this.OutDateVCLibDateBox.Name = "OutDateVCLibDateBox";
            this.OutDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OutDateVCLibDateBox.TabIndex = 17;
            // 
            // DispLeaveCauseIdVCLibLinkBox
            // 
            this.DispLeaveCauseIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DispLeaveCauseIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispLeaveCauseIdVCLibLinkBox.EnteredText = "";
            this.DispLeaveCauseIdVCLibLinkBox.Location = new System.Drawing.Point(211, 32);
            this.DispLeaveCauseIdVCLibLinkBox.Name = "DispLeaveCauseIdVCLibLinkBox";
            this.DispLeaveCauseIdVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
            this.DispLeaveCauseIdVCLibLinkBox.TabIndex = 19;
            // 
            // OutMoOidVCLibLinkBox
            // 
            this.OutMoOidVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutMoOidVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutMoOidVCLibLinkBox.EnteredText = "";
            this.OutMoOidVCLibLinkBox.Location = new System.Drawing.Point(211, 55);
            this.OutMoOidVCLibLinkBox.Name = "OutMoOidVCLibLinkBox";
            this.OutMoOidVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
            this.OutMoOidVCLibLinkBox.TabIndex = 21;
            // 
            // OutTubDeptIdDbcComboBoxTbl
            // 
            this.OutTubDeptIdDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutTubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OutTubDeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutTubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.OutTubDeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(211, 78);
            this.OutTubDeptIdDbcComboBoxTbl.Name = "OutTubDeptIdDbcComboBoxTbl";
            this.OutTubDeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(440, 21);
            this.OutTubDeptIdDbcComboBoxTbl.TabIndex = 23;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(211, 103);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateVCLibDateBox.TabIndex = 25;
            // 
            // DeathCauseIdVCLibLinkBox
            // 
            this.DeathCauseIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeathCauseIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathCauseIdVCLibLinkBox.EnteredText = "";
            this.DeathCauseIdVCLibLinkBox.Location = new System.Drawing.Point(211, 126);
            this.DeathCauseIdVCLibLinkBox.Name = "DeathCauseIdVCLibLinkBox";
            this.DeathCauseIdVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
            this.DeathCauseIdVCLibLinkBox.TabIndex = 27;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.FrbtTubDispRecordTabPage);
            this.tabControl1.Controls.Add(this.FrbtTubDispVaccineTabPage);
            this.tabControl1.Controls.Add(this.FrbtTubDispDisabilityTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(668, 420);
            this.tabControl1.TabIndex = 30;
            // 
            // FrbtTubDispRecordTabPage
            // 
            this.FrbtTubDispRecordTabPage.Controls.Add(this.FrbtTubDispRecordsDbcListView2);
            this.FrbtTubDispRecordTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrbtTubDispRecordTabPage.Name = "FrbtTubDispRecordTabPage";
            this.FrbtTubDispRecordTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FrbtTubDispRecordTabPage.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispRecordTabPage.TabIndex = 0;
            this.FrbtTubDispRecordTabPage.Text = "Наблюдение";
            this.FrbtTubDispRecordTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtTubDispVaccineTabPage
            // 
            this.FrbtTubDispVaccineTabPage.Controls.Add(this.FrbtTubDispVaccinesDbcListView2);
            this.FrbtTubDispVaccineTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrbtTubDispVaccineTabPage.Name = "FrbtTubDispVaccineTabPage";
            this.FrbtTubDispVaccineTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FrbtTubDispVaccineTabPage.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispVaccineTabPage.TabIndex = 1;
            this.FrbtTubDispVaccineTabPage.Text = "Вакцинация";
            this.FrbtTubDispVaccineTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtTubDispDisabilityTabPage
            // 
            this.FrbtTubDispDisabilityTabPage.Controls.Add(this.FrbtTubDispDisabilitysDbcListView2);
            this.FrbtTubDispDisabilityTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrbtTubDispDisabilityTabPage.Name = "FrbtTubDispDisabilityTabPage";
            this.FrbtTubDispDisabilityTabPage.Size = new System.Drawing.Size(660, 394);
            this.FrbtTubDispDisabilityTabPage.TabIndex = 2;
            this.FrbtTubDispDisabilityTabPage.Text = "Инвалидность";
            this.FrbtTubDispDisabilityTabPage.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FrbtTubDispHivsDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(660, 394);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Обследования на ВИЧ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FrbtTubDispXraysDbcListView2);
            this.tabPage2.Controls.Add(this.FrbtTubDispProbesLabel);
            this.tabPage2.Controls.Add(this.FrbtTubDispBactsDbcListView2);
            this.tabPage2.Controls.Add(this.FrbtTubDispProbesDbcListView2);
            this.tabPage2.Controls.Add(this.FrbtTubDispBactsLabel);
            this.tabPage2.Controls.Add(this.FrbtTubDispXraysLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(660, 394);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Исследования";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.FrbtTubDispHospsDbcListView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(660, 394);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Госпитализация";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.OutDateLabel);
            this.tabPage4.Controls.Add(this.DeathCauseIdVCLibLinkBox);
            this.tabPage4.Controls.Add(this.AutopsyLabel);
            this.tabPage4.Controls.Add(this.DeathCauseIdLabel);
            this.tabPage4.Controls.Add(this.DeathDateVCLibDateBox);
            this.tabPage4.Controls.Add(this.DeathDateLabel);
            this.tabPage4.Controls.Add(this.AutopsyDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.OutTubDeptIdDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.OutTubDeptIdLabel);
            this.tabPage4.Controls.Add(this.OutMoOidVCLibLinkBox);
            this.tabPage4.Controls.Add(this.OutMoOidLabel);
            this.tabPage4.Controls.Add(this.DispLeaveCauseIdVCLibLinkBox);
            this.tabPage4.Controls.Add(this.DispLeaveCauseIdLabel);
            this.tabPage4.Controls.Add(this.OutDateVCLibDateBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(660, 394);
            this.tabPage4.TabIndex = 6;
            this.tabPage4.Text = "Снятие с учёта";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // AutopsyLabel
            // 
            this.AutopsyLabel.AutoSize = true;
            this.AutopsyLabel.Location = new System.Drawing.Point(10, 152);
            this.AutopsyLabel.Name = "AutopsyLabel";
            this.AutopsyLabel.Size = new System.Drawing.Size(121, 13);
            this.AutopsyLabel.TabIndex = 26;
            this.AutopsyLabel.Text = "Проведение аутопсии:";
            // 
            // AutopsyDbcComboBoxTbl
            // 
            this.AutopsyDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AutopsyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AutopsyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutopsyDbcComboBoxTbl.FormattingEnabled = true;
            this.AutopsyDbcComboBoxTbl.Location = new System.Drawing.Point(211, 149);
            this.AutopsyDbcComboBoxTbl.Name = "AutopsyDbcComboBoxTbl";
            this.AutopsyDbcComboBoxTbl.Size = new System.Drawing.Size(440, 21);
            this.AutopsyDbcComboBoxTbl.TabIndex = 23;
            // 
            // FrbtTubDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(668, 420);
            this.Name = "FrbtTubDispForm";
            this.Size = new System.Drawing.Size(668, 420);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.FrbtTubDispRecordTabPage.ResumeLayout(false);
            this.FrbtTubDispVaccineTabPage.ResumeLayout(false);
            this.FrbtTubDispDisabilityTabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // общие
        private PriteTra.UI.DbcListView2 FrbtTubDispRecordsDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispVaccinesDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispDisabilitysDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispHivsDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispXraysDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispBactsDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispProbesDbcListView2;
        private PriteTra.UI.DbcListView2 FrbtTubDispHospsDbcListView2;
        private PriteTra.UI.VCLibDateBox OutDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox DispLeaveCauseIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox OutMoOidVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl OutTubDeptIdDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox DeathCauseIdVCLibLinkBox;

        private System.Windows.Forms.Label FrbtTubDispXraysLabel;
        private System.Windows.Forms.Label FrbtTubDispBactsLabel;
        private System.Windows.Forms.Label FrbtTubDispProbesLabel;
        private System.Windows.Forms.Label OutDateLabel;
        private System.Windows.Forms.Label DispLeaveCauseIdLabel;
        private System.Windows.Forms.Label OutMoOidLabel;
        private System.Windows.Forms.Label OutTubDeptIdLabel;
        private System.Windows.Forms.Label DeathDateLabel;
        private System.Windows.Forms.Label DeathCauseIdLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage FrbtTubDispRecordTabPage;
        private System.Windows.Forms.TabPage FrbtTubDispVaccineTabPage;
        private System.Windows.Forms.TabPage FrbtTubDispDisabilityTabPage;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label AutopsyLabel;
        private PriteTra.UI.DbcComboBoxTbl AutopsyDbcComboBoxTbl;

        // общий
        private AKUZ.Entities.FRBT_TUB_DISP FrbtTubDisp { get { return (AKUZ.Entities.FRBT_TUB_DISP) DataObjectAtPath; } }
    }
}
