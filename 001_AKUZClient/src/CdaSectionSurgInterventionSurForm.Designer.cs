namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using PriteTra.Common.UI;
    using PriteTra.ConstRTS;
    using PriteTra.Controls;
    using PriteTra.Controls.ObjectList;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Processes;
    using PriteTra.Common;

    using VCLib.Client.Common;
    using VCLib.Client.Common.Printing;
    using VCLib.Client.Common.ReportBaseClasses;
    using VCLib.Client.FastReport;
    using VCLib.Common;
    using VCLib.Common.TemplateTokenization;
    using VCLib.ReportBaseClasses;
    using VCLib.SDProcessing.Printing;

    using VCLib.Client.CustomControls.WinForms;

    using PriteTra.Entities;
    using VCLib.Entities;

    using AKUZ.Common;
    using AKUZ.Entities;
    using EHR.Entities;
    using STOR.Entities;
    using VMP.Entities;
    using VMP.Client;
    using VMP.Client.Forms;
    using VMP.Client.Reports;
    using VMP.Client.StandardLists;
    using VMP.Client.Tokens;
    using VMP.Entities.Реквизиты_из_файла_пользователя_тегов;
    using VCLib.Processes;

    partial class CdaSectionSurgInterventionSurForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SurDescriptionLabel = new System.Windows.Forms.Label();
            this.SurDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CountGroupBox = new System.Windows.Forms.GroupBox();
            this.WipeCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WipeCountLabel = new System.Windows.Forms.Label();
            this.InstrumentCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.InstrumentCountLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.CdaSurgInterventionSurPathologysTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurPathologysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurDevicesTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurDevicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurBiomaterialsTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurBiomaterialsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurEquipmentsTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurComplicationsTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurComplicationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurAnesthesiasTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurAnesthesiasDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurgInterventionSurConsumablesTabPage = new System.Windows.Forms.TabPage();
            this.CdaSurgInterventionSurConsumablesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.BloodLossAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BloodLossLabel = new System.Windows.Forms.Label();
            this.MLLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CountGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.CdaSurgInterventionSurPathologysTabPage.SuspendLayout();
            this.CdaSurgInterventionSurDevicesTabPage.SuspendLayout();
            this.CdaSurgInterventionSurBiomaterialsTabPage.SuspendLayout();
            this.CdaSurgInterventionSurEquipmentsTabPage.SuspendLayout();
            this.CdaSurgInterventionSurComplicationsTabPage.SuspendLayout();
            this.CdaSurgInterventionSurAnesthesiasTabPage.SuspendLayout();
            this.CdaSurgInterventionSurConsumablesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // SurDescriptionLabel
            // 
            this.SurDescriptionLabel.AutoSize = true;
            this.SurDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurDescriptionLabel.Location = new System.Drawing.Point(14, 40);
            this.SurDescriptionLabel.Name = "SurDescriptionLabel";
            this.SurDescriptionLabel.Size = new System.Drawing.Size(185, 13);
            this.SurDescriptionLabel.TabIndex = 8;
            this.SurDescriptionLabel.Text = "Описание хирургической операции";
            // 
            // SurDescriptionDbcTextBox
            // 
            this.SurDescriptionDbcTextBox.Location = new System.Drawing.Point(17, 58);
            this.SurDescriptionDbcTextBox.Multiline = true;
            this.SurDescriptionDbcTextBox.Name = "SurDescriptionDbcTextBox";
            this.SurDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SurDescriptionDbcTextBox.Size = new System.Drawing.Size(573, 60);
            this.SurDescriptionDbcTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Код хирургической операции";
            // 
            // CountGroupBox
            // 
            this.CountGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.CountGroupBox.Controls.Add(this.InstrumentCountAKUZNumBox);
            this.CountGroupBox.Controls.Add(this.InstrumentCountLabel);
            this.CountGroupBox.Controls.Add(this.WipeCountAKUZNumBox);
            this.CountGroupBox.Controls.Add(this.WipeCountLabel);
            this.CountGroupBox.Location = new System.Drawing.Point(17, 132);
            this.CountGroupBox.Name = "CountGroupBox";
            this.CountGroupBox.Size = new System.Drawing.Size(367, 80);
            this.CountGroupBox.TabIndex = 25;
            this.CountGroupBox.TabStop = false;
            this.CountGroupBox.Text = "Сведения о результатах подсчета операционного материала";
            // 
            // WipeCountAKUZNumBox
            // 
            this.WipeCountAKUZNumBox.Editing = false;
            this.WipeCountAKUZNumBox.Location = new System.Drawing.Point(268, 20);
            this.WipeCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WipeCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WipeCountAKUZNumBox.Name = "WipeCountAKUZNumBox";
            this.WipeCountAKUZNumBox.Size = new System.Drawing.Size(77, 20);
            this.WipeCountAKUZNumBox.TabIndex = 13;
            // 
            // WipeCountLabel
            // 
            this.WipeCountLabel.AutoSize = true;
            this.WipeCountLabel.Location = new System.Drawing.Point(18, 23);
            this.WipeCountLabel.Name = "WipeCountLabel";
            this.WipeCountLabel.Size = new System.Drawing.Size(206, 13);
            this.WipeCountLabel.TabIndex = 12;
            this.WipeCountLabel.Text = "Количество использованных салфеток";
            // 
            // InstrumentCountAKUZNumBox
            // 
            this.InstrumentCountAKUZNumBox.Editing = false;
            this.InstrumentCountAKUZNumBox.Location = new System.Drawing.Point(268, 45);
            this.InstrumentCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InstrumentCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InstrumentCountAKUZNumBox.Name = "InstrumentCountAKUZNumBox";
            this.InstrumentCountAKUZNumBox.Size = new System.Drawing.Size(77, 20);
            this.InstrumentCountAKUZNumBox.TabIndex = 15;
            // 
            // InstrumentCountLabel
            // 
            this.InstrumentCountLabel.AutoSize = true;
            this.InstrumentCountLabel.Location = new System.Drawing.Point(18, 48);
            this.InstrumentCountLabel.Name = "InstrumentCountLabel";
            this.InstrumentCountLabel.Size = new System.Drawing.Size(228, 13);
            this.InstrumentCountLabel.TabIndex = 14;
            this.InstrumentCountLabel.Text = "Количество использованных инструментов";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurEquipmentsTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurDevicesTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurPathologysTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurBiomaterialsTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurComplicationsTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurAnesthesiasTabPage);
            this.tabControl1.Controls.Add(this.CdaSurgInterventionSurConsumablesTabPage);
            this.tabControl1.Location = new System.Drawing.Point(17, 218);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(573, 181);
            this.tabControl1.TabIndex = 24;
            // 
            // CdaSurgInterventionSurPathologysTabPage
            // 
            this.CdaSurgInterventionSurPathologysTabPage.Controls.Add(this.CdaSurgInterventionSurPathologysDbcListView2);
            this.CdaSurgInterventionSurPathologysTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurPathologysTabPage.Name = "CdaSurgInterventionSurPathologysTabPage";
            this.CdaSurgInterventionSurPathologysTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurgInterventionSurPathologysTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurPathologysTabPage.TabIndex = 0;
            this.CdaSurgInterventionSurPathologysTabPage.Text = "Сведения о выявленной патологии";
            this.CdaSurgInterventionSurPathologysTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurPathologysDbcListView2
            // 
            this.CdaSurgInterventionSurPathologysDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurPathologysDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurPathologysDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurPathologysDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurPathologysDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurPathologysDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurgInterventionSurPathologysDbcListView2.Name = "CdaSurgInterventionSurPathologysDbcListView2";
            this.CdaSurgInterventionSurPathologysDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurPathologysDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurPathologysDbcListView2.Size = new System.Drawing.Size(559, 149);
            this.CdaSurgInterventionSurPathologysDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurPathologysDbcListView2.TabIndex = 11;
            this.CdaSurgInterventionSurPathologysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurPathologysDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurgInterventionSurPathologysDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurgInterventionSurPathologysDbcListView2_OnAdd);
            // 
            // CdaSurgInterventionSurDevicesTabPage
            // 
            this.CdaSurgInterventionSurDevicesTabPage.Controls.Add(this.CdaSurgInterventionSurDevicesDbcListView2);
            this.CdaSurgInterventionSurDevicesTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurDevicesTabPage.Name = "CdaSurgInterventionSurDevicesTabPage";
            this.CdaSurgInterventionSurDevicesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CdaSurgInterventionSurDevicesTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurDevicesTabPage.TabIndex = 1;
            this.CdaSurgInterventionSurDevicesTabPage.Text = "Сведения об использованном устройстве, имплантате";
            this.CdaSurgInterventionSurDevicesTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurDevicesDbcListView2
            // 
            this.CdaSurgInterventionSurDevicesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurDevicesDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurDevicesDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurDevicesDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurDevicesDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurDevicesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurgInterventionSurDevicesDbcListView2.Name = "CdaSurgInterventionSurDevicesDbcListView2";
            this.CdaSurgInterventionSurDevicesDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurDevicesDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurDevicesDbcListView2.Size = new System.Drawing.Size(559, 149);
            this.CdaSurgInterventionSurDevicesDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurDevicesDbcListView2.TabIndex = 7;
            this.CdaSurgInterventionSurDevicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurDevicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurgInterventionSurDevicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurgInterventionSurDevicesDbcListView2_OnAdd);
            // 
            // CdaSurgInterventionSurBiomaterialsTabPage
            // 
            this.CdaSurgInterventionSurBiomaterialsTabPage.Controls.Add(this.CdaSurgInterventionSurBiomaterialsDbcListView2);
            this.CdaSurgInterventionSurBiomaterialsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurBiomaterialsTabPage.Name = "CdaSurgInterventionSurBiomaterialsTabPage";
            this.CdaSurgInterventionSurBiomaterialsTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurBiomaterialsTabPage.TabIndex = 2;
            this.CdaSurgInterventionSurBiomaterialsTabPage.Text = "Описание операционного биоматериала, взятого на патоморфологическое исследование";
            this.CdaSurgInterventionSurBiomaterialsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurBiomaterialsDbcListView2
            // 
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.CanOpenObjects = true;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.Name = "CdaSurgInterventionSurBiomaterialsDbcListView2";
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.TabIndex = 19;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurBiomaterialsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSurgInterventionSurEquipmentsTabPage
            // 
            this.CdaSurgInterventionSurEquipmentsTabPage.Controls.Add(this.CdaSurgInterventionSurEquipmentsDbcListView2);
            this.CdaSurgInterventionSurEquipmentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurEquipmentsTabPage.Name = "CdaSurgInterventionSurEquipmentsTabPage";
            this.CdaSurgInterventionSurEquipmentsTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurEquipmentsTabPage.TabIndex = 3;
            this.CdaSurgInterventionSurEquipmentsTabPage.Text = "Сведения об использованной аппаратуре";
            this.CdaSurgInterventionSurEquipmentsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurEquipmentsDbcListView2
            // 
            this.CdaSurgInterventionSurEquipmentsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurgInterventionSurEquipmentsDbcListView2.Name = "CdaSurgInterventionSurEquipmentsDbcListView2";
            this.CdaSurgInterventionSurEquipmentsDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurEquipmentsDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.TabIndex = 5;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurgInterventionSurEquipmentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurgInterventionSurEquipmentsDbcListView2_OnAdd);
            // 
            // CdaSurgInterventionSurComplicationsTabPage
            // 
            this.CdaSurgInterventionSurComplicationsTabPage.Controls.Add(this.CdaSurgInterventionSurComplicationsDbcListView2);
            this.CdaSurgInterventionSurComplicationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurComplicationsTabPage.Name = "CdaSurgInterventionSurComplicationsTabPage";
            this.CdaSurgInterventionSurComplicationsTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurComplicationsTabPage.TabIndex = 4;
            this.CdaSurgInterventionSurComplicationsTabPage.Text = "Сведения об осложнении хирургической операции";
            this.CdaSurgInterventionSurComplicationsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurComplicationsDbcListView2
            // 
            this.CdaSurgInterventionSurComplicationsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurComplicationsDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurComplicationsDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurComplicationsDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurComplicationsDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurComplicationsDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurgInterventionSurComplicationsDbcListView2.Name = "CdaSurgInterventionSurComplicationsDbcListView2";
            this.CdaSurgInterventionSurComplicationsDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurComplicationsDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurComplicationsDbcListView2.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurComplicationsDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurComplicationsDbcListView2.TabIndex = 21;
            this.CdaSurgInterventionSurComplicationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurComplicationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurgInterventionSurComplicationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurgInterventionSurComplicationsDbcListView2_OnAdd);
            // 
            // CdaSurgInterventionSurAnesthesiasTabPage
            // 
            this.CdaSurgInterventionSurAnesthesiasTabPage.Controls.Add(this.CdaSurgInterventionSurAnesthesiasDbcListView2);
            this.CdaSurgInterventionSurAnesthesiasTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurAnesthesiasTabPage.Name = "CdaSurgInterventionSurAnesthesiasTabPage";
            this.CdaSurgInterventionSurAnesthesiasTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurAnesthesiasTabPage.TabIndex = 5;
            this.CdaSurgInterventionSurAnesthesiasTabPage.Text = "Сведения об анестезии";
            this.CdaSurgInterventionSurAnesthesiasTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurAnesthesiasDbcListView2
            // 
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.Name = "CdaSurgInterventionSurAnesthesiasDbcListView2";
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.TabIndex = 23;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurgInterventionSurAnesthesiasDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurgInterventionSurAnesthesiasDbcListView2_OnAdd);
            // 
            // CdaSurgInterventionSurConsumablesTabPage
            // 
            this.CdaSurgInterventionSurConsumablesTabPage.Controls.Add(this.CdaSurgInterventionSurConsumablesDbcListView2);
            this.CdaSurgInterventionSurConsumablesTabPage.Location = new System.Drawing.Point(4, 22);
            this.CdaSurgInterventionSurConsumablesTabPage.Name = "CdaSurgInterventionSurConsumablesTabPage";
            this.CdaSurgInterventionSurConsumablesTabPage.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurConsumablesTabPage.TabIndex = 6;
            this.CdaSurgInterventionSurConsumablesTabPage.Text = "Сведения о расходных материалах";
            this.CdaSurgInterventionSurConsumablesTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaSurgInterventionSurConsumablesDbcListView2
            // 
            this.CdaSurgInterventionSurConsumablesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurgInterventionSurConsumablesDbcListView2.ForceReadOnly = false;
            this.CdaSurgInterventionSurConsumablesDbcListView2.FullRowSelect = true;
            this.CdaSurgInterventionSurConsumablesDbcListView2.GridLines = true;
            this.CdaSurgInterventionSurConsumablesDbcListView2.HideSelection = false;
            this.CdaSurgInterventionSurConsumablesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaSurgInterventionSurConsumablesDbcListView2.Name = "CdaSurgInterventionSurConsumablesDbcListView2";
            this.CdaSurgInterventionSurConsumablesDbcListView2.SelectedObject = null;
            this.CdaSurgInterventionSurConsumablesDbcListView2.ShowItemToolTips = true;
            this.CdaSurgInterventionSurConsumablesDbcListView2.Size = new System.Drawing.Size(565, 155);
            this.CdaSurgInterventionSurConsumablesDbcListView2.StyleType = null;
            this.CdaSurgInterventionSurConsumablesDbcListView2.TabIndex = 24;
            this.CdaSurgInterventionSurConsumablesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurgInterventionSurConsumablesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // BloodLossAKUZNumBox
            // 
            this.BloodLossAKUZNumBox.Editing = false;
            this.BloodLossAKUZNumBox.Location = new System.Drawing.Point(405, 151);
            this.BloodLossAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BloodLossAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BloodLossAKUZNumBox.Name = "BloodLossAKUZNumBox";
            this.BloodLossAKUZNumBox.Size = new System.Drawing.Size(107, 20);
            this.BloodLossAKUZNumBox.TabIndex = 17;
            // 
            // BloodLossLabel
            // 
            this.BloodLossLabel.AutoSize = true;
            this.BloodLossLabel.BackColor = System.Drawing.Color.Transparent;
            this.BloodLossLabel.Location = new System.Drawing.Point(402, 132);
            this.BloodLossLabel.Name = "BloodLossLabel";
            this.BloodLossLabel.Size = new System.Drawing.Size(110, 13);
            this.BloodLossLabel.TabIndex = 16;
            this.BloodLossLabel.Text = "Объем кровопотери";
            // 
            // MLLabel
            // 
            this.MLLabel.AutoSize = true;
            this.MLLabel.BackColor = System.Drawing.Color.Transparent;
            this.MLLabel.Location = new System.Drawing.Point(521, 155);
            this.MLLabel.Name = "MLLabel";
            this.MLLabel.Size = new System.Drawing.Size(21, 13);
            this.MLLabel.TabIndex = 16;
            this.MLLabel.Text = "мл";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(188, 15);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(403, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 28;
            // 
            // CdaSectionSurgInterventionSurForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CountGroupBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.SurDescriptionLabel);
            this.Controls.Add(this.SurDescriptionDbcTextBox);
            this.Controls.Add(this.MLLabel);
            this.Controls.Add(this.BloodLossLabel);
            this.Controls.Add(this.BloodLossAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(606, 407);
            this.MinimumSize = new System.Drawing.Size(606, 407);
            this.Name = "CdaSectionSurgInterventionSurForm";
            this.Size = new System.Drawing.Size(606, 407);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CountGroupBox.ResumeLayout(false);
            this.CountGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.CdaSurgInterventionSurPathologysTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurDevicesTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurBiomaterialsTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurEquipmentsTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurComplicationsTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurAnesthesiasTabPage.ResumeLayout(false);
            this.CdaSurgInterventionSurConsumablesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcListView2 CdaSurgInterventionSurEquipmentsDbcListView2;
        private DbcListView2 CdaSurgInterventionSurDevicesDbcListView2;
        private DbcTextBox SurDescriptionDbcTextBox;
        private DbcListView2 CdaSurgInterventionSurPathologysDbcListView2;
        private AKUZNumBox WipeCountAKUZNumBox;
        private AKUZNumBox InstrumentCountAKUZNumBox;
        private AKUZNumBox BloodLossAKUZNumBox;
        private DbcListView2 CdaSurgInterventionSurBiomaterialsDbcListView2;
        private DbcListView2 CdaSurgInterventionSurComplicationsDbcListView2;
        private DbcListView2 CdaSurgInterventionSurAnesthesiasDbcListView2;
        private System.Windows.Forms.Label SurDescriptionLabel;
        private System.Windows.Forms.Label WipeCountLabel;
        private System.Windows.Forms.Label InstrumentCountLabel;
        private System.Windows.Forms.Label BloodLossLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurPathologysTabPage;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurDevicesTabPage;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurBiomaterialsTabPage;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurEquipmentsTabPage;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurComplicationsTabPage;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurAnesthesiasTabPage;
        private System.Windows.Forms.GroupBox CountGroupBox;
        private System.Windows.Forms.Label MLLabel;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.TabPage CdaSurgInterventionSurConsumablesTabPage;
        private DbcListView2 CdaSurgInterventionSurConsumablesDbcListView2;
    }
}
