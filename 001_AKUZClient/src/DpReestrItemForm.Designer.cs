using System.Windows.Forms;
using PriteTra.UI.Common;
using CE = PriteTra.Expression;
using PriteTra.UI;
namespace AKUZ.Client
{
    partial class DpReestrItemForm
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
            if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpReestrItemForm));
            this.DI_BLOODLabel = new System.Windows.Forms.Label();
            this.DI_EKGRLabel = new System.Windows.Forms.Label();
            this.FLATLabel = new System.Windows.Forms.Label();
            this.FLATLETLabel = new System.Windows.Forms.Label();
            this.HOUSELabel = new System.Windows.Forms.Label();
            this.HOUSELETLabel = new System.Windows.Forms.Label();
            this.KODADRLabel = new System.Windows.Forms.Label();
            this.SUM_RFLabel = new System.Windows.Forms.Label();
            this.SUM_RTLabel = new System.Windows.Forms.Label();
            this.VPOLISLabel = new System.Windows.Forms.Label();
            this.DI_BLOODAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DI_EKGRAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.FAMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FLATAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FLATLETDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HOUSEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HOUSELETDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KODADRDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SUM_RFAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SUM_RTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.VPOLISAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.D_ENDLabel = new System.Windows.Forms.Label();
            this.D_ENDAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.NAMELabel = new System.Windows.Forms.Label();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OTCHDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.P_NOMLabel = new System.Windows.Forms.Label();
            this.SUM_KFLabel = new System.Windows.Forms.Label();
            this.SUM_KFAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.P_NOMAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.POLLabel = new System.Windows.Forms.Label();
            this.POLDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.POVTORLabel = new System.Windows.Forms.Label();
            this.POVTORDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SN_POLLabel = new System.Windows.Forms.Label();
            this.SN_POLDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.STREETLabel = new System.Windows.Forms.Label();
            this.STREETDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DRODLabel = new System.Windows.Forms.Label();
            this.DRODAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DSLabel = new System.Windows.Forms.Label();
            this.DSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Территориальная = new System.Windows.Forms.TabPage();
            this.KV_GINEKAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_HIRURAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_NEVRAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_OFTALAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_OTOLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_PED1AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_PED2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_PSIHAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KV_UROLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DO_UROLAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_UROLLabel = new System.Windows.Forms.Label();
            this.DO_PSIHAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_PSIHLabel = new System.Windows.Forms.Label();
            this.DO_PED2AKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_PED2Label = new System.Windows.Forms.Label();
            this.DO_PED1AKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_PED1Label = new System.Windows.Forms.Label();
            this.DO_OTOLAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_OTOLLabel = new System.Windows.Forms.Label();
            this.DO_OFTALAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_OFTALLabel = new System.Windows.Forms.Label();
            this.DO_NEVRAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_NEVRLabel = new System.Windows.Forms.Label();
            this.DO_HIRURAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_HIRURLabel = new System.Windows.Forms.Label();
            this.DO_GINEKAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DO_GINEKLabel = new System.Windows.Forms.Label();
            this.Федеральная = new System.Windows.Forms.TabPage();
            this.DI_MOSHLabel = new System.Windows.Forms.Label();
            this.DI_MOSHAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DI_PRIDLabel = new System.Windows.Forms.Label();
            this.DI_PRIDAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DI_SHITLabel = new System.Windows.Forms.Label();
            this.DI_SHITAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DI_URINELabel = new System.Windows.Forms.Label();
            this.DI_URINEAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_ANDLabel = new System.Windows.Forms.Label();
            this.DIG_ANDAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_ESTRLabel = new System.Windows.Forms.Label();
            this.DIG_ESTRAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_FSGLabel = new System.Windows.Forms.Label();
            this.DIG_FSGAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_LGLabel = new System.Windows.Forms.Label();
            this.DIG_LGAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_PROLLabel = new System.Windows.Forms.Label();
            this.DIG_PROLAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_T3Label = new System.Windows.Forms.Label();
            this.DIG_T3AKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_T4Label = new System.Windows.Forms.Label();
            this.DIG_T4AKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DIG_TTGLabel = new System.Windows.Forms.Label();
            this.DIG_TTGAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.KV_ENDOAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DO_ENDOLabel = new System.Windows.Forms.Label();
            this.DO_ENDOAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.ErrorTextLabel = new System.Windows.Forms.Label();
            this.ErrorTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Территориальная.SuspendLayout();
            this.Федеральная.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DI_BLOODLabel
            // 
            this.DI_BLOODLabel.AutoSize = true;
            this.DI_BLOODLabel.Location = new System.Drawing.Point(15, 341);
            this.DI_BLOODLabel.Name = "DI_BLOODLabel";
            this.DI_BLOODLabel.Size = new System.Drawing.Size(187, 13);
            this.DI_BLOODLabel.TabIndex = 27;
            this.DI_BLOODLabel.Text = "Дата клинического анализа крови:";
            // 
            // DI_EKGRLabel
            // 
            this.DI_EKGRLabel.AutoSize = true;
            this.DI_EKGRLabel.Location = new System.Drawing.Point(15, 366);
            this.DI_EKGRLabel.Name = "DI_EKGRLabel";
            this.DI_EKGRLabel.Size = new System.Drawing.Size(216, 13);
            this.DI_EKGRLabel.TabIndex = 29;
            this.DI_EKGRLabel.Text = "Дата проведения электрокардиографии:";
            // 
            // FLATLabel
            // 
            this.FLATLabel.AutoSize = true;
            this.FLATLabel.Location = new System.Drawing.Point(11, 88);
            this.FLATLabel.Name = "FLATLabel";
            this.FLATLabel.Size = new System.Drawing.Size(93, 13);
            this.FLATLabel.TabIndex = 12;
            this.FLATLabel.Text = "Номер квартиры";
            // 
            // FLATLETLabel
            // 
            this.FLATLETLabel.AutoSize = true;
            this.FLATLETLabel.Location = new System.Drawing.Point(356, 88);
            this.FLATLETLabel.Name = "FLATLETLabel";
            this.FLATLETLabel.Size = new System.Drawing.Size(50, 13);
            this.FLATLETLabel.TabIndex = 14;
            this.FLATLETLabel.Text = "Литерал";
            // 
            // HOUSELabel
            // 
            this.HOUSELabel.AutoSize = true;
            this.HOUSELabel.Location = new System.Drawing.Point(12, 117);
            this.HOUSELabel.Name = "HOUSELabel";
            this.HOUSELabel.Size = new System.Drawing.Size(70, 13);
            this.HOUSELabel.TabIndex = 16;
            this.HOUSELabel.Text = "Номер дома";
            // 
            // HOUSELETLabel
            // 
            this.HOUSELETLabel.AutoSize = true;
            this.HOUSELETLabel.Location = new System.Drawing.Point(356, 114);
            this.HOUSELETLabel.Name = "HOUSELETLabel";
            this.HOUSELETLabel.Size = new System.Drawing.Size(50, 13);
            this.HOUSELETLabel.TabIndex = 18;
            this.HOUSELETLabel.Text = "Литерал";
            // 
            // KODADRLabel
            // 
            this.KODADRLabel.AutoSize = true;
            this.KODADRLabel.Location = new System.Drawing.Point(12, 144);
            this.KODADRLabel.Name = "KODADRLabel";
            this.KODADRLabel.Size = new System.Drawing.Size(131, 13);
            this.KODADRLabel.TabIndex = 20;
            this.KODADRLabel.Text = "Код населенного пункта";
            // 
            // SUM_RFLabel
            // 
            this.SUM_RFLabel.AutoSize = true;
            this.SUM_RFLabel.Location = new System.Drawing.Point(9, 343);
            this.SUM_RFLabel.Name = "SUM_RFLabel";
            this.SUM_RFLabel.Size = new System.Drawing.Size(89, 13);
            this.SUM_RFLabel.TabIndex = 32;
            this.SUM_RFLabel.Text = "Тариф ФФОМС";
            // 
            // SUM_RTLabel
            // 
            this.SUM_RTLabel.AutoSize = true;
            this.SUM_RTLabel.Location = new System.Drawing.Point(239, 343);
            this.SUM_RTLabel.Name = "SUM_RTLabel";
            this.SUM_RTLabel.Size = new System.Drawing.Size(131, 13);
            this.SUM_RTLabel.TabIndex = 34;
            this.SUM_RTLabel.Text = "Базовый тариф ТП ОМС";
            // 
            // VPOLISLabel
            // 
            this.VPOLISLabel.AutoSize = true;
            this.VPOLISLabel.Location = new System.Drawing.Point(322, 62);
            this.VPOLISLabel.Name = "VPOLISLabel";
            this.VPOLISLabel.Size = new System.Drawing.Size(26, 13);
            this.VPOLISLabel.TabIndex = 10;
            this.VPOLISLabel.Text = "Тип";
            // 
            // DI_BLOODAKUZDateBox3
            // 
            this.DI_BLOODAKUZDateBox3.DataObject = null;
            this.DI_BLOODAKUZDateBox3.Editing = false;
            this.DI_BLOODAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_BLOODAKUZDateBox3.Location = new System.Drawing.Point(243, 341);
            this.DI_BLOODAKUZDateBox3.Name = "DI_BLOODAKUZDateBox3";
            this.DI_BLOODAKUZDateBox3.ParentControl = null;
            this.DI_BLOODAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_BLOODAKUZDateBox3.TabIndex = 28;
            // 
            // DI_EKGRAKUZDateBox3
            // 
            this.DI_EKGRAKUZDateBox3.DataObject = null;
            this.DI_EKGRAKUZDateBox3.Editing = false;
            this.DI_EKGRAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_EKGRAKUZDateBox3.Location = new System.Drawing.Point(243, 366);
            this.DI_EKGRAKUZDateBox3.Name = "DI_EKGRAKUZDateBox3";
            this.DI_EKGRAKUZDateBox3.ParentControl = null;
            this.DI_EKGRAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_EKGRAKUZDateBox3.TabIndex = 30;
            // 
            // FAMDbcTextBox
            // 
            this.FAMDbcTextBox.Location = new System.Drawing.Point(160, 7);
            this.FAMDbcTextBox.Name = "FAMDbcTextBox";
            this.FAMDbcTextBox.ParentControl = null;
            this.FAMDbcTextBox.Size = new System.Drawing.Size(110, 20);
            this.FAMDbcTextBox.TabIndex = 1;
            // 
            // FLATAKUZNumBox
            // 
            this.FLATAKUZNumBox.Editing = false;
            this.FLATAKUZNumBox.Location = new System.Drawing.Point(163, 85);
            this.FLATAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FLATAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FLATAKUZNumBox.Name = "FLATAKUZNumBox";
            this.FLATAKUZNumBox.ParentControl = null;
            this.FLATAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.FLATAKUZNumBox.TabIndex = 13;
            this.FLATAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FLATLETDbcTextBox
            // 
            this.FLATLETDbcTextBox.Location = new System.Drawing.Point(415, 85);
            this.FLATLETDbcTextBox.Name = "FLATLETDbcTextBox";
            this.FLATLETDbcTextBox.ParentControl = null;
            this.FLATLETDbcTextBox.Size = new System.Drawing.Size(85, 20);
            this.FLATLETDbcTextBox.TabIndex = 15;
            // 
            // HOUSEAKUZNumBox
            // 
            this.HOUSEAKUZNumBox.Editing = false;
            this.HOUSEAKUZNumBox.Location = new System.Drawing.Point(163, 111);
            this.HOUSEAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HOUSEAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HOUSEAKUZNumBox.Name = "HOUSEAKUZNumBox";
            this.HOUSEAKUZNumBox.ParentControl = null;
            this.HOUSEAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.HOUSEAKUZNumBox.TabIndex = 17;
            this.HOUSEAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HOUSELETDbcTextBox
            // 
            this.HOUSELETDbcTextBox.Location = new System.Drawing.Point(415, 111);
            this.HOUSELETDbcTextBox.Name = "HOUSELETDbcTextBox";
            this.HOUSELETDbcTextBox.ParentControl = null;
            this.HOUSELETDbcTextBox.Size = new System.Drawing.Size(85, 20);
            this.HOUSELETDbcTextBox.TabIndex = 19;
            // 
            // KODADRDbcTextBox
            // 
            this.KODADRDbcTextBox.Location = new System.Drawing.Point(163, 142);
            this.KODADRDbcTextBox.Name = "KODADRDbcTextBox";
            this.KODADRDbcTextBox.ParentControl = null;
            this.KODADRDbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.KODADRDbcTextBox.TabIndex = 21;
            // 
            // SUM_RFAKUZNumBox
            // 
            this.SUM_RFAKUZNumBox.Editing = false;
            this.SUM_RFAKUZNumBox.Location = new System.Drawing.Point(103, 340);
            this.SUM_RFAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SUM_RFAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SUM_RFAKUZNumBox.Name = "SUM_RFAKUZNumBox";
            this.SUM_RFAKUZNumBox.ParentControl = null;
            this.SUM_RFAKUZNumBox.Size = new System.Drawing.Size(130, 20);
            this.SUM_RFAKUZNumBox.TabIndex = 33;
            this.SUM_RFAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SUM_RTAKUZNumBox
            // 
            this.SUM_RTAKUZNumBox.Editing = false;
            this.SUM_RTAKUZNumBox.Location = new System.Drawing.Point(376, 340);
            this.SUM_RTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SUM_RTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SUM_RTAKUZNumBox.Name = "SUM_RTAKUZNumBox";
            this.SUM_RTAKUZNumBox.ParentControl = null;
            this.SUM_RTAKUZNumBox.Size = new System.Drawing.Size(130, 20);
            this.SUM_RTAKUZNumBox.TabIndex = 35;
            this.SUM_RTAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VPOLISAKUZNumBox
            // 
            this.VPOLISAKUZNumBox.Editing = false;
            this.VPOLISAKUZNumBox.Location = new System.Drawing.Point(354, 59);
            this.VPOLISAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VPOLISAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VPOLISAKUZNumBox.Name = "VPOLISAKUZNumBox";
            this.VPOLISAKUZNumBox.ParentControl = null;
            this.VPOLISAKUZNumBox.Size = new System.Drawing.Size(146, 20);
            this.VPOLISAKUZNumBox.TabIndex = 11;
            this.VPOLISAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.Территориальная);
            this.tabControl1.Controls.Add(this.Федеральная);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(522, 420);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.D_ENDLabel);
            this.tabPage1.Controls.Add(this.D_ENDAKUZDateBox3);
            this.tabPage1.Controls.Add(this.NAMELabel);
            this.tabPage1.Controls.Add(this.SUM_RFLabel);
            this.tabPage1.Controls.Add(this.SUM_RFAKUZNumBox);
            this.tabPage1.Controls.Add(this.NAMEDbcTextBox);
            this.tabPage1.Controls.Add(this.SUM_RTLabel);
            this.tabPage1.Controls.Add(this.OTCHDbcTextBox);
            this.tabPage1.Controls.Add(this.SUM_RTAKUZNumBox);
            this.tabPage1.Controls.Add(this.P_NOMLabel);
            this.tabPage1.Controls.Add(this.SUM_KFLabel);
            this.tabPage1.Controls.Add(this.VPOLISLabel);
            this.tabPage1.Controls.Add(this.SUM_KFAKUZNumBox);
            this.tabPage1.Controls.Add(this.P_NOMAKUZNumBox);
            this.tabPage1.Controls.Add(this.VPOLISAKUZNumBox);
            this.tabPage1.Controls.Add(this.POLLabel);
            this.tabPage1.Controls.Add(this.POLDbcTextBox);
            this.tabPage1.Controls.Add(this.POVTORLabel);
            this.tabPage1.Controls.Add(this.POVTORDbcTextBox);
            this.tabPage1.Controls.Add(this.SN_POLLabel);
            this.tabPage1.Controls.Add(this.SN_POLDbcTextBox);
            this.tabPage1.Controls.Add(this.STREETLabel);
            this.tabPage1.Controls.Add(this.STREETDbcTextBox);
            this.tabPage1.Controls.Add(this.DRODLabel);
            this.tabPage1.Controls.Add(this.DRODAKUZDateBox3);
            this.tabPage1.Controls.Add(this.DSLabel);
            this.tabPage1.Controls.Add(this.DSDbcTextBox);
            this.tabPage1.Controls.Add(this.KODADRDbcTextBox);
            this.tabPage1.Controls.Add(this.KODADRLabel);
            this.tabPage1.Controls.Add(this.HOUSELETDbcTextBox);
            this.tabPage1.Controls.Add(this.HOUSELETLabel);
            this.tabPage1.Controls.Add(this.HOUSEAKUZNumBox);
            this.tabPage1.Controls.Add(this.HOUSELabel);
            this.tabPage1.Controls.Add(this.FLATLETDbcTextBox);
            this.tabPage1.Controls.Add(this.FLATLETLabel);
            this.tabPage1.Controls.Add(this.FLATAKUZNumBox);
            this.tabPage1.Controls.Add(this.FLATLabel);
            this.tabPage1.Controls.Add(this.FAMDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(514, 394);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Основное";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // D_ENDLabel
            // 
            this.D_ENDLabel.AutoSize = true;
            this.D_ENDLabel.Location = new System.Drawing.Point(12, 171);
            this.D_ENDLabel.Name = "D_ENDLabel";
            this.D_ENDLabel.Size = new System.Drawing.Size(98, 13);
            this.D_ENDLabel.TabIndex = 24;
            this.D_ENDLabel.Text = "Дата завершения";
            // 
            // D_ENDAKUZDateBox3
            // 
            this.D_ENDAKUZDateBox3.DataObject = null;
            this.D_ENDAKUZDateBox3.Editing = false;
            this.D_ENDAKUZDateBox3.EditTextInShortDateFromat = true;
            this.D_ENDAKUZDateBox3.Location = new System.Drawing.Point(163, 168);
            this.D_ENDAKUZDateBox3.Name = "D_ENDAKUZDateBox3";
            this.D_ENDAKUZDateBox3.ParentControl = null;
            this.D_ENDAKUZDateBox3.Size = new System.Drawing.Size(185, 20);
            this.D_ENDAKUZDateBox3.TabIndex = 25;
            // 
            // NAMELabel
            // 
            this.NAMELabel.AutoSize = true;
            this.NAMELabel.Location = new System.Drawing.Point(12, 10);
            this.NAMELabel.Name = "NAMELabel";
            this.NAMELabel.Size = new System.Drawing.Size(34, 13);
            this.NAMELabel.TabIndex = 0;
            this.NAMELabel.Text = "ФИО";
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(268, 7);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.ParentControl = null;
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.NAMEDbcTextBox.TabIndex = 2;
            // 
            // OTCHDbcTextBox
            // 
            this.OTCHDbcTextBox.Location = new System.Drawing.Point(383, 7);
            this.OTCHDbcTextBox.Name = "OTCHDbcTextBox";
            this.OTCHDbcTextBox.ParentControl = null;
            this.OTCHDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.OTCHDbcTextBox.TabIndex = 3;
            // 
            // P_NOMLabel
            // 
            this.P_NOMLabel.AutoSize = true;
            this.P_NOMLabel.Location = new System.Drawing.Point(12, 198);
            this.P_NOMLabel.Name = "P_NOMLabel";
            this.P_NOMLabel.Size = new System.Drawing.Size(94, 13);
            this.P_NOMLabel.TabIndex = 28;
            this.P_NOMLabel.Text = "Номер в реестре";
            // 
            // SUM_KFLabel
            // 
            this.SUM_KFLabel.AutoSize = true;
            this.SUM_KFLabel.Location = new System.Drawing.Point(9, 370);
            this.SUM_KFLabel.Name = "SUM_KFLabel";
            this.SUM_KFLabel.Size = new System.Drawing.Size(149, 13);
            this.SUM_KFLabel.TabIndex = 36;
            this.SUM_KFLabel.Text = "Расходы на содержание УЗ";
            // 
            // SUM_KFAKUZNumBox
            // 
            this.SUM_KFAKUZNumBox.Editing = false;
            this.SUM_KFAKUZNumBox.Location = new System.Drawing.Point(176, 367);
            this.SUM_KFAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SUM_KFAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SUM_KFAKUZNumBox.Name = "SUM_KFAKUZNumBox";
            this.SUM_KFAKUZNumBox.ParentControl = null;
            this.SUM_KFAKUZNumBox.Size = new System.Drawing.Size(330, 20);
            this.SUM_KFAKUZNumBox.TabIndex = 37;
            this.SUM_KFAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // P_NOMAKUZNumBox
            // 
            this.P_NOMAKUZNumBox.Editing = false;
            this.P_NOMAKUZNumBox.Location = new System.Drawing.Point(165, 194);
            this.P_NOMAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.P_NOMAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.P_NOMAKUZNumBox.Name = "P_NOMAKUZNumBox";
            this.P_NOMAKUZNumBox.ParentControl = null;
            this.P_NOMAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.P_NOMAKUZNumBox.TabIndex = 29;
            this.P_NOMAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // POLLabel
            // 
            this.POLLabel.AutoSize = true;
            this.POLLabel.Location = new System.Drawing.Point(412, 36);
            this.POLLabel.Name = "POLLabel";
            this.POLLabel.Size = new System.Drawing.Size(27, 13);
            this.POLLabel.TabIndex = 6;
            this.POLLabel.Text = "Пол";
            // 
            // POLDbcTextBox
            // 
            this.POLDbcTextBox.Location = new System.Drawing.Point(445, 33);
            this.POLDbcTextBox.Name = "POLDbcTextBox";
            this.POLDbcTextBox.ParentControl = null;
            this.POLDbcTextBox.Size = new System.Drawing.Size(55, 20);
            this.POLDbcTextBox.TabIndex = 7;
            // 
            // POVTORLabel
            // 
            this.POVTORLabel.AutoSize = true;
            this.POVTORLabel.Location = new System.Drawing.Point(356, 196);
            this.POVTORLabel.Name = "POVTORLabel";
            this.POVTORLabel.Size = new System.Drawing.Size(56, 13);
            this.POVTORLabel.TabIndex = 30;
            this.POVTORLabel.Text = "Повторно";
            // 
            // POVTORDbcTextBox
            // 
            this.POVTORDbcTextBox.Location = new System.Drawing.Point(425, 194);
            this.POVTORDbcTextBox.Name = "POVTORDbcTextBox";
            this.POVTORDbcTextBox.ParentControl = null;
            this.POVTORDbcTextBox.Size = new System.Drawing.Size(75, 20);
            this.POVTORDbcTextBox.TabIndex = 31;
            // 
            // SN_POLLabel
            // 
            this.SN_POLLabel.AutoSize = true;
            this.SN_POLLabel.Location = new System.Drawing.Point(12, 62);
            this.SN_POLLabel.Name = "SN_POLLabel";
            this.SN_POLLabel.Size = new System.Drawing.Size(39, 13);
            this.SN_POLLabel.TabIndex = 8;
            this.SN_POLLabel.Text = "Полис";
            // 
            // SN_POLDbcTextBox
            // 
            this.SN_POLDbcTextBox.Location = new System.Drawing.Point(160, 59);
            this.SN_POLDbcTextBox.Name = "SN_POLDbcTextBox";
            this.SN_POLDbcTextBox.ParentControl = null;
            this.SN_POLDbcTextBox.Size = new System.Drawing.Size(156, 20);
            this.SN_POLDbcTextBox.TabIndex = 9;
            // 
            // STREETLabel
            // 
            this.STREETLabel.AutoSize = true;
            this.STREETLabel.Location = new System.Drawing.Point(323, 145);
            this.STREETLabel.Name = "STREETLabel";
            this.STREETLabel.Size = new System.Drawing.Size(39, 13);
            this.STREETLabel.TabIndex = 22;
            this.STREETLabel.Text = "Улица";
            // 
            // STREETDbcTextBox
            // 
            this.STREETDbcTextBox.Location = new System.Drawing.Point(378, 142);
            this.STREETDbcTextBox.Name = "STREETDbcTextBox";
            this.STREETDbcTextBox.ParentControl = null;
            this.STREETDbcTextBox.Size = new System.Drawing.Size(122, 20);
            this.STREETDbcTextBox.TabIndex = 23;
            // 
            // DRODLabel
            // 
            this.DRODLabel.AutoSize = true;
            this.DRODLabel.Location = new System.Drawing.Point(12, 33);
            this.DRODLabel.Name = "DRODLabel";
            this.DRODLabel.Size = new System.Drawing.Size(89, 13);
            this.DRODLabel.TabIndex = 4;
            this.DRODLabel.Text = "Дата рождения:";
            // 
            // DRODAKUZDateBox3
            // 
            this.DRODAKUZDateBox3.DataObject = null;
            this.DRODAKUZDateBox3.Editing = false;
            this.DRODAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DRODAKUZDateBox3.Location = new System.Drawing.Point(160, 33);
            this.DRODAKUZDateBox3.Name = "DRODAKUZDateBox3";
            this.DRODAKUZDateBox3.ParentControl = null;
            this.DRODAKUZDateBox3.Size = new System.Drawing.Size(246, 20);
            this.DRODAKUZDateBox3.TabIndex = 5;
            // 
            // DSLabel
            // 
            this.DSLabel.AutoSize = true;
            this.DSLabel.Location = new System.Drawing.Point(354, 171);
            this.DSLabel.Name = "DSLabel";
            this.DSLabel.Size = new System.Drawing.Size(67, 13);
            this.DSLabel.TabIndex = 26;
            this.DSLabel.Text = "Код МКБ-10";
            // 
            // DSDbcTextBox
            // 
            this.DSDbcTextBox.Location = new System.Drawing.Point(425, 168);
            this.DSDbcTextBox.Name = "DSDbcTextBox";
            this.DSDbcTextBox.ParentControl = null;
            this.DSDbcTextBox.Size = new System.Drawing.Size(75, 20);
            this.DSDbcTextBox.TabIndex = 27;
            // 
            // Территориальная
            // 
            this.Территориальная.Controls.Add(this.KV_GINEKAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_HIRURAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_NEVRAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_OFTALAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_OTOLAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_PED1AKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_PED2AKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_PSIHAKUZNumBox);
            this.Территориальная.Controls.Add(this.KV_UROLAKUZNumBox);
            this.Территориальная.Controls.Add(this.DO_UROLAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_UROLLabel);
            this.Территориальная.Controls.Add(this.DO_PSIHAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_PSIHLabel);
            this.Территориальная.Controls.Add(this.DO_PED2AKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_PED2Label);
            this.Территориальная.Controls.Add(this.DO_PED1AKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_PED1Label);
            this.Территориальная.Controls.Add(this.DO_OTOLAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_OTOLLabel);
            this.Территориальная.Controls.Add(this.DO_OFTALAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_OFTALLabel);
            this.Территориальная.Controls.Add(this.DO_NEVRAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_NEVRLabel);
            this.Территориальная.Controls.Add(this.DO_HIRURAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_HIRURLabel);
            this.Территориальная.Controls.Add(this.DO_GINEKAKUZDateBox3);
            this.Территориальная.Controls.Add(this.DO_GINEKLabel);
            this.Территориальная.Location = new System.Drawing.Point(4, 22);
            this.Территориальная.Name = "Территориальная";
            this.Территориальная.Padding = new System.Windows.Forms.Padding(3);
            this.Территориальная.Size = new System.Drawing.Size(514, 394);
            this.Территориальная.TabIndex = 0;
            this.Территориальная.Text = "Территориальная";
            this.Территориальная.UseVisualStyleBackColor = true;
            // 
            // KV_GINEKAKUZNumBox
            // 
            this.KV_GINEKAKUZNumBox.Editing = false;
            this.KV_GINEKAKUZNumBox.Location = new System.Drawing.Point(214, 12);
            this.KV_GINEKAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_GINEKAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_GINEKAKUZNumBox.Name = "KV_GINEKAKUZNumBox";
            this.KV_GINEKAKUZNumBox.ParentControl = null;
            this.KV_GINEKAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_GINEKAKUZNumBox.TabIndex = 1;
            this.KV_GINEKAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_HIRURAKUZNumBox
            // 
            this.KV_HIRURAKUZNumBox.Editing = false;
            this.KV_HIRURAKUZNumBox.Location = new System.Drawing.Point(214, 37);
            this.KV_HIRURAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_HIRURAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_HIRURAKUZNumBox.Name = "KV_HIRURAKUZNumBox";
            this.KV_HIRURAKUZNumBox.ParentControl = null;
            this.KV_HIRURAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_HIRURAKUZNumBox.TabIndex = 4;
            this.KV_HIRURAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_NEVRAKUZNumBox
            // 
            this.KV_NEVRAKUZNumBox.Editing = false;
            this.KV_NEVRAKUZNumBox.Location = new System.Drawing.Point(214, 62);
            this.KV_NEVRAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_NEVRAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_NEVRAKUZNumBox.Name = "KV_NEVRAKUZNumBox";
            this.KV_NEVRAKUZNumBox.ParentControl = null;
            this.KV_NEVRAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_NEVRAKUZNumBox.TabIndex = 7;
            this.KV_NEVRAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_OFTALAKUZNumBox
            // 
            this.KV_OFTALAKUZNumBox.Editing = false;
            this.KV_OFTALAKUZNumBox.Location = new System.Drawing.Point(214, 87);
            this.KV_OFTALAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_OFTALAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_OFTALAKUZNumBox.Name = "KV_OFTALAKUZNumBox";
            this.KV_OFTALAKUZNumBox.ParentControl = null;
            this.KV_OFTALAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_OFTALAKUZNumBox.TabIndex = 10;
            this.KV_OFTALAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_OTOLAKUZNumBox
            // 
            this.KV_OTOLAKUZNumBox.Editing = false;
            this.KV_OTOLAKUZNumBox.Location = new System.Drawing.Point(214, 112);
            this.KV_OTOLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_OTOLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_OTOLAKUZNumBox.Name = "KV_OTOLAKUZNumBox";
            this.KV_OTOLAKUZNumBox.ParentControl = null;
            this.KV_OTOLAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_OTOLAKUZNumBox.TabIndex = 13;
            this.KV_OTOLAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_PED1AKUZNumBox
            // 
            this.KV_PED1AKUZNumBox.Editing = false;
            this.KV_PED1AKUZNumBox.Location = new System.Drawing.Point(214, 137);
            this.KV_PED1AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_PED1AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_PED1AKUZNumBox.Name = "KV_PED1AKUZNumBox";
            this.KV_PED1AKUZNumBox.ParentControl = null;
            this.KV_PED1AKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_PED1AKUZNumBox.TabIndex = 16;
            this.KV_PED1AKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_PED2AKUZNumBox
            // 
            this.KV_PED2AKUZNumBox.Editing = false;
            this.KV_PED2AKUZNumBox.Location = new System.Drawing.Point(214, 162);
            this.KV_PED2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_PED2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_PED2AKUZNumBox.Name = "KV_PED2AKUZNumBox";
            this.KV_PED2AKUZNumBox.ParentControl = null;
            this.KV_PED2AKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_PED2AKUZNumBox.TabIndex = 19;
            this.KV_PED2AKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_PSIHAKUZNumBox
            // 
            this.KV_PSIHAKUZNumBox.Editing = false;
            this.KV_PSIHAKUZNumBox.Location = new System.Drawing.Point(214, 187);
            this.KV_PSIHAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_PSIHAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_PSIHAKUZNumBox.Name = "KV_PSIHAKUZNumBox";
            this.KV_PSIHAKUZNumBox.ParentControl = null;
            this.KV_PSIHAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_PSIHAKUZNumBox.TabIndex = 22;
            this.KV_PSIHAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // KV_UROLAKUZNumBox
            // 
            this.KV_UROLAKUZNumBox.Editing = false;
            this.KV_UROLAKUZNumBox.Location = new System.Drawing.Point(214, 212);
            this.KV_UROLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_UROLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_UROLAKUZNumBox.Name = "KV_UROLAKUZNumBox";
            this.KV_UROLAKUZNumBox.ParentControl = null;
            this.KV_UROLAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.KV_UROLAKUZNumBox.TabIndex = 25;
            this.KV_UROLAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DO_UROLAKUZDateBox3
            // 
            this.DO_UROLAKUZDateBox3.DataObject = null;
            this.DO_UROLAKUZDateBox3.Editing = false;
            this.DO_UROLAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_UROLAKUZDateBox3.Location = new System.Drawing.Point(302, 212);
            this.DO_UROLAKUZDateBox3.Name = "DO_UROLAKUZDateBox3";
            this.DO_UROLAKUZDateBox3.ParentControl = null;
            this.DO_UROLAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_UROLAKUZDateBox3.TabIndex = 26;
            // 
            // DO_UROLLabel
            // 
            this.DO_UROLLabel.AutoSize = true;
            this.DO_UROLLabel.Location = new System.Drawing.Point(6, 212);
            this.DO_UROLLabel.Name = "DO_UROLLabel";
            this.DO_UROLLabel.Size = new System.Drawing.Size(161, 13);
            this.DO_UROLLabel.TabIndex = 24;
            this.DO_UROLLabel.Text = "Код и дата осмотра урологом:";
            // 
            // DO_PSIHAKUZDateBox3
            // 
            this.DO_PSIHAKUZDateBox3.DataObject = null;
            this.DO_PSIHAKUZDateBox3.Editing = false;
            this.DO_PSIHAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_PSIHAKUZDateBox3.Location = new System.Drawing.Point(302, 187);
            this.DO_PSIHAKUZDateBox3.Name = "DO_PSIHAKUZDateBox3";
            this.DO_PSIHAKUZDateBox3.ParentControl = null;
            this.DO_PSIHAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_PSIHAKUZDateBox3.TabIndex = 23;
            // 
            // DO_PSIHLabel
            // 
            this.DO_PSIHLabel.AutoSize = true;
            this.DO_PSIHLabel.Location = new System.Drawing.Point(6, 187);
            this.DO_PSIHLabel.Name = "DO_PSIHLabel";
            this.DO_PSIHLabel.Size = new System.Drawing.Size(173, 13);
            this.DO_PSIHLabel.TabIndex = 21;
            this.DO_PSIHLabel.Text = "Код и дата осмотра психиатром:";
            // 
            // DO_PED2AKUZDateBox3
            // 
            this.DO_PED2AKUZDateBox3.DataObject = null;
            this.DO_PED2AKUZDateBox3.Editing = false;
            this.DO_PED2AKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_PED2AKUZDateBox3.Location = new System.Drawing.Point(302, 162);
            this.DO_PED2AKUZDateBox3.Name = "DO_PED2AKUZDateBox3";
            this.DO_PED2AKUZDateBox3.ParentControl = null;
            this.DO_PED2AKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_PED2AKUZDateBox3.TabIndex = 20;
            // 
            // DO_PED2Label
            // 
            this.DO_PED2Label.AutoSize = true;
            this.DO_PED2Label.Location = new System.Drawing.Point(6, 162);
            this.DO_PED2Label.Name = "DO_PED2Label";
            this.DO_PED2Label.Size = new System.Drawing.Size(168, 13);
            this.DO_PED2Label.TabIndex = 18;
            this.DO_PED2Label.Text = "Код и дата осмотра педиатром:";
            // 
            // DO_PED1AKUZDateBox3
            // 
            this.DO_PED1AKUZDateBox3.DataObject = null;
            this.DO_PED1AKUZDateBox3.Editing = false;
            this.DO_PED1AKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_PED1AKUZDateBox3.Location = new System.Drawing.Point(302, 137);
            this.DO_PED1AKUZDateBox3.Name = "DO_PED1AKUZDateBox3";
            this.DO_PED1AKUZDateBox3.ParentControl = null;
            this.DO_PED1AKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_PED1AKUZDateBox3.TabIndex = 17;
            // 
            // DO_PED1Label
            // 
            this.DO_PED1Label.AutoSize = true;
            this.DO_PED1Label.Location = new System.Drawing.Point(6, 137);
            this.DO_PED1Label.Name = "DO_PED1Label";
            this.DO_PED1Label.Size = new System.Drawing.Size(168, 13);
            this.DO_PED1Label.TabIndex = 15;
            this.DO_PED1Label.Text = "Код и дата осмотра педиатром:";
            // 
            // DO_OTOLAKUZDateBox3
            // 
            this.DO_OTOLAKUZDateBox3.DataObject = null;
            this.DO_OTOLAKUZDateBox3.Editing = false;
            this.DO_OTOLAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_OTOLAKUZDateBox3.Location = new System.Drawing.Point(302, 112);
            this.DO_OTOLAKUZDateBox3.Name = "DO_OTOLAKUZDateBox3";
            this.DO_OTOLAKUZDateBox3.ParentControl = null;
            this.DO_OTOLAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_OTOLAKUZDateBox3.TabIndex = 14;
            // 
            // DO_OTOLLabel
            // 
            this.DO_OTOLLabel.AutoSize = true;
            this.DO_OTOLLabel.Location = new System.Drawing.Point(6, 112);
            this.DO_OTOLLabel.Name = "DO_OTOLLabel";
            this.DO_OTOLLabel.Size = new System.Drawing.Size(202, 13);
            this.DO_OTOLLabel.TabIndex = 12;
            this.DO_OTOLLabel.Text = "Код и дата осмотра отоларингологом:";
            // 
            // DO_OFTALAKUZDateBox3
            // 
            this.DO_OFTALAKUZDateBox3.DataObject = null;
            this.DO_OFTALAKUZDateBox3.Editing = false;
            this.DO_OFTALAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_OFTALAKUZDateBox3.Location = new System.Drawing.Point(302, 87);
            this.DO_OFTALAKUZDateBox3.Name = "DO_OFTALAKUZDateBox3";
            this.DO_OFTALAKUZDateBox3.ParentControl = null;
            this.DO_OFTALAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_OFTALAKUZDateBox3.TabIndex = 11;
            // 
            // DO_OFTALLabel
            // 
            this.DO_OFTALLabel.AutoSize = true;
            this.DO_OFTALLabel.Location = new System.Drawing.Point(6, 87);
            this.DO_OFTALLabel.Name = "DO_OFTALLabel";
            this.DO_OFTALLabel.Size = new System.Drawing.Size(195, 13);
            this.DO_OFTALLabel.TabIndex = 9;
            this.DO_OFTALLabel.Text = "Код и дата осмотра офтальмологом:";
            // 
            // DO_NEVRAKUZDateBox3
            // 
            this.DO_NEVRAKUZDateBox3.DataObject = null;
            this.DO_NEVRAKUZDateBox3.Editing = false;
            this.DO_NEVRAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_NEVRAKUZDateBox3.Location = new System.Drawing.Point(302, 62);
            this.DO_NEVRAKUZDateBox3.Name = "DO_NEVRAKUZDateBox3";
            this.DO_NEVRAKUZDateBox3.ParentControl = null;
            this.DO_NEVRAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_NEVRAKUZDateBox3.TabIndex = 8;
            // 
            // DO_NEVRLabel
            // 
            this.DO_NEVRLabel.AutoSize = true;
            this.DO_NEVRLabel.Location = new System.Drawing.Point(6, 62);
            this.DO_NEVRLabel.Name = "DO_NEVRLabel";
            this.DO_NEVRLabel.Size = new System.Drawing.Size(197, 13);
            this.DO_NEVRLabel.TabIndex = 6;
            this.DO_NEVRLabel.Text = "Код и дата осмотра невропатологом:";
            // 
            // DO_HIRURAKUZDateBox3
            // 
            this.DO_HIRURAKUZDateBox3.DataObject = null;
            this.DO_HIRURAKUZDateBox3.Editing = false;
            this.DO_HIRURAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_HIRURAKUZDateBox3.Location = new System.Drawing.Point(302, 37);
            this.DO_HIRURAKUZDateBox3.Name = "DO_HIRURAKUZDateBox3";
            this.DO_HIRURAKUZDateBox3.ParentControl = null;
            this.DO_HIRURAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_HIRURAKUZDateBox3.TabIndex = 5;
            // 
            // DO_HIRURLabel
            // 
            this.DO_HIRURLabel.AutoSize = true;
            this.DO_HIRURLabel.Location = new System.Drawing.Point(6, 37);
            this.DO_HIRURLabel.Name = "DO_HIRURLabel";
            this.DO_HIRURLabel.Size = new System.Drawing.Size(152, 13);
            this.DO_HIRURLabel.TabIndex = 3;
            this.DO_HIRURLabel.Text = "Код и дата осмотра хирурга:";
            // 
            // DO_GINEKAKUZDateBox3
            // 
            this.DO_GINEKAKUZDateBox3.DataObject = null;
            this.DO_GINEKAKUZDateBox3.Editing = false;
            this.DO_GINEKAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_GINEKAKUZDateBox3.Location = new System.Drawing.Point(302, 12);
            this.DO_GINEKAKUZDateBox3.Name = "DO_GINEKAKUZDateBox3";
            this.DO_GINEKAKUZDateBox3.ParentControl = null;
            this.DO_GINEKAKUZDateBox3.Size = new System.Drawing.Size(202, 20);
            this.DO_GINEKAKUZDateBox3.TabIndex = 2;
            // 
            // DO_GINEKLabel
            // 
            this.DO_GINEKLabel.AutoSize = true;
            this.DO_GINEKLabel.Location = new System.Drawing.Point(6, 12);
            this.DO_GINEKLabel.Name = "DO_GINEKLabel";
            this.DO_GINEKLabel.Size = new System.Drawing.Size(179, 13);
            this.DO_GINEKLabel.TabIndex = 0;
            this.DO_GINEKLabel.Text = "Код и дата осмотра гинекологом:";
            // 
            // Федеральная
            // 
            this.Федеральная.Controls.Add(this.DI_MOSHLabel);
            this.Федеральная.Controls.Add(this.DI_MOSHAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DI_PRIDLabel);
            this.Федеральная.Controls.Add(this.DI_PRIDAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DI_SHITLabel);
            this.Федеральная.Controls.Add(this.DI_BLOODLabel);
            this.Федеральная.Controls.Add(this.DI_BLOODAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DI_SHITAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DI_EKGRLabel);
            this.Федеральная.Controls.Add(this.DI_URINELabel);
            this.Федеральная.Controls.Add(this.DI_EKGRAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DI_URINEAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_ANDLabel);
            this.Федеральная.Controls.Add(this.DIG_ANDAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_ESTRLabel);
            this.Федеральная.Controls.Add(this.DIG_ESTRAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_FSGLabel);
            this.Федеральная.Controls.Add(this.DIG_FSGAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_LGLabel);
            this.Федеральная.Controls.Add(this.DIG_LGAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_PROLLabel);
            this.Федеральная.Controls.Add(this.DIG_PROLAKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_T3Label);
            this.Федеральная.Controls.Add(this.DIG_T3AKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_T4Label);
            this.Федеральная.Controls.Add(this.DIG_T4AKUZDateBox3);
            this.Федеральная.Controls.Add(this.DIG_TTGLabel);
            this.Федеральная.Controls.Add(this.DIG_TTGAKUZDateBox3);
            this.Федеральная.Controls.Add(this.KV_ENDOAKUZNumBox);
            this.Федеральная.Controls.Add(this.DO_ENDOLabel);
            this.Федеральная.Controls.Add(this.DO_ENDOAKUZDateBox3);
            this.Федеральная.Location = new System.Drawing.Point(4, 22);
            this.Федеральная.Name = "Федеральная";
            this.Федеральная.Padding = new System.Windows.Forms.Padding(3);
            this.Федеральная.Size = new System.Drawing.Size(514, 394);
            this.Федеральная.TabIndex = 1;
            this.Федеральная.Text = "Федеральная";
            this.Федеральная.UseVisualStyleBackColor = true;
            // 
            // DI_MOSHLabel
            // 
            this.DI_MOSHLabel.AutoSize = true;
            this.DI_MOSHLabel.Location = new System.Drawing.Point(15, 42);
            this.DI_MOSHLabel.Name = "DI_MOSHLabel";
            this.DI_MOSHLabel.Size = new System.Drawing.Size(176, 13);
            this.DI_MOSHLabel.TabIndex = 3;
            this.DI_MOSHLabel.Text = "Дата УЗИ мошонки и придатков:";
            // 
            // DI_MOSHAKUZDateBox3
            // 
            this.DI_MOSHAKUZDateBox3.DataObject = null;
            this.DI_MOSHAKUZDateBox3.Editing = false;
            this.DI_MOSHAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_MOSHAKUZDateBox3.Location = new System.Drawing.Point(243, 42);
            this.DI_MOSHAKUZDateBox3.Name = "DI_MOSHAKUZDateBox3";
            this.DI_MOSHAKUZDateBox3.ParentControl = null;
            this.DI_MOSHAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_MOSHAKUZDateBox3.TabIndex = 4;
            // 
            // DI_PRIDLabel
            // 
            this.DI_PRIDLabel.AutoSize = true;
            this.DI_PRIDLabel.Location = new System.Drawing.Point(15, 67);
            this.DI_PRIDLabel.Name = "DI_PRIDLabel";
            this.DI_PRIDLabel.Size = new System.Drawing.Size(161, 13);
            this.DI_PRIDLabel.TabIndex = 5;
            this.DI_PRIDLabel.Text = "Дата УЗИ матки и придатков:";
            // 
            // DI_PRIDAKUZDateBox3
            // 
            this.DI_PRIDAKUZDateBox3.DataObject = null;
            this.DI_PRIDAKUZDateBox3.Editing = false;
            this.DI_PRIDAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_PRIDAKUZDateBox3.Location = new System.Drawing.Point(243, 67);
            this.DI_PRIDAKUZDateBox3.Name = "DI_PRIDAKUZDateBox3";
            this.DI_PRIDAKUZDateBox3.ParentControl = null;
            this.DI_PRIDAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_PRIDAKUZDateBox3.TabIndex = 6;
            // 
            // DI_SHITLabel
            // 
            this.DI_SHITLabel.AutoSize = true;
            this.DI_SHITLabel.Location = new System.Drawing.Point(15, 92);
            this.DI_SHITLabel.Name = "DI_SHITLabel";
            this.DI_SHITLabel.Size = new System.Drawing.Size(170, 13);
            this.DI_SHITLabel.TabIndex = 7;
            this.DI_SHITLabel.Text = "Дата УЗИ щитовидной железы:";
            // 
            // DI_SHITAKUZDateBox3
            // 
            this.DI_SHITAKUZDateBox3.DataObject = null;
            this.DI_SHITAKUZDateBox3.Editing = false;
            this.DI_SHITAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_SHITAKUZDateBox3.Location = new System.Drawing.Point(243, 92);
            this.DI_SHITAKUZDateBox3.Name = "DI_SHITAKUZDateBox3";
            this.DI_SHITAKUZDateBox3.ParentControl = null;
            this.DI_SHITAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_SHITAKUZDateBox3.TabIndex = 8;
            // 
            // DI_URINELabel
            // 
            this.DI_URINELabel.AutoSize = true;
            this.DI_URINELabel.Location = new System.Drawing.Point(15, 117);
            this.DI_URINELabel.Name = "DI_URINELabel";
            this.DI_URINELabel.Size = new System.Drawing.Size(182, 13);
            this.DI_URINELabel.TabIndex = 9;
            this.DI_URINELabel.Text = "Дата клинического анализа мочи:";
            // 
            // DI_URINEAKUZDateBox3
            // 
            this.DI_URINEAKUZDateBox3.DataObject = null;
            this.DI_URINEAKUZDateBox3.Editing = false;
            this.DI_URINEAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DI_URINEAKUZDateBox3.Location = new System.Drawing.Point(243, 117);
            this.DI_URINEAKUZDateBox3.Name = "DI_URINEAKUZDateBox3";
            this.DI_URINEAKUZDateBox3.ParentControl = null;
            this.DI_URINEAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DI_URINEAKUZDateBox3.TabIndex = 10;
            // 
            // DIG_ANDLabel
            // 
            this.DIG_ANDLabel.AutoSize = true;
            this.DIG_ANDLabel.Location = new System.Drawing.Point(15, 142);
            this.DIG_ANDLabel.Name = "DIG_ANDLabel";
            this.DIG_ANDLabel.Size = new System.Drawing.Size(164, 13);
            this.DIG_ANDLabel.TabIndex = 11;
            this.DIG_ANDLabel.Text = "Дата андрогенов-тестотерона:";
            // 
            // DIG_ANDAKUZDateBox3
            // 
            this.DIG_ANDAKUZDateBox3.DataObject = null;
            this.DIG_ANDAKUZDateBox3.Editing = false;
            this.DIG_ANDAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_ANDAKUZDateBox3.Location = new System.Drawing.Point(243, 142);
            this.DIG_ANDAKUZDateBox3.Name = "DIG_ANDAKUZDateBox3";
            this.DIG_ANDAKUZDateBox3.ParentControl = null;
            this.DIG_ANDAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_ANDAKUZDateBox3.TabIndex = 12;
            // 
            // DIG_ESTRLabel
            // 
            this.DIG_ESTRLabel.AutoSize = true;
            this.DIG_ESTRLabel.Location = new System.Drawing.Point(15, 167);
            this.DIG_ESTRLabel.Name = "DIG_ESTRLabel";
            this.DIG_ESTRLabel.Size = new System.Drawing.Size(97, 13);
            this.DIG_ESTRLabel.TabIndex = 13;
            this.DIG_ESTRLabel.Text = "Дата эстрогенов:";
            // 
            // DIG_ESTRAKUZDateBox3
            // 
            this.DIG_ESTRAKUZDateBox3.DataObject = null;
            this.DIG_ESTRAKUZDateBox3.Editing = false;
            this.DIG_ESTRAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_ESTRAKUZDateBox3.Location = new System.Drawing.Point(243, 167);
            this.DIG_ESTRAKUZDateBox3.Name = "DIG_ESTRAKUZDateBox3";
            this.DIG_ESTRAKUZDateBox3.ParentControl = null;
            this.DIG_ESTRAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_ESTRAKUZDateBox3.TabIndex = 14;
            // 
            // DIG_FSGLabel
            // 
            this.DIG_FSGLabel.AutoSize = true;
            this.DIG_FSGLabel.Location = new System.Drawing.Point(15, 192);
            this.DIG_FSGLabel.Name = "DIG_FSGLabel";
            this.DIG_FSGLabel.Size = new System.Drawing.Size(126, 13);
            this.DIG_FSGLabel.TabIndex = 15;
            this.DIG_FSGLabel.Text = "Дата проведения  ФСГ";
            // 
            // DIG_FSGAKUZDateBox3
            // 
            this.DIG_FSGAKUZDateBox3.DataObject = null;
            this.DIG_FSGAKUZDateBox3.Editing = false;
            this.DIG_FSGAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_FSGAKUZDateBox3.Location = new System.Drawing.Point(243, 192);
            this.DIG_FSGAKUZDateBox3.Name = "DIG_FSGAKUZDateBox3";
            this.DIG_FSGAKUZDateBox3.ParentControl = null;
            this.DIG_FSGAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_FSGAKUZDateBox3.TabIndex = 16;
            // 
            // DIG_LGLabel
            // 
            this.DIG_LGLabel.AutoSize = true;
            this.DIG_LGLabel.Location = new System.Drawing.Point(15, 217);
            this.DIG_LGLabel.Name = "DIG_LGLabel";
            this.DIG_LGLabel.Size = new System.Drawing.Size(113, 13);
            this.DIG_LGLabel.TabIndex = 17;
            this.DIG_LGLabel.Text = "Дата проведения ЛГ";
            // 
            // DIG_LGAKUZDateBox3
            // 
            this.DIG_LGAKUZDateBox3.DataObject = null;
            this.DIG_LGAKUZDateBox3.Editing = false;
            this.DIG_LGAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_LGAKUZDateBox3.Location = new System.Drawing.Point(243, 217);
            this.DIG_LGAKUZDateBox3.Name = "DIG_LGAKUZDateBox3";
            this.DIG_LGAKUZDateBox3.ParentControl = null;
            this.DIG_LGAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_LGAKUZDateBox3.TabIndex = 18;
            // 
            // DIG_PROLLabel
            // 
            this.DIG_PROLLabel.AutoSize = true;
            this.DIG_PROLLabel.Location = new System.Drawing.Point(15, 242);
            this.DIG_PROLLabel.Name = "DIG_PROLLabel";
            this.DIG_PROLLabel.Size = new System.Drawing.Size(211, 13);
            this.DIG_PROLLabel.TabIndex = 19;
            this.DIG_PROLLabel.Text = "Дата исследования уровня пролактина:";
            // 
            // DIG_PROLAKUZDateBox3
            // 
            this.DIG_PROLAKUZDateBox3.DataObject = null;
            this.DIG_PROLAKUZDateBox3.Editing = false;
            this.DIG_PROLAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_PROLAKUZDateBox3.Location = new System.Drawing.Point(243, 242);
            this.DIG_PROLAKUZDateBox3.Name = "DIG_PROLAKUZDateBox3";
            this.DIG_PROLAKUZDateBox3.ParentControl = null;
            this.DIG_PROLAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_PROLAKUZDateBox3.TabIndex = 20;
            // 
            // DIG_T3Label
            // 
            this.DIG_T3Label.AutoSize = true;
            this.DIG_T3Label.Location = new System.Drawing.Point(15, 267);
            this.DIG_T3Label.Name = "DIG_T3Label";
            this.DIG_T3Label.Size = new System.Drawing.Size(124, 13);
            this.DIG_T3Label.TabIndex = 21;
            this.DIG_T3Label.Text = "Дата исследования Т3";
            // 
            // DIG_T3AKUZDateBox3
            // 
            this.DIG_T3AKUZDateBox3.DataObject = null;
            this.DIG_T3AKUZDateBox3.Editing = false;
            this.DIG_T3AKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_T3AKUZDateBox3.Location = new System.Drawing.Point(243, 267);
            this.DIG_T3AKUZDateBox3.Name = "DIG_T3AKUZDateBox3";
            this.DIG_T3AKUZDateBox3.ParentControl = null;
            this.DIG_T3AKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_T3AKUZDateBox3.TabIndex = 22;
            // 
            // DIG_T4Label
            // 
            this.DIG_T4Label.AutoSize = true;
            this.DIG_T4Label.Location = new System.Drawing.Point(15, 292);
            this.DIG_T4Label.Name = "DIG_T4Label";
            this.DIG_T4Label.Size = new System.Drawing.Size(124, 13);
            this.DIG_T4Label.TabIndex = 23;
            this.DIG_T4Label.Text = "Дата исследования Т4";
            // 
            // DIG_T4AKUZDateBox3
            // 
            this.DIG_T4AKUZDateBox3.DataObject = null;
            this.DIG_T4AKUZDateBox3.Editing = false;
            this.DIG_T4AKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_T4AKUZDateBox3.Location = new System.Drawing.Point(243, 292);
            this.DIG_T4AKUZDateBox3.Name = "DIG_T4AKUZDateBox3";
            this.DIG_T4AKUZDateBox3.ParentControl = null;
            this.DIG_T4AKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_T4AKUZDateBox3.TabIndex = 24;
            // 
            // DIG_TTGLabel
            // 
            this.DIG_TTGLabel.AutoSize = true;
            this.DIG_TTGLabel.Location = new System.Drawing.Point(15, 317);
            this.DIG_TTGLabel.Name = "DIG_TTGLabel";
            this.DIG_TTGLabel.Size = new System.Drawing.Size(131, 13);
            this.DIG_TTGLabel.TabIndex = 25;
            this.DIG_TTGLabel.Text = "Дата исследования ТТГ";
            // 
            // DIG_TTGAKUZDateBox3
            // 
            this.DIG_TTGAKUZDateBox3.DataObject = null;
            this.DIG_TTGAKUZDateBox3.Editing = false;
            this.DIG_TTGAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DIG_TTGAKUZDateBox3.Location = new System.Drawing.Point(243, 317);
            this.DIG_TTGAKUZDateBox3.Name = "DIG_TTGAKUZDateBox3";
            this.DIG_TTGAKUZDateBox3.ParentControl = null;
            this.DIG_TTGAKUZDateBox3.Size = new System.Drawing.Size(261, 20);
            this.DIG_TTGAKUZDateBox3.TabIndex = 26;
            // 
            // KV_ENDOAKUZNumBox
            // 
            this.KV_ENDOAKUZNumBox.Editing = false;
            this.KV_ENDOAKUZNumBox.Location = new System.Drawing.Point(242, 9);
            this.KV_ENDOAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KV_ENDOAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KV_ENDOAKUZNumBox.Name = "KV_ENDOAKUZNumBox";
            this.KV_ENDOAKUZNumBox.ParentControl = null;
            this.KV_ENDOAKUZNumBox.Size = new System.Drawing.Size(83, 20);
            this.KV_ENDOAKUZNumBox.TabIndex = 1;
            this.KV_ENDOAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DO_ENDOLabel
            // 
            this.DO_ENDOLabel.AutoSize = true;
            this.DO_ENDOLabel.Location = new System.Drawing.Point(15, 12);
            this.DO_ENDOLabel.Name = "DO_ENDOLabel";
            this.DO_ENDOLabel.Size = new System.Drawing.Size(195, 13);
            this.DO_ENDOLabel.TabIndex = 0;
            this.DO_ENDOLabel.Text = "Код и дата осмотра эндокринологом";
            // 
            // DO_ENDOAKUZDateBox3
            // 
            this.DO_ENDOAKUZDateBox3.DataObject = null;
            this.DO_ENDOAKUZDateBox3.Editing = false;
            this.DO_ENDOAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DO_ENDOAKUZDateBox3.Location = new System.Drawing.Point(331, 9);
            this.DO_ENDOAKUZDateBox3.Name = "DO_ENDOAKUZDateBox3";
            this.DO_ENDOAKUZDateBox3.ParentControl = null;
            this.DO_ENDOAKUZDateBox3.Size = new System.Drawing.Size(173, 20);
            this.DO_ENDOAKUZDateBox3.TabIndex = 2;
            // 
            // ErrorTextLabel
            // 
            this.ErrorTextLabel.AutoSize = true;
            this.ErrorTextLabel.Location = new System.Drawing.Point(5, 442);
            this.ErrorTextLabel.Name = "ErrorTextLabel";
            this.ErrorTextLabel.Size = new System.Drawing.Size(81, 13);
            this.ErrorTextLabel.TabIndex = 1;
            this.ErrorTextLabel.Text = "Текст ошибки:";
            // 
            // ErrorTextDbcTextBox
            // 
            this.ErrorTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorTextDbcTextBox.Location = new System.Drawing.Point(103, 426);
            this.ErrorTextDbcTextBox.Multiline = true;
            this.ErrorTextDbcTextBox.Name = "ErrorTextDbcTextBox";
            this.ErrorTextDbcTextBox.ParentControl = null;
            this.ErrorTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorTextDbcTextBox.Size = new System.Drawing.Size(415, 50);
            this.ErrorTextDbcTextBox.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EventLinkLabel);
            this.groupBox2.Controls.Add(this.PatientLinkLabel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(522, 45);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ссылки реестра на формы";
            // 
            // EventLinkLabel
            // 
            this.EventLinkLabel.AutoSize = true;
            this.EventLinkLabel.Location = new System.Drawing.Point(104, 21);
            this.EventLinkLabel.Name = "EventLinkLabel";
            this.EventLinkLabel.Size = new System.Drawing.Size(74, 13);
            this.EventLinkLabel.TabIndex = 15;
            this.EventLinkLabel.TabStop = true;
            this.EventLinkLabel.Text = "Мед осмотра";
            this.EventLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EventLinkLabel_LinkClicked);
            // 
            // PatientLinkLabel
            // 
            this.PatientLinkLabel.AutoSize = true;
            this.PatientLinkLabel.Location = new System.Drawing.Point(30, 21);
            this.PatientLinkLabel.Name = "PatientLinkLabel";
            this.PatientLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.PatientLinkLabel.TabIndex = 0;
            this.PatientLinkLabel.TabStop = true;
            this.PatientLinkLabel.Text = "Пациента";
            this.PatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLinkLabel_LinkClicked);
            // 
            // DpReestrItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ErrorTextLabel);
            this.Controls.Add(this.ErrorTextDbcTextBox);
            this.Controls.Add(this.tabControl1);
            this.MaximumSize = new System.Drawing.Size(522, 522);
            this.MinimumSize = new System.Drawing.Size(522, 522);
            this.Name = "DpReestrItemForm";
            this.Size = new System.Drawing.Size(522, 522);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.Территориальная.ResumeLayout(false);
            this.Территориальная.PerformLayout();
            this.Федеральная.ResumeLayout(false);
            this.Федеральная.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label DI_BLOODLabel;
        private Label DI_EKGRLabel;
        private VCLibDateBox DI_BLOODAKUZDateBox3;
        private VCLibDateBox DI_EKGRAKUZDateBox3;
        private DbcTextBox FAMDbcTextBox;
        private AKUZNumBox FLATAKUZNumBox;
        private Label FLATLabel;
        private DbcTextBox FLATLETDbcTextBox;
        private Label FLATLETLabel;
        private AKUZNumBox HOUSEAKUZNumBox;
        private Label HOUSELabel;
        private DbcTextBox HOUSELETDbcTextBox;
        private Label HOUSELETLabel;
        private DbcTextBox KODADRDbcTextBox;
        private Label KODADRLabel;
        private AKUZNumBox SUM_RFAKUZNumBox;
        private Label SUM_RFLabel;
        private AKUZNumBox SUM_RTAKUZNumBox;
        private Label SUM_RTLabel;
        private AKUZNumBox VPOLISAKUZNumBox;
        private Label VPOLISLabel;
        private TabControl tabControl1;
        private TabPage Территориальная;
        private TabPage Федеральная;
        private TabPage tabPage1;
        private Label DRODLabel;
        private VCLibDateBox DRODAKUZDateBox3;
        private Label DSLabel;
        private DbcTextBox DSDbcTextBox;
        private AKUZNumBox KV_GINEKAKUZNumBox;
        private AKUZNumBox KV_HIRURAKUZNumBox;
        private AKUZNumBox KV_NEVRAKUZNumBox;
        private AKUZNumBox KV_OFTALAKUZNumBox;
        private AKUZNumBox KV_OTOLAKUZNumBox;
        private AKUZNumBox KV_PED1AKUZNumBox;
        private AKUZNumBox KV_PED2AKUZNumBox;
        private AKUZNumBox KV_PSIHAKUZNumBox;
        private AKUZNumBox KV_UROLAKUZNumBox;
        private VCLibDateBox DO_UROLAKUZDateBox3;
        private Label DO_UROLLabel;
        private VCLibDateBox DO_PSIHAKUZDateBox3;
        private Label DO_PSIHLabel;
        private VCLibDateBox DO_PED2AKUZDateBox3;
        private Label DO_PED2Label;
        private VCLibDateBox DO_PED1AKUZDateBox3;
        private Label DO_PED1Label;
        private VCLibDateBox DO_OTOLAKUZDateBox3;
        private Label DO_OTOLLabel;
        private VCLibDateBox DO_OFTALAKUZDateBox3;
        private Label DO_OFTALLabel;
        private VCLibDateBox DO_NEVRAKUZDateBox3;
        private Label DO_NEVRLabel;
        private VCLibDateBox DO_HIRURAKUZDateBox3;
        private Label DO_HIRURLabel;
        private VCLibDateBox DO_GINEKAKUZDateBox3;
        private Label DO_GINEKLabel;
        private Label DO_ENDOLabel;
        private VCLibDateBox DO_ENDOAKUZDateBox3;
        private AKUZNumBox KV_ENDOAKUZNumBox;
        private Label D_ENDLabel;
        private VCLibDateBox D_ENDAKUZDateBox3;
        private Label NAMELabel;
        private DbcTextBox NAMEDbcTextBox;
        private DbcTextBox OTCHDbcTextBox;
        private Label P_NOMLabel;
        private AKUZNumBox P_NOMAKUZNumBox;
        private Label POLLabel;
        private DbcTextBox POLDbcTextBox;
        private Label POVTORLabel;
        private DbcTextBox POVTORDbcTextBox;
        private Label SN_POLLabel;
        private DbcTextBox SN_POLDbcTextBox;
        private Label STREETLabel;
        private DbcTextBox STREETDbcTextBox;
        private Label SUM_KFLabel;
        private AKUZNumBox SUM_KFAKUZNumBox;
        private Label DI_MOSHLabel;
        private VCLibDateBox DI_MOSHAKUZDateBox3;
        private Label DI_PRIDLabel;
        private VCLibDateBox DI_PRIDAKUZDateBox3;
        private Label DI_SHITLabel;
        private VCLibDateBox DI_SHITAKUZDateBox3;
        private Label DI_URINELabel;
        private VCLibDateBox DI_URINEAKUZDateBox3;
        private Label DIG_ANDLabel;
        private VCLibDateBox DIG_ANDAKUZDateBox3;
        private Label DIG_ESTRLabel;
        private VCLibDateBox DIG_ESTRAKUZDateBox3;
        private Label DIG_FSGLabel;
        private VCLibDateBox DIG_FSGAKUZDateBox3;
        private Label DIG_LGLabel;
        private VCLibDateBox DIG_LGAKUZDateBox3;
        private Label DIG_PROLLabel;
        private VCLibDateBox DIG_PROLAKUZDateBox3;
        private Label DIG_T3Label;
        private VCLibDateBox DIG_T3AKUZDateBox3;
        private Label DIG_T4Label;
        private VCLibDateBox DIG_T4AKUZDateBox3;
        private Label DIG_TTGLabel;
        private VCLibDateBox DIG_TTGAKUZDateBox3;
        private Label ErrorTextLabel;
        private DbcTextBox ErrorTextDbcTextBox;
        private GroupBox groupBox2;
        private LinkLabel PatientLinkLabel;
        private LinkLabel EventLinkLabel;
    }
}
