namespace AKUZ.Client
{
    public class CdaSignstudReslabForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox ArbitraryGroupingStudiesDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox MaterialSamplingTimeVCLibDateBox;
        private PriteTra.UI.AKUZNumBox ServiceCountAKUZNumBox;
        private System.Windows.Forms.Label ArbitraryGroupingStudiesLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label MaterialSamplingTimeLabel;
        private System.Windows.Forms.Label CdaSampleInfoNorviNexsLabel;
        private System.Windows.Forms.Label CdaLabParameterNorviNexsLabel;
        private System.Windows.Forms.Label CdaReslabServiceNorviNexsLabel;
        private System.Windows.Forms.Label ServiceCountLabel;
        private PriteTra.UI.VCLibDateBox SamplingTimeVcLibDateBox;
        private PriteTra.UI.PostLinkBox postLinkBox1;
        
        private AKUZ.Entities.CDA_SIGNSTUD_RESLAB CdaSignstudReslab
        {
            get
            {
                return (Entities.CDA_SIGNSTUD_RESLAB)this.DataObjectAtPath;
            }
        }

        #region Component Designer generated code
        protected PriteTra.UI.VCLibListView CdaReslabServiceNorviNexsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        protected PriteTra.UI.VCLibListView CdaSignstudReslabParametersDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        protected PriteTra.UI.VCLibListView CdaSampleInfoNorviNexsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;

        public CdaSignstudReslabForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            #region ArbitraryGroupingStudiesDbcTextBox initializing
            
