namespace AKUZ.Client
{
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    
    
    public class CdaOnkoIndicatorResultForm : AKUZDataForm
    {
        
        private System.ComponentModel.IContainer components;
        
        private PriteTra.UI.VCLibDateBox ResultDateTimeVCLibDateBox;
        
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        
        private PriteTra.UI.DbcTextBox ResultValueDbcTextBox;
        
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
        
        private PriteTra.UI.DbcTextBox InterpretationCodeDbcTextBox;
        
        private PriteTra.UI.DbcTextBox ReferenceIntervalDescriptionDbcTextBox;
        
        private PriteTra.UI.DbcTextBox ReferenceIntervalLowDbcTextBox;
        
        private PriteTra.UI.DbcTextBox ReferenceIntervalHighDbcTextBox;
        
        private PriteTra.UI.DbcTextBox ReferenceIntervalInterpretationCodeDbcTextBox;
        
        private PriteTra.UI.DbcListView2 CdaOnkoIndicatorResultMaterialsDbcListView2;
        
        private PriteTra.UI.DbcListView2 CdaOnkoIndicatorResultEquipmentsDbcListView2;
        
        private PriteTra.UI.VCLibListView CdaOnkoIndicatorResultPostLinksVCLibListView;
        
        private System.Windows.Forms.Label ResultDateTimeLabel;
        
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        
        private System.Windows.Forms.Label ResultValueLabel;
        
        private System.Windows.Forms.Label EhrRusGrp472Label;
        
        private System.Windows.Forms.Label InterpretationCodeLabel;
        
        private System.Windows.Forms.Label ReferenceIntervalDescriptionLabel;
        
        private System.Windows.Forms.Label ReferenceIntervalLowLabel;
        
        private System.Windows.Forms.Label ReferenceIntervalHighLabel;
        
        private System.Windows.Forms.Label ReferenceIntervalInterpretationCodeLabel;
        
        private System.Windows.Forms.Label CdaOnkoIndicatorResultMaterialsLabel;
        
        private System.Windows.Forms.Label CdaOnkoIndicatorResultEquipmentsLabel;
        
        private System.Windows.Forms.Label CdaOnkoIndicatorResultPostLinksLabel;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        private PriteTra.UI.VCLibLinkBox TTN3RJ4BCGVCLibLinkBox;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.ColumnHeader FIOColumnHeader;
        
        private System.Windows.Forms.ColumnHeader SpecialityColumnHeader;
        
        private AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT CdaOnkoIndicatorResult
        {
            get
            {
                return ((AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT)(this.DataObjectAtPath));
            }
        }

