/*
 * Edits one CDA_ONKO_SECTION_SOCANAM object as a fixed-size WinForms data form:
 * InitializeComponent builds and places the labels, text, link and date boxes, and the four list
 * views. CustomInitControls then binds each editor to an attribute or child collection of that
 * object through SetDataPath and Connect. Three list views have OnAdd handlers. Each handler opens
 * a filtered, multi-select picker, adds one new link child per chosen record, marks the form dirty
 * and refreshes. The CdaOnkoSectionSocanam property is the typed view of the base form's
 * DataObjectAtPath that these handlers write into.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using AKUZ.Entities;
	using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Cache;
    using PriteTra.Common.UI;
    using PriteTra.Common.UI.ListA2AControls;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
	using PriteTra.UI;
    using PriteTra.UI.Common;
	
	/// <summary>
	/// Класс, описывающий форму сведения об анамнезе и инвалидности формы "ЭПЗ Онкология"
	/// </summary>
	public class CdaOnkoSectionSocanamForm : AKUZDataForm
	{
		/// <summary>
		/// Container disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DbcTextBox DiseaseAnamnesisDbcTextBox;
		private VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
		private VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
		private VCLibLinkBox EhrRusMkb308VCLibLinkBox;
		private VCLibDateBox DisabilityDeterminationDateTimeVCLibDateBox;
		private VCLibDateBox LastSurveyDateTimeVCLibDateBox;
		private VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
		private VCLibLinkBox EhrRusBst365VCLibLinkBox;
		private Label DiseaseAnamnesisLabel;
		private Label HealthAnamnesisLabel;
		private Label EhrRusP360COA3OBLabel;
		private Label EhrRusU1FH80PJ5VLabel;
		private Label EhrRusMkb308Label;
		private Label DisabilityDeterminationDateTimeLabel;
		private Label LastSurveyDateTimeLabel;
		private Label EhrRusH6K2RK7817Label;
		private Label WorkPlaceLabel;
		private Label EhrRusBst365Label;
		private Label CdaOnkoSocanamHbt180LinksLabel;
		private Label CdaOnkoSocanamPrf26LinksLabel;
		private Label CdaOnkoSocanamDng358LinksLabel;
		private Label CdaOnkoSocanamBenefitsLabel;
		private DbcTextBox HealthAnamnesisDbcTextBox;
		private DbcTextBox WorkPlaceDbcTextBox;
        /// <summary>
        /// Shows the Hbt180 link children, one column each, filled from the linked record's
        /// siaNameEHR; its OnAdd is wired in InitializeComponent.
        /// </summary>
        private VCLibListView CdaOnkoSocanamHbt180LinksVcLibListView;
        private ColumnHeader columnHeader5;
        private VCLibListView CdaOnkoSocanamPrf26LinksVcLibListView;
        private ColumnHeader columnHeader1;
        private VCLibListView CdaOnkoSocanamDng358LinksVcLibListView;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Bound like the other three list views in CustomInitControls, but this class attaches no
        /// OnAdd handler to it.
        /// </summary>
        private VCLibListView CdaOnkoSocanamBenefitsVcLibListView;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Caption for RegPlaceVCLibLinkBox, placed beside it at y 364 against the box's 361.
        /// </summary>
        private Label label1;
        private VCLibLinkBox RegPlaceVCLibLinkBox;
		
		/// <summary>
		/// Инициализирует новый экземпляр <see cref="CdaOnkoSectionSocanamForm" />
		/// </summary>
		public CdaOnkoSectionSocanamForm()
		{
			// Only creates and lays out controls; data paths and Connect calls are applied later
			// in CustomInitControls.
			this.InitializeComponent();			
		}
        
		/// <summary>
		/// Объект бизнес-логики
		/// </summary>
		private CDA_ONKO_SECTION_SOCANAM CdaOnkoSectionSocanam
		{
			get
			{
				// A direct cast: if DataObjectAtPath is of another type this throws
				// InvalidCastException, and a null object yields null, which the add handlers
				// would then dereference.
				return (CDA_ONKO_SECTION_SOCANAM)this.DataObjectAtPath;
			}
		}
        
		/// <summary>
		/// Пользовательская инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each scalar editor gets its attribute path first and is then handed to Connect, in
			// that order for every control in this method.
			this.DiseaseAnamnesisDbcTextBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.siaDiseaseAnamnesis);
			this.Connect(this.DiseaseAnamnesisDbcTextBox);
			this.HealthAnamnesisDbcTextBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.siaHealthAnamnesis);
			this.Connect(this.HealthAnamnesisDbcTextBox);
			this.EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusP360COA3OB);
			this.Connect(this.EhrRusP360COA3OBVCLibLinkBox);
			this.EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusU1FH80PJ5V);
			this.Connect(this.EhrRusU1FH80PJ5VVCLibLinkBox);
			this.EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusMkb308);
			this.Connect(this.EhrRusMkb308VCLibLinkBox);
			this.DisabilityDeterminationDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.siaDisabilityDeterminationDateTime);
			this.Connect(this.DisabilityDeterminationDateTimeVCLibDateBox);
			this.LastSurveyDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.siaLastSurveyDateTime);
			this.Connect(this.LastSurveyDateTimeVCLibDateBox);
			this.EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusH6K2RK7817);
			this.Connect(this.EhrRusH6K2RK7817VCLibLinkBox);
			this.WorkPlaceDbcTextBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.siaWorkPlace);
			this.Connect(this.WorkPlaceDbcTextBox);
			this.EhrRusBst365VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusBst365);
			this.Connect(this.EhrRusBst365VCLibLinkBox);
			// List views bind to a child collection and list, in Attributes, the path from each
			// link child through its reference to siaNameEHR, which fills the single Наименование
			// column.
			this.CdaOnkoSocanamHbt180LinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SOCANAM.sicCdaOnkoSocanamHbt180Links));
			this.CdaOnkoSocanamHbt180LinksVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_SOCANAM_HBT180_LINK.sipEhrRusHbt180, EHR.Entities.EHR_RUS_HBT180.siaNameEHR));
			this.Connect(this.CdaOnkoSocanamHbt180LinksVcLibListView);
			this.CdaOnkoSocanamPrf26LinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SOCANAM.sicCdaOnkoSocanamPrf26Links));
			this.CdaOnkoSocanamPrf26LinksVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_SOCANAM_PRF26_LINK.sipEhrRusPrf26, EHR.Entities.EHR_RUS_PRF26.siaNameEHR));
			this.Connect(this.CdaOnkoSocanamPrf26LinksVcLibListView);
			this.CdaOnkoSocanamDng358LinksVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SOCANAM.sicCdaOnkoSocanamDng358Links));
			this.CdaOnkoSocanamDng358LinksVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_SOCANAM_DNG358_LINK.sipEhrRusDng358, EHR.Entities.EHR_RUS_DNG358.siaNameEHR));
			this.Connect(this.CdaOnkoSocanamDng358LinksVcLibListView);
			this.CdaOnkoSocanamBenefitsVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SOCANAM.sicCdaOnkoSocanamBenefits));
			this.CdaOnkoSocanamBenefitsVcLibListView.Attributes = new PathsList(new Path(CDA_ONKO_SOCANAM_BENEFIT.sipEhrRusQjkk2uvpcu, EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR));
			this.Connect(this.CdaOnkoSocanamBenefitsVcLibListView);
			// The registration-place box is bound here to the sipEhrRusPrk438 reference, in the
			// same way as the other link boxes.
			this.RegPlaceVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_SOCANAM.sipEhrRusPrk438);
			this.Connect(this.RegPlaceVCLibLinkBox);
		}
        
        #region Обработчики списков а-ля R5

        /// <summary>
        /// Обработчик события добавления объекта в список "Профессиональные вредности"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Параметры события</param>
        private void CdaOnkoSocanamPrf26LinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Looks up a reference book ID by link entity and attribute name; the hidden filter
            // below compares each record's sipEhrRusRefBooks to it, restricting which
            // EHR_RUS_PRF26 rows the picker offers.
            var hiddenFilterRuleParams = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_SOCANAM_PRF26_LINK", "EhrRusPrf26");
            // MultiSelect lets the picker return several records at once, and FetchAttributes
            // loads only the name that the list view displays.
            var param = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_PRF26",
                AutoSelectNewObject = true,
                Caption = "Выберите медицинскую услугу",
                MultiSelect = true,
                FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_PRF26.siaNameEHR },
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_PRF26.sipEhrRusRefBooks), new ConstOperand(hiddenFilterRuleParams))
            };
            // The result is handled in three ways: a QueryResult for a multi-record pick, a single
            // EHR_RUS_PRF26 record, or anything else (including null), which changes nothing.
            var result = OpenListProcess.Run(param, true);
            var qResult = result as QueryResult;
            if (qResult != null)
            {
                // An empty QueryResult adds nothing and leaves the dirty flag and the view as they
                // were.
                if (qResult.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_PRF26 rec in qResult)
                    {
                        // Every selected record gets its own new link child, and existing links
                        // are not checked; e.g. choosing 3 records, one already listed, adds 3
                        // children and gives that record 2 links.
                        var mo = (CDA_ONKO_SOCANAM_PRF26_LINK) CdaOnkoSectionSocanam.CdaOnkoSocanamPrf26Links.AddNewChild();
                        mo.EhrRusPrf26 = rec;
                    }
                    // Marked dirty once after the loop, then the list view is redrawn from the
                    // collection, so the new rows appear.
                    SetDirty();
                    this.CdaOnkoSocanamPrf26LinksVcLibListView.RefreshData();                    
                }
                // Returning here keeps a QueryResult from falling through to the single-record
                // branch.
                return;
            }

            // Single-record result: adds exactly one link child, with the same dirty and refresh
            // steps.
            var recEntity = result as EHR.Entities.EHR_RUS_PRF26;
            if (recEntity != null)
            {
                var mo = (CDA_ONKO_SOCANAM_PRF26_LINK)CdaOnkoSectionSocanam.CdaOnkoSocanamPrf26Links.AddNewChild();
                mo.EhrRusPrf26 = recEntity;
                SetDirty();
                this.CdaOnkoSocanamPrf26LinksVcLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события добавления объекта в список "Вредные привычки и зависимости"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Параметры события</param>
        private void CdaOnkoSocanamHbt180LinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the Prf26 handler, but for EHR_RUS_HBT180 records and the Hbt180 link
            // collection.
            var hiddenFilterRuleParams = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_SOCANAM_HBT180_LINK", "EhrRusHbt180");
            var param = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_HBT180",
                AutoSelectNewObject = true,
                Caption = "Выберите медицинскую услугу",
                MultiSelect = true,
                FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_HBT180.siaNameEHR },
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_HBT180.sipEhrRusRefBooks), new ConstOperand(hiddenFilterRuleParams))
            };
            var result = OpenListProcess.Run(param, true);
            var qResult = result as QueryResult;
            if (qResult != null)
            {
                if (qResult.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_HBT180 rec in qResult)
                    {
                        var mo = (CDA_ONKO_SOCANAM_HBT180_LINK) CdaOnkoSectionSocanam.CdaOnkoSocanamHbt180Links.AddNewChild();
                        mo.EhrRusHbt180 = rec;
                    }
                    SetDirty();
                    // In this handler the multi-record branch refreshes the whole form, while the
                    // single-record branch below refreshes only the list view.
                    this.RefreshData();
                }
                return;
            }

            var recEntity = result as EHR.Entities.EHR_RUS_HBT180;
            if (recEntity != null)
            {
                var mo = (CDA_ONKO_SOCANAM_HBT180_LINK)CdaOnkoSectionSocanam.CdaOnkoSocanamHbt180Links.AddNewChild();
                mo.EhrRusHbt180 = recEntity;
                SetDirty();
                this.CdaOnkoSocanamHbt180LinksVcLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Обработчик события добавления объекта в список "Потенциально-опасные факторы"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Параметры события</param>
        private void CdaOnkoSocanamDng358LinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow for EHR_RUS_DNG358 records and the Dng358 link collection.
            var hiddenFilterRuleParams = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_SOCANAM_DNG358_LINK", "EhrRusDng358");
            var param = new StandardListFormParameters
            {
                Entity = "EHR.EHR_RUS_DNG358",
                AutoSelectNewObject = true,
                Caption = "Выберите медицинскую услугу",
                MultiSelect = true,
                FetchAttributes = new PathsCollection { EHR.Entities.EHR_RUS_DNG358.siaNameEHR },
                HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_DNG358.sipEhrRusRefBooks), new ConstOperand(hiddenFilterRuleParams))
            };
            var result = OpenListProcess.Run(param, true);
            var qResult = result as QueryResult;

            if (qResult != null)
            {
                if (qResult.Count > 0)
                {
                    foreach (EHR.Entities.EHR_RUS_DNG358 rec in qResult)
                    {
                        var mo = (CDA_ONKO_SOCANAM_DNG358_LINK) CdaOnkoSectionSocanam.CdaOnkoSocanamDng358Links.AddNewChild();
                        mo.EhrRusDng358 = rec;
                    }
                    SetDirty();
                    // The multi-record branch refreshes only this list view.
                    this.CdaOnkoSocanamDng358LinksVcLibListView.RefreshData();                    
                }
                return;
            }

            var recEntity = result as EHR.Entities.EHR_RUS_DNG358;
            if (recEntity != null)
            {
                var mo = (CDA_ONKO_SOCANAM_DNG358_LINK)CdaOnkoSectionSocanam.CdaOnkoSocanamDng358Links.AddNewChild();
                mo.EhrRusDng358 = recEntity;
                SetDirty();
                // The single-record branch here refreshes the whole form instead of the list view.
                this.RefreshData();
            }
        }

        #endregion

		/// <summary>
		/// Освобождает используемые ресурсы
		/// </summary>
		/// <param name="disposing">Признак освобождения управляемых ресурсов</param>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose (disposing true), not from a
			// finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call runs in both cases, so the base form still releases its own resources.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
			this.DiseaseAnamnesisLabel = new System.Windows.Forms.Label();
			this.HealthAnamnesisLabel = new System.Windows.Forms.Label();
			this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
			this.EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
			this.EhrRusMkb308Label = new System.Windows.Forms.Label();
			this.DisabilityDeterminationDateTimeLabel = new System.Windows.Forms.Label();
			this.LastSurveyDateTimeLabel = new System.Windows.Forms.Label();
			this.EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
			this.WorkPlaceLabel = new System.Windows.Forms.Label();
			this.EhrRusBst365Label = new System.Windows.Forms.Label();
			this.CdaOnkoSocanamHbt180LinksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoSocanamPrf26LinksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoSocanamDng358LinksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoSocanamBenefitsLabel = new System.Windows.Forms.Label();
			this.DiseaseAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusU1FH80PJ5VVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DisabilityDeterminationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LastSurveyDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusH6K2RK7817VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBst365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.HealthAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaOnkoSocanamHbt180LinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.CdaOnkoSocanamPrf26LinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.CdaOnkoSocanamDng358LinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.CdaOnkoSocanamBenefitsVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.RegPlaceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiseaseAnamnesisLabel
			// 
			this.DiseaseAnamnesisLabel.AutoSize = true;
			this.DiseaseAnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiseaseAnamnesisLabel.Location = new System.Drawing.Point(3, 6);
			this.DiseaseAnamnesisLabel.Name = "DiseaseAnamnesisLabel";
			this.DiseaseAnamnesisLabel.Size = new System.Drawing.Size(121, 13);
			this.DiseaseAnamnesisLabel.TabIndex = 0;
			this.DiseaseAnamnesisLabel.Text = "Анамнез заболевания";
			// 
			// HealthAnamnesisLabel
			// 
			this.HealthAnamnesisLabel.AutoSize = true;
			this.HealthAnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
			this.HealthAnamnesisLabel.Location = new System.Drawing.Point(3, 65);
			this.HealthAnamnesisLabel.Name = "HealthAnamnesisLabel";
			this.HealthAnamnesisLabel.Size = new System.Drawing.Size(87, 13);
			this.HealthAnamnesisLabel.TabIndex = 2;
			this.HealthAnamnesisLabel.Text = "Анамнез жизни";
			// 
			// EhrRusP360COA3OBLabel
			// 
			this.EhrRusP360COA3OBLabel.AutoSize = true;
			this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(3, 121);
			this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
			this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(80, 13);
			this.EhrRusP360COA3OBLabel.TabIndex = 4;
			this.EhrRusP360COA3OBLabel.Text = "Инвалидность";
			// 
			// EhrRusU1FH80PJ5VLabel
			// 
			this.EhrRusU1FH80PJ5VLabel.AutoSize = true;
			this.EhrRusU1FH80PJ5VLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(3, 147);
			this.EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
			this.EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(198, 13);
			this.EhrRusU1FH80PJ5VLabel.TabIndex = 6;
			this.EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности";
			// 
			// EhrRusMkb308Label
			// 
			this.EhrRusMkb308Label.AutoSize = true;
			this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(3, 173);
			this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
			this.EhrRusMkb308Label.Size = new System.Drawing.Size(244, 13);
			this.EhrRusMkb308Label.TabIndex = 8;
			this.EhrRusMkb308Label.Text = "Заболевание ставшее причиной инвалидности";
			// 
			// DisabilityDeterminationDateTimeLabel
			// 
			this.DisabilityDeterminationDateTimeLabel.AutoSize = true;
			this.DisabilityDeterminationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DisabilityDeterminationDateTimeLabel.Location = new System.Drawing.Point(3, 199);
			this.DisabilityDeterminationDateTimeLabel.Name = "DisabilityDeterminationDateTimeLabel";
			this.DisabilityDeterminationDateTimeLabel.Size = new System.Drawing.Size(224, 13);
			this.DisabilityDeterminationDateTimeLabel.TabIndex = 10;
			this.DisabilityDeterminationDateTimeLabel.Text = "Дата и время установления инвалидности";
			// 
			// LastSurveyDateTimeLabel
			// 
			this.LastSurveyDateTimeLabel.AutoSize = true;
			this.LastSurveyDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.LastSurveyDateTimeLabel.Location = new System.Drawing.Point(3, 224);
			this.LastSurveyDateTimeLabel.Name = "LastSurveyDateTimeLabel";
			this.LastSurveyDateTimeLabel.Size = new System.Drawing.Size(254, 13);
			this.LastSurveyDateTimeLabel.TabIndex = 12;
			this.LastSurveyDateTimeLabel.Text = "Дата и время последнего освидетельствования";
			// 
			// EhrRusH6K2RK7817Label
			// 
			this.EhrRusH6K2RK7817Label.AutoSize = true;
			this.EhrRusH6K2RK7817Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusH6K2RK7817Label.Location = new System.Drawing.Point(3, 250);
			this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
			this.EhrRusH6K2RK7817Label.Size = new System.Drawing.Size(250, 13);
			this.EhrRusH6K2RK7817Label.TabIndex = 14;
			this.EhrRusH6K2RK7817Label.Text = "Социально-профессиональная группа пациента";
			// 
			// WorkPlaceLabel
			// 
			this.WorkPlaceLabel.AutoSize = true;
			this.WorkPlaceLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkPlaceLabel.Location = new System.Drawing.Point(3, 279);
			this.WorkPlaceLabel.Name = "WorkPlaceLabel";
			this.WorkPlaceLabel.Size = new System.Drawing.Size(314, 13);
			this.WorkPlaceLabel.TabIndex = 16;
			this.WorkPlaceLabel.Text = "Текстовое описание занятости (место и должность работы)";
			// 
			// EhrRusBst365Label
			// 
			this.EhrRusBst365Label.AutoSize = true;
			this.EhrRusBst365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBst365Label.Location = new System.Drawing.Point(3, 338);
			this.EhrRusBst365Label.Name = "EhrRusBst365Label";
			this.EhrRusBst365Label.Size = new System.Drawing.Size(60, 13);
			this.EhrRusBst365Label.TabIndex = 18;
			this.EhrRusBst365Label.Text = "Занятость";
			// 
			// CdaOnkoSocanamHbt180LinksLabel
			// 
			this.CdaOnkoSocanamHbt180LinksLabel.AutoSize = true;
			this.CdaOnkoSocanamHbt180LinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoSocanamHbt180LinksLabel.Location = new System.Drawing.Point(3, 394);
			this.CdaOnkoSocanamHbt180LinksLabel.Name = "CdaOnkoSocanamHbt180LinksLabel";
			this.CdaOnkoSocanamHbt180LinksLabel.Size = new System.Drawing.Size(186, 13);
			this.CdaOnkoSocanamHbt180LinksLabel.TabIndex = 22;
			this.CdaOnkoSocanamHbt180LinksLabel.Text = "Вредные привычки и зависимости:";
			// 
			// CdaOnkoSocanamPrf26LinksLabel
			// 
			this.CdaOnkoSocanamPrf26LinksLabel.AutoSize = true;
			this.CdaOnkoSocanamPrf26LinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoSocanamPrf26LinksLabel.Location = new System.Drawing.Point(323, 394);
			this.CdaOnkoSocanamPrf26LinksLabel.Name = "CdaOnkoSocanamPrf26LinksLabel";
			this.CdaOnkoSocanamPrf26LinksLabel.Size = new System.Drawing.Size(162, 13);
			this.CdaOnkoSocanamPrf26LinksLabel.TabIndex = 24;
			this.CdaOnkoSocanamPrf26LinksLabel.Text = "Профессинальные вредности:";
			// 
			// CdaOnkoSocanamDng358LinksLabel
			// 
			this.CdaOnkoSocanamDng358LinksLabel.AutoSize = true;
			this.CdaOnkoSocanamDng358LinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoSocanamDng358LinksLabel.Location = new System.Drawing.Point(3, 528);
			this.CdaOnkoSocanamDng358LinksLabel.Name = "CdaOnkoSocanamDng358LinksLabel";
			this.CdaOnkoSocanamDng358LinksLabel.Size = new System.Drawing.Size(315, 13);
			this.CdaOnkoSocanamDng358LinksLabel.TabIndex = 26;
			this.CdaOnkoSocanamDng358LinksLabel.Text = "Потенциально-опасные для здоровья социальные факторы:";
			// 
			// CdaOnkoSocanamBenefitsLabel
			// 
			this.CdaOnkoSocanamBenefitsLabel.AutoSize = true;
			this.CdaOnkoSocanamBenefitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoSocanamBenefitsLabel.Location = new System.Drawing.Point(323, 528);
			this.CdaOnkoSocanamBenefitsLabel.Name = "CdaOnkoSocanamBenefitsLabel";
			this.CdaOnkoSocanamBenefitsLabel.Size = new System.Drawing.Size(115, 13);
			this.CdaOnkoSocanamBenefitsLabel.TabIndex = 28;
			this.CdaOnkoSocanamBenefitsLabel.Text = "Льготные категории:";
			// 
			// DiseaseAnamnesisDbcTextBox
			// 
			this.DiseaseAnamnesisDbcTextBox.Location = new System.Drawing.Point(326, 3);
			this.DiseaseAnamnesisDbcTextBox.Multiline = true;
			this.DiseaseAnamnesisDbcTextBox.Name = "DiseaseAnamnesisDbcTextBox";
			this.DiseaseAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DiseaseAnamnesisDbcTextBox.Size = new System.Drawing.Size(289, 53);
			this.DiseaseAnamnesisDbcTextBox.TabIndex = 1;
			// 
			// EhrRusP360COA3OBVCLibLinkBox
			// 
			this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
			this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(326, 121);
			this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
			this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusU1FH80PJ5VVCLibLinkBox
			// 
			this.EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(326, 147);
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
			this.EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusMkb308VCLibLinkBox
			// 
			this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
			this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(326, 173);
			this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
			this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusMkb308VCLibLinkBox.TabIndex = 9;
			// 
			// DisabilityDeterminationDateTimeVCLibDateBox
			// 
			this.DisabilityDeterminationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DisabilityDeterminationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DisabilityDeterminationDateTimeVCLibDateBox.Location = new System.Drawing.Point(326, 199);
			this.DisabilityDeterminationDateTimeVCLibDateBox.Name = "DisabilityDeterminationDateTimeVCLibDateBox";
			this.DisabilityDeterminationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DisabilityDeterminationDateTimeVCLibDateBox.TabIndex = 11;
			// 
			// LastSurveyDateTimeVCLibDateBox
			// 
			this.LastSurveyDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LastSurveyDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.LastSurveyDateTimeVCLibDateBox.Location = new System.Drawing.Point(326, 224);
			this.LastSurveyDateTimeVCLibDateBox.Name = "LastSurveyDateTimeVCLibDateBox";
			this.LastSurveyDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.LastSurveyDateTimeVCLibDateBox.TabIndex = 13;
			// 
			// EhrRusH6K2RK7817VCLibLinkBox
			// 
			this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
			this.EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point(326, 250);
			this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
			this.EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 15;
			// 
			// EhrRusBst365VCLibLinkBox
			// 
			this.EhrRusBst365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBst365VCLibLinkBox.EnteredText = "";
			this.EhrRusBst365VCLibLinkBox.Location = new System.Drawing.Point(326, 335);
			this.EhrRusBst365VCLibLinkBox.Name = "EhrRusBst365VCLibLinkBox";
			this.EhrRusBst365VCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.EhrRusBst365VCLibLinkBox.TabIndex = 19;
			// 
			// HealthAnamnesisDbcTextBox
			// 
			this.HealthAnamnesisDbcTextBox.Location = new System.Drawing.Point(326, 62);
			this.HealthAnamnesisDbcTextBox.Multiline = true;
			this.HealthAnamnesisDbcTextBox.Name = "HealthAnamnesisDbcTextBox";
			this.HealthAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.HealthAnamnesisDbcTextBox.Size = new System.Drawing.Size(289, 53);
			this.HealthAnamnesisDbcTextBox.TabIndex = 3;
			// 
			// WorkPlaceDbcTextBox
			// 
			this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(326, 276);
			this.WorkPlaceDbcTextBox.Multiline = true;
			this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
			this.WorkPlaceDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(289, 53);
			this.WorkPlaceDbcTextBox.TabIndex = 17;
			// 
			// CdaOnkoSocanamHbt180LinksVcLibListView
			// 
			this.CdaOnkoSocanamHbt180LinksVcLibListView.CanOpenObjects = false;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader5});
			this.CdaOnkoSocanamHbt180LinksVcLibListView.FullRowSelect = true;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.GridLines = true;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.HideSelection = false;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.Location = new System.Drawing.Point(3, 415);
			this.CdaOnkoSocanamHbt180LinksVcLibListView.MultiSelect = false;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.Name = "CdaOnkoSocanamHbt180LinksVcLibListView";
			this.CdaOnkoSocanamHbt180LinksVcLibListView.SelectedObject = null;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.Size = new System.Drawing.Size(317, 110);
			this.CdaOnkoSocanamHbt180LinksVcLibListView.StyleType = null;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.TabIndex = 23;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.ViewFilter = null;
			this.CdaOnkoSocanamHbt180LinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoSocanamHbt180LinksVcLibListView_OnAdd);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Наименование";
			this.columnHeader5.Width = 192;
			// 
			// CdaOnkoSocanamPrf26LinksVcLibListView
			// 
			this.CdaOnkoSocanamPrf26LinksVcLibListView.CanOpenObjects = false;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.CdaOnkoSocanamPrf26LinksVcLibListView.FullRowSelect = true;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.GridLines = true;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.HideSelection = false;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.Location = new System.Drawing.Point(326, 415);
			this.CdaOnkoSocanamPrf26LinksVcLibListView.MultiSelect = false;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.Name = "CdaOnkoSocanamPrf26LinksVcLibListView";
			this.CdaOnkoSocanamPrf26LinksVcLibListView.SelectedObject = null;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.Size = new System.Drawing.Size(289, 110);
			this.CdaOnkoSocanamPrf26LinksVcLibListView.StyleType = null;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.TabIndex = 25;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.ViewFilter = null;
			this.CdaOnkoSocanamPrf26LinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoSocanamPrf26LinksVcLibListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 181;
			// 
			// CdaOnkoSocanamDng358LinksVcLibListView
			// 
			this.CdaOnkoSocanamDng358LinksVcLibListView.CanOpenObjects = false;
			this.CdaOnkoSocanamDng358LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2});
			this.CdaOnkoSocanamDng358LinksVcLibListView.FullRowSelect = true;
			this.CdaOnkoSocanamDng358LinksVcLibListView.GridLines = true;
			this.CdaOnkoSocanamDng358LinksVcLibListView.HideSelection = false;
			this.CdaOnkoSocanamDng358LinksVcLibListView.Location = new System.Drawing.Point(3, 547);
			this.CdaOnkoSocanamDng358LinksVcLibListView.MultiSelect = false;
			this.CdaOnkoSocanamDng358LinksVcLibListView.Name = "CdaOnkoSocanamDng358LinksVcLibListView";
			this.CdaOnkoSocanamDng358LinksVcLibListView.SelectedObject = null;
			this.CdaOnkoSocanamDng358LinksVcLibListView.Size = new System.Drawing.Size(317, 110);
			this.CdaOnkoSocanamDng358LinksVcLibListView.StyleType = null;
			this.CdaOnkoSocanamDng358LinksVcLibListView.TabIndex = 27;
			this.CdaOnkoSocanamDng358LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoSocanamDng358LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoSocanamDng358LinksVcLibListView.ViewFilter = null;
			this.CdaOnkoSocanamDng358LinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoSocanamDng358LinksVcLibListView_OnAdd);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 193;
			// 
			// CdaOnkoSocanamBenefitsVcLibListView
			// 
			this.CdaOnkoSocanamBenefitsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader3});
			this.CdaOnkoSocanamBenefitsVcLibListView.FullRowSelect = true;
			this.CdaOnkoSocanamBenefitsVcLibListView.GridLines = true;
			this.CdaOnkoSocanamBenefitsVcLibListView.HideSelection = false;
			this.CdaOnkoSocanamBenefitsVcLibListView.Location = new System.Drawing.Point(326, 547);
			this.CdaOnkoSocanamBenefitsVcLibListView.MultiSelect = false;
			this.CdaOnkoSocanamBenefitsVcLibListView.Name = "CdaOnkoSocanamBenefitsVcLibListView";
			this.CdaOnkoSocanamBenefitsVcLibListView.SelectedObject = null;
			this.CdaOnkoSocanamBenefitsVcLibListView.Size = new System.Drawing.Size(289, 110);
			this.CdaOnkoSocanamBenefitsVcLibListView.StyleType = null;
			this.CdaOnkoSocanamBenefitsVcLibListView.TabIndex = 29;
			this.CdaOnkoSocanamBenefitsVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoSocanamBenefitsVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoSocanamBenefitsVcLibListView.ViewFilter = null;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 183;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 364);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(129, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Местность регистрации";
			// 
			// RegPlaceVCLibLinkBox
			// 
			this.RegPlaceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegPlaceVCLibLinkBox.EnteredText = "";
			this.RegPlaceVCLibLinkBox.Location = new System.Drawing.Point(326, 361);
			this.RegPlaceVCLibLinkBox.Name = "RegPlaceVCLibLinkBox";
			this.RegPlaceVCLibLinkBox.Size = new System.Drawing.Size(289, 20);
			this.RegPlaceVCLibLinkBox.TabIndex = 21;
			// 
			// CdaOnkoSectionSocanamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RegPlaceVCLibLinkBox);
			this.Controls.Add(this.CdaOnkoSocanamBenefitsVcLibListView);
			this.Controls.Add(this.CdaOnkoSocanamDng358LinksVcLibListView);
			this.Controls.Add(this.CdaOnkoSocanamPrf26LinksVcLibListView);
			this.Controls.Add(this.CdaOnkoSocanamHbt180LinksVcLibListView);
			this.Controls.Add(this.WorkPlaceDbcTextBox);
			this.Controls.Add(this.HealthAnamnesisDbcTextBox);
			this.Controls.Add(this.DiseaseAnamnesisLabel);
			this.Controls.Add(this.DiseaseAnamnesisDbcTextBox);
			this.Controls.Add(this.HealthAnamnesisLabel);
			this.Controls.Add(this.EhrRusP360COA3OBLabel);
			this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
			this.Controls.Add(this.EhrRusU1FH80PJ5VLabel);
			this.Controls.Add(this.EhrRusU1FH80PJ5VVCLibLinkBox);
			this.Controls.Add(this.EhrRusMkb308Label);
			this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
			this.Controls.Add(this.DisabilityDeterminationDateTimeLabel);
			this.Controls.Add(this.DisabilityDeterminationDateTimeVCLibDateBox);
			this.Controls.Add(this.LastSurveyDateTimeLabel);
			this.Controls.Add(this.LastSurveyDateTimeVCLibDateBox);
			this.Controls.Add(this.EhrRusH6K2RK7817Label);
			this.Controls.Add(this.EhrRusH6K2RK7817VCLibLinkBox);
			this.Controls.Add(this.WorkPlaceLabel);
			this.Controls.Add(this.EhrRusBst365Label);
			this.Controls.Add(this.EhrRusBst365VCLibLinkBox);
			this.Controls.Add(this.CdaOnkoSocanamHbt180LinksLabel);
			this.Controls.Add(this.CdaOnkoSocanamPrf26LinksLabel);
			this.Controls.Add(this.CdaOnkoSocanamDng358LinksLabel);
			this.Controls.Add(this.CdaOnkoSocanamBenefitsLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(620, 660);
			this.MinimumSize = new System.Drawing.Size(620, 660);
			this.Name = "CdaOnkoSectionSocanamForm";
			this.Size = new System.Drawing.Size(620, 660);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