            this.ArbitraryGroupingStudiesDbcTextBox.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaArbitraryGroupingStudies);
            this.Connect(this.ArbitraryGroupingStudiesDbcTextBox);
            #endregion //ArbitraryGroupingStudiesDbcTextBox initializing

            #region postLinkBox1 initializing
            
            this.postLinkBox1.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipPost);
            this.Connect(this.postLinkBox1);
            #endregion //postLinkBox1 initializing

            #region EhrRus5p7qt9v2nbVCLibLinkBox initializing
            
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            #endregion //EhrRus5p7qt9v2nbVCLibLinkBox initializing

            #region MaterialSamplingTimeVCLibDateBox initializing
            
            this.MaterialSamplingTimeVCLibDateBox.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaMaterialSamplingTime);
            this.Connect(this.MaterialSamplingTimeVCLibDateBox);
            #endregion //MaterialSamplingTimeVCLibDateBox initializing

            #region SamplingTimeVcLibDateBox initializing
            
            this.SamplingTimeVcLibDateBox.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaMaterialSamplingTime);
            this.Connect(this.SamplingTimeVcLibDateBox);
            #endregion //SamplingTimeVcLibDateBox initializing

            #region CdaSampleInfoNorviNexsDbcListView initializing
            
            this.CdaSampleInfoNorviNexsDbcListView.SetDataPath(new PriteTra.Expression.Path(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaSampleInfoNorviNexs));
            this.CdaSampleInfoNorviNexsDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.ILexem[] {
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
								Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4,
								EHR.Entities.EHR_RUS_NBPEONSBP4.siaNameEHR}),
					Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.siaQuantity,
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
								Entities.CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusS0JLHGTLBJ,
								EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaNameEHR})});
			this.Connect(this.CdaSampleInfoNorviNexsDbcListView);
            #endregion //CdaSampleInfoNorviNexsDbcListView initializing

            #region CdaSignstudReslabParametersDbcListView initializing
            
            this.CdaSignstudReslabParametersDbcListView.SetDataPath(new PriteTra.Expression.Path(Entities.CDA_SIGNSTUD_RESLAB.sicCdaSignstudReslabParameters));
            this.CdaSignstudReslabParametersDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.ILexem[] {
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
								Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipEhrRusTtn3rj4bcg,
								EHR.Entities.EHR_RUS_TTN3RJ4BCG.siaNameEHR}),
					Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaExecutionTime,
					Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaResult});
			this.Connect(this.CdaSignstudReslabParametersDbcListView);
            #endregion //CdaSignstudReslabParametersDbcListView initializing

            #region CdaReslabServiceNorviNexsDbcListView initializing
            
            this.CdaReslabServiceNorviNexsDbcListView.SetDataPath(new PriteTra.Expression.Path(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.sicCdaReslabServiceNorviNexs));
            this.CdaReslabServiceNorviNexsDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.ILexem[] {
					new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
								Entities.CDA_SERVICE_KAS_RENMEZO.sipEhrRus5p7qt9v2nb,
								EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR})});
			this.Connect(this.CdaReslabServiceNorviNexsDbcListView);
            #endregion //CdaReslabServiceNorviNexsDbcListView initializing

            #region ServiceCountAKUZNumBox initializing

            this.ServiceCountAKUZNumBox.SetDataPath(Entities.CDA_STUDIED_MAT_INFO_KAS_RENMEZO.siaServiceCount);
            this.Connect(this.ServiceCountAKUZNumBox);
            #endregion //ServiceCountAKUZNumBox initializing
        }

        private void CdaSampleInfoNorviNexsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var CdaSampleInfoNorviNex = this.CdaSampleInfoNorviNexsDbcListView.SelectedObject as Entities.CDA_SAMPLE_INFO_KAS_RENMEZO;
            Entities.CDA_SAMPLE_INFO_KAS_RENMEZO newCdaSampleInfoNorviNex = CdaSampleInfoNorviNex.Clone() as Entities.CDA_SAMPLE_INFO_KAS_RENMEZO;
            newCdaSampleInfoNorviNex =
                PriteTra.Processes.UI.OpenFormProcess.Run(newCdaSampleInfoNorviNex, true, null, this, null) as 
                Entities.CDA_SAMPLE_INFO_KAS_RENMEZO;
            if (newCdaSampleInfoNorviNex != null)
            {
                CdaSampleInfoNorviNex.MergeFrom(newCdaSampleInfoNorviNex);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaSignstudReslabParametersDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var CdaSignstudReslabParameter = this.CdaSignstudReslabParametersDbcListView.SelectedObject as Entities.CDA_LAB_PARAMETER_KAS_RENMEZO;
            Entities.CDA_LAB_PARAMETER_KAS_RENMEZO newCdaSignstudReslabParameter = CdaSignstudReslabParameter.Clone() as Entities.CDA_LAB_PARAMETER_KAS_RENMEZO;
            newCdaSignstudReslabParameter =
                PriteTra.Processes.UI.OpenFormProcess.Run(newCdaSignstudReslabParameter, true, null, this, null) as
                Entities.CDA_LAB_PARAMETER_KAS_RENMEZO;
            if (newCdaSignstudReslabParameter != null)
            {
                CdaSignstudReslabParameter.MergeFrom(newCdaSignstudReslabParameter);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaReslabServiceNorviNexsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var CdaReslabServiceNorviNex = this.CdaReslabServiceNorviNexsDbcListView.SelectedObject as Entities.CDA_RESLAB_SERVICE_KAS_RENMEZO;
            Entities.CDA_RESLAB_SERVICE_KAS_RENMEZO newCdaReslabServiceNorviNex = CdaReslabServiceNorviNex.Clone() as Entities.CDA_RESLAB_SERVICE_KAS_RENMEZO;
            newCdaReslabServiceNorviNex =
                PriteTra.Processes.UI.OpenFormProcess.Run(newCdaReslabServiceNorviNex, true, null, this, null) as
                Entities.CDA_RESLAB_SERVICE_KAS_RENMEZO;
            if (newCdaReslabServiceNorviNex != null)
            {
                CdaReslabServiceNorviNex.MergeFrom(newCdaReslabServiceNorviNex);
                this.SetDirty();
                this.RefreshData();
            }
        }

    /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.ArbitraryGroupingStudiesLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.MaterialSamplingTimeLabel = new System.Windows.Forms.Label();
			this.CdaSampleInfoNorviNexsLabel = new System.Windows.Forms.Label();
			this.CdaLabParameterNorviNexsLabel = new System.Windows.Forms.Label();
			this.CdaReslabServiceNorviNexsLabel = new System.Windows.Forms.Label();
			this.ServiceCountLabel = new System.Windows.Forms.Label();
			this.ArbitraryGroupingStudiesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MaterialSamplingTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ServiceCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.SamplingTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
			this.CdaReslabServiceNorviNexsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.CdaSignstudReslabParametersDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.CdaSampleInfoNorviNexsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// ArbitraryGroupingStudiesLabel
			this.ArbitraryGroupingStudiesLabel.AutoSize = true;
			this.ArbitraryGroupingStudiesLabel.BackColor = System.Drawing.Color.Transparent;
			this.ArbitraryGroupingStudiesLabel.Location = new System.Drawing.Point(0,7);
			this.ArbitraryGroupingStudiesLabel.Name = "ArbitraryGroupingStudiesLabel";
			this.ArbitraryGroupingStudiesLabel.Size = new System.Drawing.Size(226,13);
			this.ArbitraryGroupingStudiesLabel.TabIndex = 0;
			this.ArbitraryGroupingStudiesLabel.Text = "Произвольная группировка исследований:";
			// PostLabel
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(0,49);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(97,13);
			this.PostLabel.TabIndex = 2;
			this.PostLabel.Text = "Автор документа:";
			// EhrRus5p7qt9v2nbLabel
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(0,91);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184,13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
			this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
			// MaterialSamplingTimeLabel
			this.MaterialSamplingTimeLabel.AutoSize = true;
			this.MaterialSamplingTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MaterialSamplingTimeLabel.Location = new System.Drawing.Point(0,133);
			this.MaterialSamplingTimeLabel.Name = "MaterialSamplingTimeLabel";
			this.MaterialSamplingTimeLabel.Size = new System.Drawing.Size(140,13);
			this.MaterialSamplingTimeLabel.TabIndex = 6;
			this.MaterialSamplingTimeLabel.Text = "Время забора материала:";
			// CdaSampleInfoNorviNexsLabel
			this.CdaSampleInfoNorviNexsLabel.AutoSize = true;
			this.CdaSampleInfoNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSampleInfoNorviNexsLabel.Location = new System.Drawing.Point(0,175);
			this.CdaSampleInfoNorviNexsLabel.Name = "CdaSampleInfoNorviNexsLabel";
			this.CdaSampleInfoNorviNexsLabel.Size = new System.Drawing.Size(216,13);
			this.CdaSampleInfoNorviNexsLabel.TabIndex = 9;
			this.CdaSampleInfoNorviNexsLabel.Text = "Информация об образцах исследования:";
			// CdaLabParameterNorviNexsLabel
			this.CdaLabParameterNorviNexsLabel.AutoSize = true;
			this.CdaLabParameterNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaLabParameterNorviNexsLabel.Location = new System.Drawing.Point(363,7);
			this.CdaLabParameterNorviNexsLabel.Name = "CdaLabParameterNorviNexsLabel";
			this.CdaLabParameterNorviNexsLabel.Size = new System.Drawing.Size(145,13);
			this.CdaLabParameterNorviNexsLabel.TabIndex = 11;
			this.CdaLabParameterNorviNexsLabel.Text = "Лабораторные параметры:";
			// CdaReslabServiceNorviNexsLabel
			this.CdaReslabServiceNorviNexsLabel.AutoSize = true;
			this.CdaReslabServiceNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaReslabServiceNorviNexsLabel.Location = new System.Drawing.Point(363,186);
			this.CdaReslabServiceNorviNexsLabel.Name = "CdaReslabServiceNorviNexsLabel";
			this.CdaReslabServiceNorviNexsLabel.Size = new System.Drawing.Size(115,13);
			this.CdaReslabServiceNorviNexsLabel.TabIndex = 15;
			this.CdaReslabServiceNorviNexsLabel.Text = "Медицинские услуги:";
			// ServiceCountLabel
			this.ServiceCountLabel.AutoSize = true;
			this.ServiceCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServiceCountLabel.Location = new System.Drawing.Point(363,144);
			this.ServiceCountLabel.Name = "ServiceCountLabel";
			this.ServiceCountLabel.Size = new System.Drawing.Size(169,13);
			this.ServiceCountLabel.TabIndex = 13;
			this.ServiceCountLabel.Text = "Количество медицинских услуг:";
			// ArbitraryGroupingStudiesDbcTextBox
			this.ArbitraryGroupingStudiesDbcTextBox.Location = new System.Drawing.Point(3,26);
			this.ArbitraryGroupingStudiesDbcTextBox.Name = "ArbitraryGroupingStudiesDbcTextBox";
			this.ArbitraryGroupingStudiesDbcTextBox.Size = new System.Drawing.Size(339,20);
			this.ArbitraryGroupingStudiesDbcTextBox.TabIndex = 1;
			// EhrRus5p7qt9v2nbVCLibLinkBox
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(3,110);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(339,20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 5;
			// MaterialSamplingTimeVCLibDateBox
			this.MaterialSamplingTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MaterialSamplingTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.MaterialSamplingTimeVCLibDateBox.Location = new System.Drawing.Point(3,152);
			this.MaterialSamplingTimeVCLibDateBox.Name = "MaterialSamplingTimeVCLibDateBox";
			this.MaterialSamplingTimeVCLibDateBox.Size = new System.Drawing.Size(269,20);
			this.MaterialSamplingTimeVCLibDateBox.TabIndex = 7;
			// ServiceCountAKUZNumBox
			this.ServiceCountAKUZNumBox.Editing = false;
			this.ServiceCountAKUZNumBox.Location = new System.Drawing.Point(366,163);
			this.ServiceCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ServiceCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ServiceCountAKUZNumBox.Name = "ServiceCountAKUZNumBox";
			this.ServiceCountAKUZNumBox.Size = new System.Drawing.Size(339,20);
			this.ServiceCountAKUZNumBox.TabIndex = 14;
			// SamplingTimeVcLibDateBox
			this.SamplingTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SamplingTimeVcLibDateBox.ButtonVisible = false;
			this.SamplingTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.SamplingTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.SamplingTimeVcLibDateBox.Location = new System.Drawing.Point(278,152);
			this.SamplingTimeVcLibDateBox.Name = "SamplingTimeVcLibDateBox";
			this.SamplingTimeVcLibDateBox.Size = new System.Drawing.Size(64,20);
			this.SamplingTimeVcLibDateBox.TabIndex = 8;
			// postLinkBox1
			this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.postLinkBox1.EnteredText = "";
			this.postLinkBox1.Location = new System.Drawing.Point(3,68);
			this.postLinkBox1.Name = "postLinkBox1";
			this.postLinkBox1.Size = new System.Drawing.Size(339,20);
			this.postLinkBox1.TabIndex = 3;
			// CdaReslabServiceNorviNexsDbcListView
			this.CdaReslabServiceNorviNexsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaReslabServiceNorviNexsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
			this.CdaReslabServiceNorviNexsDbcListView.FullRowSelect = true;
			this.CdaReslabServiceNorviNexsDbcListView.GridLines = true;
			this.CdaReslabServiceNorviNexsDbcListView.HideSelection = false;
			this.CdaReslabServiceNorviNexsDbcListView.Location = new System.Drawing.Point(366,205);
			this.CdaReslabServiceNorviNexsDbcListView.MultiSelect = false;
			this.CdaReslabServiceNorviNexsDbcListView.Name = "CdaReslabServiceNorviNexsDbcListView";
			this.CdaReslabServiceNorviNexsDbcListView.SelectedObject = null;
			this.CdaReslabServiceNorviNexsDbcListView.Size = new System.Drawing.Size(339,115);
			this.CdaReslabServiceNorviNexsDbcListView.StyleType = null;
			this.CdaReslabServiceNorviNexsDbcListView.TabIndex = 16;
			this.CdaReslabServiceNorviNexsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaReslabServiceNorviNexsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaReslabServiceNorviNexsDbcListView.ViewFilter = null;
			this.CdaReslabServiceNorviNexsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaReslabServiceNorviNexsDbcListView_MouseDoubleClick);
			// columnHeader5
			this.columnHeader5.Text = "Название";
			this.columnHeader5.Width = 300;
			// CdaSignstudReslabParametersDbcListView
			this.CdaSignstudReslabParametersDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSignstudReslabParametersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader6,
            this.columnHeader7});
			this.CdaSignstudReslabParametersDbcListView.FullRowSelect = true;
			this.CdaSignstudReslabParametersDbcListView.GridLines = true;
			this.CdaSignstudReslabParametersDbcListView.HideSelection = false;
			this.CdaSignstudReslabParametersDbcListView.Location = new System.Drawing.Point(366,26);
			this.CdaSignstudReslabParametersDbcListView.MultiSelect = false;
			this.CdaSignstudReslabParametersDbcListView.Name = "CdaSignstudReslabParametersDbcListView";
			this.CdaSignstudReslabParametersDbcListView.SelectedObject = null;
			this.CdaSignstudReslabParametersDbcListView.Size = new System.Drawing.Size(339,115);
			this.CdaSignstudReslabParametersDbcListView.StyleType = null;
			this.CdaSignstudReslabParametersDbcListView.TabIndex = 12;
			this.CdaSignstudReslabParametersDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSignstudReslabParametersDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSignstudReslabParametersDbcListView.ViewFilter = null;
			this.CdaSignstudReslabParametersDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudReslabParametersDbcListView_MouseDoubleClick);
			// columnHeader1
			this.columnHeader1.Text = "Показатель";
			this.columnHeader1.Width = 200;
			// CdaSampleInfoNorviNexsDbcListView
			this.CdaSampleInfoNorviNexsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSampleInfoNorviNexsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.CdaSampleInfoNorviNexsDbcListView.FullRowSelect = true;
			this.CdaSampleInfoNorviNexsDbcListView.GridLines = true;
			this.CdaSampleInfoNorviNexsDbcListView.HideSelection = false;
			this.CdaSampleInfoNorviNexsDbcListView.Location = new System.Drawing.Point(3,194);
			this.CdaSampleInfoNorviNexsDbcListView.MultiSelect = false;
			this.CdaSampleInfoNorviNexsDbcListView.Name = "CdaSampleInfoNorviNexsDbcListView";
			this.CdaSampleInfoNorviNexsDbcListView.SelectedObject = null;
			this.CdaSampleInfoNorviNexsDbcListView.Size = new System.Drawing.Size(339,126);
			this.CdaSampleInfoNorviNexsDbcListView.StyleType = null;
			this.CdaSampleInfoNorviNexsDbcListView.TabIndex = 10;
			this.CdaSampleInfoNorviNexsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSampleInfoNorviNexsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSampleInfoNorviNexsDbcListView.ViewFilter = null;
			this.CdaSampleInfoNorviNexsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSampleInfoNorviNexsDbcListView_MouseDoubleClick);
			// columnHeader2
			this.columnHeader2.Text = "Образец";
			this.columnHeader2.Width = 200;
			// columnHeader3
			this.columnHeader3.Text = "Количетсво";
			this.columnHeader3.Width = 100;
			// columnHeader4
			this.columnHeader4.Text = "Ед. измерения";
			this.columnHeader4.Width = 100;
			// columnHeader6
			this.columnHeader6.Text = "Время выполнения";
			this.columnHeader6.Width = 100;
			// columnHeader7
			this.columnHeader7.Text = "Результат";
			this.columnHeader7.Width = 100;
			// CdaSignstudReslabForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.CdaSampleInfoNorviNexsDbcListView);
			this.Controls.Add(this.CdaSignstudReslabParametersDbcListView);
			this.Controls.Add(this.CdaReslabServiceNorviNexsDbcListView);
			this.Controls.Add(this.postLinkBox1);
			this.Controls.Add(this.SamplingTimeVcLibDateBox);
			this.Controls.Add(this.ArbitraryGroupingStudiesLabel);
			this.Controls.Add(this.ArbitraryGroupingStudiesDbcTextBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.MaterialSamplingTimeLabel);
			this.Controls.Add(this.MaterialSamplingTimeVCLibDateBox);
			this.Controls.Add(this.CdaSampleInfoNorviNexsLabel);
			this.Controls.Add(this.CdaLabParameterNorviNexsLabel);
			this.Controls.Add(this.CdaReslabServiceNorviNexsLabel);
			this.Controls.Add(this.ServiceCountLabel);
			this.Controls.Add(this.ServiceCountAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(712,328);
			this.MinimumSize = new System.Drawing.Size(712,328);
			this.Name = "CdaSignstudReslabForm";
			this.Size = new System.Drawing.Size(712,328);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