        public CdaOnkoIndicatorResultForm()
        {
            this.InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            this.TTN3RJ4BCGVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sipEhrRusTtn3rj4bcg);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.TTN3RJ4BCGVCLibLinkBox)));
            this.ResultDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaResultDateTime);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ResultDateTimeVCLibDateBox)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sipEhrRusS0JLHGTLBJ);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.EhrRusS0JLHGTLBJVCLibLinkBox)));
            this.ResultValueDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaResultValue);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ResultValueDbcTextBox)));
            this.EhrRusGrp472VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sipEhrRusGrp472);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.EhrRusGrp472VCLibLinkBox)));
            this.InterpretationCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaInterpretationCode);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.InterpretationCodeDbcTextBox)));
            this.ReferenceIntervalDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaReferenceIntervalDescription);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ReferenceIntervalDescriptionDbcTextBox)));
            this.ReferenceIntervalLowDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaReferenceIntervalLow);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ReferenceIntervalLowDbcTextBox)));
            this.ReferenceIntervalHighDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaReferenceIntervalHigh);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ReferenceIntervalHighDbcTextBox)));
            this.ReferenceIntervalInterpretationCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.siaReferenceIntervalInterpretationCode);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.ReferenceIntervalInterpretationCodeDbcTextBox)));
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sicCdaOnkoIndicatorResultMaterials));
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.CdaOnkoIndicatorResultMaterialsDbcListView2)));
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sicCdaOnkoIndicatorResultEquipments));
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.CdaOnkoIndicatorResultEquipmentsDbcListView2)));
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT.sicCdaOnkoIndicatorResultPostLinks));
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path[] {
                        new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_POST_LINK.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO),
                        new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_POST_LINK.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm)});
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.ParentPath = new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_POST_LINK.sipPost);
            this.Connect(((PriteTra.UI.Common.IDataControl)(this.CdaOnkoIndicatorResultPostLinksVCLibListView)));
        }
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResultDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.ResultValueLabel = new System.Windows.Forms.Label();
            this.EhrRusGrp472Label = new System.Windows.Forms.Label();
            this.InterpretationCodeLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalDescriptionLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalLowLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalHighLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalInterpretationCodeLabel = new System.Windows.Forms.Label();
            this.CdaOnkoIndicatorResultMaterialsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoIndicatorResultEquipmentsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoIndicatorResultPostLinksLabel = new System.Windows.Forms.Label();
            this.ResultDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InterpretationCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalInterpretationCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoIndicatorResultMaterialsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkoIndicatorResultPostLinksVCLibListView = new PriteTra.UI.VCLibListView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TTN3RJ4BCGVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FIOColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SpecialityColumnHeader = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultDateTimeLabel
            // 
            this.ResultDateTimeLabel.AutoSize = true;
            this.ResultDateTimeLabel.Location = new System.Drawing.Point(3, 6);
            this.ResultDateTimeLabel.Name = "ResultDateTimeLabel";
            this.ResultDateTimeLabel.Size = new System.Drawing.Size(245, 13);
            this.ResultDateTimeLabel.TabIndex = 0;
            this.ResultDateTimeLabel.Text = "Время выполнения исследования показателя:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(241, 56);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
            // 
            // ResultValueLabel
            // 
            this.ResultValueLabel.AutoSize = true;
            this.ResultValueLabel.Location = new System.Drawing.Point(3, 56);
            this.ResultValueLabel.Name = "ResultValueLabel";
            this.ResultValueLabel.Size = new System.Drawing.Size(134, 13);
            this.ResultValueLabel.TabIndex = 4;
            this.ResultValueLabel.Text = "Кодирование результата";
            // 
            // EhrRusGrp472Label
            // 
            this.EhrRusGrp472Label.AutoSize = true;
            this.EhrRusGrp472Label.Location = new System.Drawing.Point(3, 81);
            this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
            this.EhrRusGrp472Label.Size = new System.Drawing.Size(77, 13);
            this.EhrRusGrp472Label.TabIndex = 8;
            this.EhrRusGrp472Label.Text = "Группы крови";
            // 
            // InterpretationCodeLabel
            // 
            this.InterpretationCodeLabel.AutoSize = true;
            this.InterpretationCodeLabel.Location = new System.Drawing.Point(3, 106);
            this.InterpretationCodeLabel.Name = "InterpretationCodeLabel";
            this.InterpretationCodeLabel.Size = new System.Drawing.Size(168, 13);
            this.InterpretationCodeLabel.TabIndex = 10;
            this.InterpretationCodeLabel.Text = "Код интерпретации результата:";
            // 
            // ReferenceIntervalDescriptionLabel
            // 
            this.ReferenceIntervalDescriptionLabel.AutoSize = true;
            this.ReferenceIntervalDescriptionLabel.Location = new System.Drawing.Point(8, 22);
            this.ReferenceIntervalDescriptionLabel.Name = "ReferenceIntervalDescriptionLabel";
            this.ReferenceIntervalDescriptionLabel.Size = new System.Drawing.Size(57, 13);
            this.ReferenceIntervalDescriptionLabel.TabIndex = 0;
            this.ReferenceIntervalDescriptionLabel.Text = "Описание";
            // 
            // ReferenceIntervalLowLabel
            // 
            this.ReferenceIntervalLowLabel.AutoSize = true;
            this.ReferenceIntervalLowLabel.Location = new System.Drawing.Point(8, 47);
            this.ReferenceIntervalLowLabel.Name = "ReferenceIntervalLowLabel";
            this.ReferenceIntervalLowLabel.Size = new System.Drawing.Size(97, 13);
            this.ReferenceIntervalLowLabel.TabIndex = 2;
            this.ReferenceIntervalLowLabel.Text = "Нижнее значение";
            // 
            // ReferenceIntervalHighLabel
            // 
            this.ReferenceIntervalHighLabel.AutoSize = true;
            this.ReferenceIntervalHighLabel.Location = new System.Drawing.Point(8, 72);
            this.ReferenceIntervalHighLabel.Name = "ReferenceIntervalHighLabel";
            this.ReferenceIntervalHighLabel.Size = new System.Drawing.Size(99, 13);
            this.ReferenceIntervalHighLabel.TabIndex = 4;
            this.ReferenceIntervalHighLabel.Text = "Верхнее значение";
            // 
            // ReferenceIntervalInterpretationCodeLabel
            // 
            this.ReferenceIntervalInterpretationCodeLabel.AutoSize = true;
            this.ReferenceIntervalInterpretationCodeLabel.Location = new System.Drawing.Point(8, 97);
            this.ReferenceIntervalInterpretationCodeLabel.Name = "ReferenceIntervalInterpretationCodeLabel";
            this.ReferenceIntervalInterpretationCodeLabel.Size = new System.Drawing.Size(52, 13);
            this.ReferenceIntervalInterpretationCodeLabel.TabIndex = 6;
            this.ReferenceIntervalInterpretationCodeLabel.Text = "Код типа";
            // 
            // CdaOnkoIndicatorResultMaterialsLabel
            // 
            this.CdaOnkoIndicatorResultMaterialsLabel.AutoSize = true;
            this.CdaOnkoIndicatorResultMaterialsLabel.Location = new System.Drawing.Point(3, 252);
            this.CdaOnkoIndicatorResultMaterialsLabel.Name = "CdaOnkoIndicatorResultMaterialsLabel";
            this.CdaOnkoIndicatorResultMaterialsLabel.Size = new System.Drawing.Size(135, 13);
            this.CdaOnkoIndicatorResultMaterialsLabel.TabIndex = 13;
            this.CdaOnkoIndicatorResultMaterialsLabel.Text = "Материал исследования:";
            // 
            // CdaOnkoIndicatorResultEquipmentsLabel
            // 
            this.CdaOnkoIndicatorResultEquipmentsLabel.AutoSize = true;
            this.CdaOnkoIndicatorResultEquipmentsLabel.Location = new System.Drawing.Point(3, 383);
            this.CdaOnkoIndicatorResultEquipmentsLabel.Name = "CdaOnkoIndicatorResultEquipmentsLabel";
            this.CdaOnkoIndicatorResultEquipmentsLabel.Size = new System.Drawing.Size(383, 13);
            this.CdaOnkoIndicatorResultEquipmentsLabel.TabIndex = 15;
            this.CdaOnkoIndicatorResultEquipmentsLabel.Text = "Информация об использованном оборудовании и расходных материалах:";
            // 
            // CdaOnkoIndicatorResultPostLinksLabel
            // 
            this.CdaOnkoIndicatorResultPostLinksLabel.AutoSize = true;
            this.CdaOnkoIndicatorResultPostLinksLabel.Location = new System.Drawing.Point(3, 508);
            this.CdaOnkoIndicatorResultPostLinksLabel.Name = "CdaOnkoIndicatorResultPostLinksLabel";
            this.CdaOnkoIndicatorResultPostLinksLabel.Size = new System.Drawing.Size(265, 13);
            this.CdaOnkoIndicatorResultPostLinksLabel.TabIndex = 17;
            this.CdaOnkoIndicatorResultPostLinksLabel.Text = "Связка лабораторного показателя и исполнителя:";
            // 
            // ResultDateTimeVCLibDateBox
            // 
            this.ResultDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateTimeVCLibDateBox.Location = new System.Drawing.Point(344, 3);
            this.ResultDateTimeVCLibDateBox.Name = "ResultDateTimeVCLibDateBox";
            this.ResultDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(358, 52);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(106, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
            // 
            // ResultValueDbcTextBox
            // 
            this.ResultValueDbcTextBox.Location = new System.Drawing.Point(143, 53);
            this.ResultValueDbcTextBox.Name = "ResultValueDbcTextBox";
            this.ResultValueDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.ResultValueDbcTextBox.TabIndex = 5;
            // 
            // EhrRusGrp472VCLibLinkBox
            // 
            this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point(240, 78);
            this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
            this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusGrp472VCLibLinkBox.TabIndex = 9;
            // 
            // InterpretationCodeDbcTextBox
            // 
            this.InterpretationCodeDbcTextBox.Location = new System.Drawing.Point(240, 103);
            this.InterpretationCodeDbcTextBox.Name = "InterpretationCodeDbcTextBox";
            this.InterpretationCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.InterpretationCodeDbcTextBox.TabIndex = 11;
            // 
            // ReferenceIntervalDescriptionDbcTextBox
            // 
            this.ReferenceIntervalDescriptionDbcTextBox.Location = new System.Drawing.Point(231, 19);
            this.ReferenceIntervalDescriptionDbcTextBox.Name = "ReferenceIntervalDescriptionDbcTextBox";
            this.ReferenceIntervalDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceIntervalDescriptionDbcTextBox.TabIndex = 1;
            // 
            // ReferenceIntervalLowDbcTextBox
            // 
            this.ReferenceIntervalLowDbcTextBox.Location = new System.Drawing.Point(231, 44);
            this.ReferenceIntervalLowDbcTextBox.Name = "ReferenceIntervalLowDbcTextBox";
            this.ReferenceIntervalLowDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceIntervalLowDbcTextBox.TabIndex = 3;
            // 
            // ReferenceIntervalHighDbcTextBox
            // 
            this.ReferenceIntervalHighDbcTextBox.Location = new System.Drawing.Point(231, 69);
            this.ReferenceIntervalHighDbcTextBox.Name = "ReferenceIntervalHighDbcTextBox";
            this.ReferenceIntervalHighDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceIntervalHighDbcTextBox.TabIndex = 5;
            // 
            // ReferenceIntervalInterpretationCodeDbcTextBox
            // 
            this.ReferenceIntervalInterpretationCodeDbcTextBox.Location = new System.Drawing.Point(231, 94);
            this.ReferenceIntervalInterpretationCodeDbcTextBox.Name = "ReferenceIntervalInterpretationCodeDbcTextBox";
            this.ReferenceIntervalInterpretationCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceIntervalInterpretationCodeDbcTextBox.TabIndex = 7;
            // 
            // CdaOnkoIndicatorResultMaterialsDbcListView2
            // 
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.FullRowSelect = true;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.GridLines = true;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.HideSelection = false;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.Location = new System.Drawing.Point(3, 268);
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.Name = "CdaOnkoIndicatorResultMaterialsDbcListView2";
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.SelectedObject = null;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.Size = new System.Drawing.Size(461, 100);
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.StyleType = null;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.TabIndex = 14;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoIndicatorResultMaterialsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoIndicatorResultEquipmentsDbcListView2
            // 
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.FullRowSelect = true;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.GridLines = true;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.HideSelection = false;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.Location = new System.Drawing.Point(3, 399);
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.Name = "CdaOnkoIndicatorResultEquipmentsDbcListView2";
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.SelectedObject = null;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.Size = new System.Drawing.Size(461, 100);
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.StyleType = null;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.TabIndex = 16;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoIndicatorResultEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoIndicatorResultPostLinksVCLibListView
            // 
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FIOColumnHeader,
            this.SpecialityColumnHeader});
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.FullRowSelect = true;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.GridLines = true;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.HideSelection = false;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.Location = new System.Drawing.Point(3, 524);
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.MultiSelect = false;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.Name = "CdaOnkoIndicatorResultPostLinksVCLibListView";
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.SelectedObject = null;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.ShowItemToolTips = true;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.Size = new System.Drawing.Size(461, 100);
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.StyleType = null;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.TabIndex = 18;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoIndicatorResultPostLinksVCLibListView.ViewFilter = null;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescriptionDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalInterpretationCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalInterpretationCodeLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalHighDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalHighLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalLowDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalLowLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescriptionLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 120);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // TTN3RJ4BCGVCLibLinkBox
            // 
            this.TTN3RJ4BCGVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TTN3RJ4BCGVCLibLinkBox.EnteredText = "";
            this.TTN3RJ4BCGVCLibLinkBox.Location = new System.Drawing.Point(240, 27);
            this.TTN3RJ4BCGVCLibLinkBox.Name = "TTN3RJ4BCGVCLibLinkBox";
            this.TTN3RJ4BCGVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.TTN3RJ4BCGVCLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Лабораторный показатель";
            // 
            // FIOColumnHeader
            // 
            this.FIOColumnHeader.Text = "ФИО";
            this.FIOColumnHeader.Width = 290;
            // 
            // SpecialityColumnHeader
            // 
            this.SpecialityColumnHeader.Text = "Должность";
            this.SpecialityColumnHeader.Width = 150;
            // 
            // CdaOnkoIndicatorResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TTN3RJ4BCGVCLibLinkBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ResultDateTimeLabel);
            this.Controls.Add(this.ResultDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.ResultValueLabel);
            this.Controls.Add(this.ResultValueDbcTextBox);
            this.Controls.Add(this.EhrRusGrp472Label);
            this.Controls.Add(this.EhrRusGrp472VCLibLinkBox);
            this.Controls.Add(this.InterpretationCodeLabel);
            this.Controls.Add(this.InterpretationCodeDbcTextBox);
            this.Controls.Add(this.CdaOnkoIndicatorResultMaterialsLabel);
            this.Controls.Add(this.CdaOnkoIndicatorResultMaterialsDbcListView2);
            this.Controls.Add(this.CdaOnkoIndicatorResultEquipmentsLabel);
            this.Controls.Add(this.CdaOnkoIndicatorResultEquipmentsDbcListView2);
            this.Controls.Add(this.CdaOnkoIndicatorResultPostLinksLabel);
            this.Controls.Add(this.CdaOnkoIndicatorResultPostLinksVCLibListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(467, 627);
            this.MinimumSize = new System.Drawing.Size(467, 627);
            this.Name = "CdaOnkoIndicatorResultForm";
            this.Size = new System.Drawing.Size(467, 627);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
