/*
 * Edits an acute coronary syndrome diagnosis-clarification record, taken from DataObjectAtPath,
 * through data-bound controls. CustomInitControls gives each control a data path on that record
 * and registers it with Connect. The "affected arteries" and "necrosis zones" lists both read the
 * same localization collection and are told apart only by a LocalizationType filter. Their add
 * handlers go through AddLocalization, which opens a modal multi-select classifier list, creates
 * one child per picked record, and then refreshes the list and marks the form dirty. The
 * complications list follows the same pattern inline, and InitializeComponent builds the layout
 * and wires the OnAdd handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма уточнения диагноза ОКС.
	/// </summary>
	public class VimisDiagClarificationOksForm : AKUZDataForm
	{
		/// <summary>
		/// Editors for scalar fields of the record; CustomInitControls assigns each one a path, and
		/// the layout and anchoring come from InitializeComponent.
		/// </summary>
		private PriteTra.UI.VCLibDateBox EventDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusKll365VCLibLinkBox;
		/// <summary>
		/// InitializeComponent limits this numeric box to values from 0 to 100.
		/// </summary>
		private PriteTra.UI.AKUZNumBox GRACEScaleAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusKca71iquo3VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJgnghfvhjdVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusQr6dsve9fuVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJeds208en8VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusR6JR8PINUSVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus21GJV34OLSVCLibLinkBox;

		/// <summary>
		/// Designer container; it stays null unless components are added to it, and Dispose
		/// releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label EventDateTimeLabel;
		private System.Windows.Forms.Label EhrRusKll365Label;
		private System.Windows.Forms.Label GRACEScaleLabel;
		private System.Windows.Forms.Label EhrRusKca71iquo3Label;
		private System.Windows.Forms.Label EhrRusJgnghfvhjdLabel;
		private System.Windows.Forms.Label EhrRusQr6dsve9fuLabel;
		private System.Windows.Forms.Label EhrRusJeds208en8Label;
		private System.Windows.Forms.Label EhrRusR6JR8PINUSLabel;
		private System.Windows.Forms.Label VimisOksSurgicalTreatmentsLabel;
		private System.Windows.Forms.Label VimisOksComplicationCancerTreatmentsLabel;
		private System.Windows.Forms.Label EhrRus21GJV34OLSLabel;
		private System.Windows.Forms.Label EhrRusD56HPULKCALabel;
		private PriteTra.UI.VCLibLinkBox EhrRusD56HPULKCAVCLibLinkBox;
		/// <summary>
		/// Holds the two localization tabs, whose lists are views over one shared collection.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage AffectedArteriesTabPage;
		private System.Windows.Forms.TabPage NecrosisZonesTabPage;
		private System.Windows.Forms.LinkLabel DelAffectedArteriesLinkLabel;
		private System.Windows.Forms.LinkLabel AddAffectedArteriesLinkLabel;
		/// <summary>
		/// Lists only localizations of the affected-artery type from the shared collection; its
		/// OnAdd handler is AffectedArteriesDbcListView_OnAdd.
		/// </summary>
		private PriteTra.UI.DbcListView AffectedArteriesDbcListView;
		private System.Windows.Forms.LinkLabel DelNecrosisZonesLinkLabel;
		private System.Windows.Forms.LinkLabel AddNecrosisZonesLinkLabel;
		/// <summary>
		/// The same shared collection as AffectedArteriesDbcListView, filtered to the necrosis type
		/// instead.
		/// </summary>
		private PriteTra.UI.DbcListView NecrosisZonesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// Shows two columns, date/time and the doctor's description, in the order of its
		/// Attributes; this is the only list in the class with no OnAdd handler attached.
		/// </summary>
		private PriteTra.UI.DbcListView VimisOksSurgicalTreatmentsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.DbcListView VimisOksComplicationCancerTreatmentsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.LinkLabel DelVimisOksSurgicalTreatmentsLinkLabel;
		private System.Windows.Forms.LinkLabel AddVimisOksSurgicalTreatmentsLinkLabel;
		private System.Windows.Forms.LinkLabel DelVimisOksComplicationCancerTreatmentsLinkLabel;
		private System.Windows.Forms.LinkLabel AddVimisOksComplicationCancerTreatmentsLinkLabel;
		private System.Windows.Forms.ColumnHeader columnHeader5;

		/// <summary>
		/// Объект, связанный с формой.
		/// </summary>
		private AKUZ.Entities.VIMIS_DIAG_CLARIFICATION_OKS VimisDiagClarificationOks
		{ get { return (AKUZ.Entities.VIMIS_DIAG_CLARIFICATION_OKS)this.DataObjectAtPath; } }

		/// <summary>
		/// Конструктор.
		/// </summary>
		public VimisDiagClarificationOksForm()
		{
			// Creates every control and attaches the OnAdd handlers; CustomInitControls uses these
			// fields, so they must exist before it runs.
			InitializeComponent();
		}
		
		/// <summary>
		/// Привязка элементов управления к свойствам объекта.
		/// </summary>
		protected override void CustomInitControls()
		{

			// Привязка DbcLinkBox "Код формы ОКС (по классификатору МКБ-10)" к свойству EhrRusD56HPULKCA VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusD56HPULKCAVCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusD56HPULKCA);
            // Each bound control is first given its path and then passed to Connect; every control
            // below repeats this pair.
            this.Connect(this.EhrRusD56HPULKCAVCLibLinkBox);

            // Привязка DbcListView "Пострадавшие артерии" к свойствам коллекции VIMIS_DIAG_CLARIFICATION.VimisAnatomicLocalizations
            this.AffectedArteriesDbcListView.SetDataPath(
                new PriteTra.Expression.Path(VIMIS_DIAG_CLARIFICATION.sicVimisAnatomicLocalizations));
            // One path through the linked classifier record to its name; it fills the single
            // "Наименование" column.
            this.AffectedArteriesDbcListView.Attributes = 
                new PriteTra.Expression.LexemList {
                    new PriteTra.Expression.Path(VIMIS_ANATOMIC_LOCALIZATION.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR) };
            // Keeps only rows whose LocalizationType equals affectedArtery; without this filter
            // the list would also show necrosis rows from the same collection.
            this.AffectedArteriesDbcListView.ViewFilter = new PriteTra.Expression.Criterion(
                VIMIS_ANATOMIC_LOCALIZATION.sichLocalizationType, 
                new PriteTra.Expression.ChoiceOperand((int)AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION.LocalizationTypeEnum.affectedArtery, "AKUZ.VIMIS_ANATOMIC_LOCALIZATION", "LocalizationType"));
            this.AffectedArteriesDbcListView.SetAddButton(this.AddAffectedArteriesLinkLabel);
            this.AffectedArteriesDbcListView.SetDelButton(this.DelAffectedArteriesLinkLabel);
            this.Connect(this.AffectedArteriesDbcListView);

            // Привязка DbcListView "Зоны некроза" к свойствам коллекции VIMIS_DIAG_CLARIFICATION.VimisAnatomicLocalizations
            this.NecrosisZonesDbcListView.SetDataPath(
                new PriteTra.Expression.Path(VIMIS_DIAG_CLARIFICATION.sicVimisAnatomicLocalizations));
            this.NecrosisZonesDbcListView.Attributes =
                new PriteTra.Expression.LexemList {
                    new PriteTra.Expression.Path(VIMIS_ANATOMIC_LOCALIZATION.sipEhrRusDgu0h3gbk1, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR) };
            // The necrosis counterpart of the affected-artery filter; a row appears in this list
            // only if its LocalizationType was set to necrosis.
            this.NecrosisZonesDbcListView.ViewFilter = new PriteTra.Expression.Criterion(
                VIMIS_ANATOMIC_LOCALIZATION.sichLocalizationType,
                new PriteTra.Expression.ChoiceOperand((int)AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION.LocalizationTypeEnum.necrosis, "AKUZ.VIMIS_ANATOMIC_LOCALIZATION", "LocalizationType"));
            this.NecrosisZonesDbcListView.SetAddButton(this.AddNecrosisZonesLinkLabel);
            this.NecrosisZonesDbcListView.SetDelButton(this.DelNecrosisZonesLinkLabel);
            this.Connect(this.NecrosisZonesDbcListView);

            // Привязка DbcDateBox "Дата и время возникновения симптомов ОКС" к свойству EventDateTime VIMIS_DIAG_CLARIFICATION
            this.EventDateTimeVCLibDateBox.SetDataPath(VIMIS_DIAG_CLARIFICATION.siaEventDateTime);
            // The date path belongs to VIMIS_DIAG_CLARIFICATION rather than the OKS type, which
            // matches AddLocalization treating the form's object as a VIMIS_DIAG_CLARIFICATION.
            this.Connect(this.EventDateTimeVCLibDateBox);

            // Привязка DbcLinkBox "Классиф. острой сердечной недост. по Киллип (Killip)" к свойству EhrRusKll365 VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusKll365VCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusKll365);
            this.Connect(this.EhrRusKll365VCLibLinkBox);

            // Привязка DbcNumBox "Риск развития неблагопр. исхода при ОКС без подъема по шкале GRACE" к свойству GRACEScale VIMIS_DIAG_CLARIFICATION_OKS
            this.GRACEScaleAKUZNumBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.siaGRACEScale);
            this.Connect(this.GRACEScaleAKUZNumBox);

            // Привязка DbcLinkBox "Классификация ИМ на основании послед. изменений ЭКГ" к свойству EhrRusKca71iquo3 VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusKca71iquo3VCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusKca71iquo3);
            this.Connect(this.EhrRusKca71iquo3VCLibLinkBox);

            // Привязка DbcLinkBox "Классификация ИМ на основании наличия ИМ в анамнезе" к свойству EhrRusJgnghfvhjd VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusJgnghfvhjdVCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusJgnghfvhjd);
            this.Connect(this.EhrRusJgnghfvhjdVCLibLinkBox);
 
            // Привязка DbcLinkBox "Тип инфаркта миокарда" к свойству EhrRusQr6dsve9fu VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusQr6dsve9fuVCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusQr6dsve9fu);
            this.Connect(this.EhrRusQr6dsve9fuVCLibLinkBox);

            // Привязка DbcLinkBox "Стадия предшествующей ХСН" к свойству EhrRusJeds208en8 VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusJeds208en8VCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusJeds208en8);
            this.Connect(this.EhrRusJeds208en8VCLibLinkBox);

            // Привязка DbcLinkBox "Функциональный класс предш. ХСН" к свойству EhrRusR6JR8PINUS VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRusR6JR8PINUSVCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRusR6JR8PINUS);
            this.Connect(this.EhrRusR6JR8PINUSVCLibLinkBox);

            // Привязка DbcListView "Выполненное хирургическое лечение при ОКС" к свойствам коллекции VIMIS_DIAG_CLARIFICATION_OKS.VimisOksSurgicalTreatments
            this.VimisOksSurgicalTreatmentsDbcListView.SetDataPath(
                new PriteTra.Expression.Path(VIMIS_DIAG_CLARIFICATION_OKS.sicVimisOksSurgicalTreatments));
            // Two plain attributes map in order onto columnHeader3 (date/time) and columnHeader5
            // (description).
            this.VimisOksSurgicalTreatmentsDbcListView.Attributes =
                new PriteTra.Expression.LexemList {
                    VIMIS_OKS_SURGICAL_TREATMENT.siaExecutionDateTime,
                    VIMIS_OKS_SURGICAL_TREATMENT.siaDoctorDescription };
            this.VimisOksSurgicalTreatmentsDbcListView.SetAddButton(this.AddVimisOksSurgicalTreatmentsLinkLabel);
            this.VimisOksSurgicalTreatmentsDbcListView.SetDelButton(this.DelVimisOksSurgicalTreatmentsLinkLabel);
            this.Connect(this.VimisOksSurgicalTreatmentsDbcListView);

            // Привязка DbcListView "Осложнения лечения у пациента с ОКС" к свойствам коллекции VIMIS_DIAG_CLARIFICATION_OKS.VimisOksComplicationCancerTreatments
            this.VimisOksComplicationCancerTreatmentsDbcListView.SetDataPath(
                new PriteTra.Expression.Path(VIMIS_DIAG_CLARIFICATION_OKS.sicVimisOksComplicationCancerTreatments));
            // Shows the name of the linked operations-classifier record in the single column.
            this.VimisOksComplicationCancerTreatmentsDbcListView.Attributes =
                new PriteTra.Expression.LexemList {
                    new PriteTra.Expression.Path(VIMIS_OKS_COMPLICATION_CANCER_TREATMENT.sipEhrRusRvu1atm49n, EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR) };
            this.VimisOksComplicationCancerTreatmentsDbcListView.SetAddButton(this.AddVimisOksComplicationCancerTreatmentsLinkLabel);
            this.VimisOksComplicationCancerTreatmentsDbcListView.SetDelButton(this.DelVimisOksComplicationCancerTreatmentsLinkLabel);
            this.Connect(this.VimisOksComplicationCancerTreatmentsDbcListView);

            // Привязка DbcLinkBox "Категория риска неблагоприятного исхода" к свойству EhrRus21GJV34OLS VIMIS_DIAG_CLARIFICATION_OKS
            this.EhrRus21GJV34OLSVCLibLinkBox.SetDataPath(VIMIS_DIAG_CLARIFICATION_OKS.sipEhrRus21GJV34OLS);
            this.Connect(this.EhrRus21GJV34OLSVCLibLinkBox);
		}

        /// <summary>
        /// AddLocalization returns false only on a null result; in that case the list is not
        /// refreshed and the form is not marked dirty. The cancel event args are not used.
        /// </summary>
        private void NecrosisZonesDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (this.AddLocalization((int)AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION.LocalizationTypeEnum.necrosis))
            {
                this.NecrosisZonesDbcListView.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Same flow as the necrosis handler, but new rows get the affectedArtery type and so
        /// appear only in this list.
        /// </summary>
        private void AffectedArteriesDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            if (this.AddLocalization((int)AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION.LocalizationTypeEnum.affectedArtery))
            {
                this.AffectedArteriesDbcListView.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Shared by both localization lists. For example, picking three classifier records with
        /// the necrosis type appends three children to VimisAnatomicLocalizations, each typed
        /// necrosis, so only the necrosis list shows them. No check is made against rows already in
        /// the collection, so picking an existing record again adds a second child.
        /// </summary>
        private bool AddLocalization(int localizationType)
        {
            // Parameters for the classifier list: the entity to list, the name column to fetch,
            // and a visible filter bar.
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_DGU0H3GBK1";
            p.FetchAttributes = new PriteTra.Expression.PathsCollection { EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR };
            p.SaveListState = false;
            p.ShowFilterBar = true;
            // открытие списка "Локализации" в режиме множественного выбора
            PriteTra.Common.QueryResult result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(p);
            // A non-null but empty result still returns true, so the caller refreshes and marks
            // the form dirty even though nothing was added.
            if (result != null)
            {
                // Each element of the query result is cast to the classifier entity; any other
                // element type would throw an InvalidCastException here.
                foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 loc in result)
                {
                    // добавление элемента в коллекцию
                    AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION newNecrosisZone = (AKUZ.Entities.VIMIS_ANATOMIC_LOCALIZATION)((AKUZ.Entities.VIMIS_DIAG_CLARIFICATION)this.VimisDiagClarificationOks).VimisAnatomicLocalizations.AddNewChild();
                    newNecrosisZone.EhrRusDgu0h3gbk1 = loc;
                    // This value must match the ViewFilter of the list meant to show the row; any
                    // other value hides the row from both lists.
                    newNecrosisZone.LocalizationType.Value = localizationType;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like AddLocalization but targets the complications collection and sets no type,
        /// because this list has no filter. It refreshes the list and marks the form dirty whenever
        /// the result is non-null.
        /// </summary>
        private void VimisOksComplicationCancerTreatmentsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_RVU1ATM49N";
            p.FetchAttributes = new PriteTra.Expression.PathsCollection { EHR.Entities.EHR_RUS_RVU1ATM49N.siaNameEHR };
            p.SaveListState = false;
            p.ShowFilterBar = true;
            // открытие списка "Классификатор ЕГИСЗ. Операции (справочник)" в режиме множественного выбора
            PriteTra.Common.QueryResult result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(p);
            if (result != null)
            {
                foreach (EHR.Entities.EHR_RUS_RVU1ATM49N complicationCancerTreatment in result)
                {
                    // добавление элемента в коллекцию
                    AKUZ.Entities.VIMIS_OKS_COMPLICATION_CANCER_TREATMENT newComplicationCancerTreatment = (AKUZ.Entities.VIMIS_OKS_COMPLICATION_CANCER_TREATMENT)this.VimisDiagClarificationOks.VimisOksComplicationCancerTreatments.AddNewChild();
                    // Links the new child to the picked operations-classifier record, whose name
                    // appears in the list column.
                    newComplicationCancerTreatment.EhrRusRvu1atm49n = complicationCancerTreatment;
                }
                this.VimisOksComplicationCancerTreatmentsDbcListView.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Освобождение занятых ресурсов.
        /// </summary>
        /// <param name="disposing">Удалить managed и unmanaged ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is released only for explicit disposal, not when called from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always passes the call on to the base form, whatever the state of the container.
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EventDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusKll365Label = new System.Windows.Forms.Label();
            this.GRACEScaleLabel = new System.Windows.Forms.Label();
            this.EhrRusKca71iquo3Label = new System.Windows.Forms.Label();
            this.EhrRusJgnghfvhjdLabel = new System.Windows.Forms.Label();
            this.EhrRusQr6dsve9fuLabel = new System.Windows.Forms.Label();
            this.EhrRusJeds208en8Label = new System.Windows.Forms.Label();
            this.EhrRusR6JR8PINUSLabel = new System.Windows.Forms.Label();
            this.VimisOksSurgicalTreatmentsLabel = new System.Windows.Forms.Label();
            this.VimisOksComplicationCancerTreatmentsLabel = new System.Windows.Forms.Label();
            this.EhrRus21GJV34OLSLabel = new System.Windows.Forms.Label();
            this.EventDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKll365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GRACEScaleAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusKca71iquo3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJgnghfvhjdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQr6dsve9fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJeds208en8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusR6JR8PINUSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus21GJV34OLSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusD56HPULKCALabel = new System.Windows.Forms.Label();
            this.EhrRusD56HPULKCAVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.AffectedArteriesTabPage = new System.Windows.Forms.TabPage();
            this.AffectedArteriesDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddAffectedArteriesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelAffectedArteriesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.NecrosisZonesTabPage = new System.Windows.Forms.TabPage();
            this.NecrosisZonesDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddNecrosisZonesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelNecrosisZonesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.VimisOksSurgicalTreatmentsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.VimisOksComplicationCancerTreatmentsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DelVimisOksSurgicalTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddVimisOksSurgicalTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.AffectedArteriesTabPage.SuspendLayout();
            this.NecrosisZonesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventDateTimeLabel
            // 
            this.EventDateTimeLabel.AutoSize = true;
            this.EventDateTimeLabel.Location = new System.Drawing.Point(5, 7);
            this.EventDateTimeLabel.Name = "EventDateTimeLabel";
            this.EventDateTimeLabel.Size = new System.Drawing.Size(246, 13);
            this.EventDateTimeLabel.TabIndex = 2;
            this.EventDateTimeLabel.Text = "Дата и время возникновения симптомов ОКС:";
            // 
            // EhrRusKll365Label
            // 
            this.EhrRusKll365Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusKll365Label.AutoSize = true;
            this.EhrRusKll365Label.Location = new System.Drawing.Point(5, 219);
            this.EhrRusKll365Label.Name = "EhrRusKll365Label";
            this.EhrRusKll365Label.Size = new System.Drawing.Size(278, 13);
            this.EhrRusKll365Label.TabIndex = 6;
            this.EhrRusKll365Label.Text = "Классиф. острой сердечной недост. по Киллип (Killip):";
            // 
            // GRACEScaleLabel
            // 
            this.GRACEScaleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GRACEScaleLabel.AutoSize = true;
            this.GRACEScaleLabel.Location = new System.Drawing.Point(5, 243);
            this.GRACEScaleLabel.Name = "GRACEScaleLabel";
            this.GRACEScaleLabel.Size = new System.Drawing.Size(387, 13);
            this.GRACEScaleLabel.TabIndex = 8;
            this.GRACEScaleLabel.Text = "Риск развития неблагопр. исхода при ОКС без подъема по шкале GRACE:";
            // 
            // EhrRusKca71iquo3Label
            // 
            this.EhrRusKca71iquo3Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusKca71iquo3Label.AutoSize = true;
            this.EhrRusKca71iquo3Label.Location = new System.Drawing.Point(5, 267);
            this.EhrRusKca71iquo3Label.Name = "EhrRusKca71iquo3Label";
            this.EhrRusKca71iquo3Label.Size = new System.Drawing.Size(307, 13);
            this.EhrRusKca71iquo3Label.TabIndex = 10;
            this.EhrRusKca71iquo3Label.Text = "Классификация ИМ на основании послед. изменений ЭКГ:";
            // 
            // EhrRusJgnghfvhjdLabel
            // 
            this.EhrRusJgnghfvhjdLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusJgnghfvhjdLabel.AutoSize = true;
            this.EhrRusJgnghfvhjdLabel.Location = new System.Drawing.Point(5, 291);
            this.EhrRusJgnghfvhjdLabel.Name = "EhrRusJgnghfvhjdLabel";
            this.EhrRusJgnghfvhjdLabel.Size = new System.Drawing.Size(309, 13);
            this.EhrRusJgnghfvhjdLabel.TabIndex = 12;
            this.EhrRusJgnghfvhjdLabel.Text = "Классификация ИМ на основании наличия ИМ в анамнезе:";
            // 
            // EhrRusQr6dsve9fuLabel
            // 
            this.EhrRusQr6dsve9fuLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusQr6dsve9fuLabel.AutoSize = true;
            this.EhrRusQr6dsve9fuLabel.Location = new System.Drawing.Point(5, 317);
            this.EhrRusQr6dsve9fuLabel.Name = "EhrRusQr6dsve9fuLabel";
            this.EhrRusQr6dsve9fuLabel.Size = new System.Drawing.Size(134, 13);
            this.EhrRusQr6dsve9fuLabel.TabIndex = 14;
            this.EhrRusQr6dsve9fuLabel.Text = "Тип инфаркта миокарда:";
            // 
            // EhrRusJeds208en8Label
            // 
            this.EhrRusJeds208en8Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusJeds208en8Label.AutoSize = true;
            this.EhrRusJeds208en8Label.Location = new System.Drawing.Point(5, 343);
            this.EhrRusJeds208en8Label.Name = "EhrRusJeds208en8Label";
            this.EhrRusJeds208en8Label.Size = new System.Drawing.Size(163, 13);
            this.EhrRusJeds208en8Label.TabIndex = 16;
            this.EhrRusJeds208en8Label.Text = "Стадия предшествующей ХСН:";
            // 
            // EhrRusR6JR8PINUSLabel
            // 
            this.EhrRusR6JR8PINUSLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EhrRusR6JR8PINUSLabel.AutoSize = true;
            this.EhrRusR6JR8PINUSLabel.Location = new System.Drawing.Point(5, 367);
            this.EhrRusR6JR8PINUSLabel.Name = "EhrRusR6JR8PINUSLabel";
            this.EhrRusR6JR8PINUSLabel.Size = new System.Drawing.Size(196, 13);
            this.EhrRusR6JR8PINUSLabel.TabIndex = 18;
            this.EhrRusR6JR8PINUSLabel.Text = "Функциональный класс предш. ХСН:";
            // 
            // VimisOksSurgicalTreatmentsLabel
            // 
            this.VimisOksSurgicalTreatmentsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VimisOksSurgicalTreatmentsLabel.AutoSize = true;
            this.VimisOksSurgicalTreatmentsLabel.Location = new System.Drawing.Point(5, 388);
            this.VimisOksSurgicalTreatmentsLabel.Name = "VimisOksSurgicalTreatmentsLabel";
            this.VimisOksSurgicalTreatmentsLabel.Size = new System.Drawing.Size(246, 13);
            this.VimisOksSurgicalTreatmentsLabel.TabIndex = 20;
            this.VimisOksSurgicalTreatmentsLabel.Text = "Выполненное хирургическое лечение при ОКС:";
            // 
            // VimisOksComplicationCancerTreatmentsLabel
            // 
            this.VimisOksComplicationCancerTreatmentsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VimisOksComplicationCancerTreatmentsLabel.AutoSize = true;
            this.VimisOksComplicationCancerTreatmentsLabel.Location = new System.Drawing.Point(5, 497);
            this.VimisOksComplicationCancerTreatmentsLabel.Name = "VimisOksComplicationCancerTreatmentsLabel";
            this.VimisOksComplicationCancerTreatmentsLabel.Size = new System.Drawing.Size(210, 13);
            this.VimisOksComplicationCancerTreatmentsLabel.TabIndex = 22;
            this.VimisOksComplicationCancerTreatmentsLabel.Text = "Осложнения лечения у пациента с ОКС:";
            // 
            // EhrRus21GJV34OLSLabel
            // 
            this.EhrRus21GJV34OLSLabel.AutoSize = true;
            this.EhrRus21GJV34OLSLabel.Location = new System.Drawing.Point(5, 57);
            this.EhrRus21GJV34OLSLabel.Name = "EhrRus21GJV34OLSLabel";
            this.EhrRus21GJV34OLSLabel.Size = new System.Drawing.Size(230, 13);
            this.EhrRus21GJV34OLSLabel.TabIndex = 24;
            this.EhrRus21GJV34OLSLabel.Text = "Категория риска неблагоприятного исхода:";
            // 
            // EventDateTimeVCLibDateBox
            // 
            this.EventDateTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EventDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateTimeVCLibDateBox.Location = new System.Drawing.Point(386, 4);
            this.EventDateTimeVCLibDateBox.Name = "EventDateTimeVCLibDateBox";
            this.EventDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EventDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusKll365VCLibLinkBox
            // 
            this.EhrRusKll365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKll365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKll365VCLibLinkBox.EnteredText = "";
            this.EhrRusKll365VCLibLinkBox.Location = new System.Drawing.Point(318, 215);
            this.EhrRusKll365VCLibLinkBox.Name = "EhrRusKll365VCLibLinkBox";
            this.EhrRusKll365VCLibLinkBox.Size = new System.Drawing.Size(188, 20);
            this.EhrRusKll365VCLibLinkBox.TabIndex = 7;
            // 
            // GRACEScaleAKUZNumBox
            // 
            this.GRACEScaleAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRACEScaleAKUZNumBox.Editing = false;
            this.GRACEScaleAKUZNumBox.Location = new System.Drawing.Point(409, 239);
            this.GRACEScaleAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GRACEScaleAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GRACEScaleAKUZNumBox.Name = "GRACEScaleAKUZNumBox";
            this.GRACEScaleAKUZNumBox.Size = new System.Drawing.Size(97, 20);
            this.GRACEScaleAKUZNumBox.TabIndex = 9;
            // 
            // EhrRusKca71iquo3VCLibLinkBox
            // 
            this.EhrRusKca71iquo3VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKca71iquo3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKca71iquo3VCLibLinkBox.EnteredText = "";
            this.EhrRusKca71iquo3VCLibLinkBox.Location = new System.Drawing.Point(318, 264);
            this.EhrRusKca71iquo3VCLibLinkBox.Name = "EhrRusKca71iquo3VCLibLinkBox";
            this.EhrRusKca71iquo3VCLibLinkBox.Size = new System.Drawing.Size(188, 20);
            this.EhrRusKca71iquo3VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusJgnghfvhjdVCLibLinkBox
            // 
            this.EhrRusJgnghfvhjdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusJgnghfvhjdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJgnghfvhjdVCLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Location = new System.Drawing.Point(318, 288);
            this.EhrRusJgnghfvhjdVCLibLinkBox.Name = "EhrRusJgnghfvhjdVCLibLinkBox";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Size = new System.Drawing.Size(188, 20);
            this.EhrRusJgnghfvhjdVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusQr6dsve9fuVCLibLinkBox
            // 
            this.EhrRusQr6dsve9fuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQr6dsve9fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQr6dsve9fuVCLibLinkBox.EnteredText = "";
            this.EhrRusQr6dsve9fuVCLibLinkBox.Location = new System.Drawing.Point(207, 313);
            this.EhrRusQr6dsve9fuVCLibLinkBox.Name = "EhrRusQr6dsve9fuVCLibLinkBox";
            this.EhrRusQr6dsve9fuVCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EhrRusQr6dsve9fuVCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusJeds208en8VCLibLinkBox
            // 
            this.EhrRusJeds208en8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusJeds208en8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJeds208en8VCLibLinkBox.EnteredText = "";
            this.EhrRusJeds208en8VCLibLinkBox.Location = new System.Drawing.Point(207, 338);
            this.EhrRusJeds208en8VCLibLinkBox.Name = "EhrRusJeds208en8VCLibLinkBox";
            this.EhrRusJeds208en8VCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EhrRusJeds208en8VCLibLinkBox.TabIndex = 17;
            // 
            // EhrRusR6JR8PINUSVCLibLinkBox
            // 
            this.EhrRusR6JR8PINUSVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusR6JR8PINUSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusR6JR8PINUSVCLibLinkBox.EnteredText = "";
            this.EhrRusR6JR8PINUSVCLibLinkBox.Location = new System.Drawing.Point(207, 363);
            this.EhrRusR6JR8PINUSVCLibLinkBox.Name = "EhrRusR6JR8PINUSVCLibLinkBox";
            this.EhrRusR6JR8PINUSVCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EhrRusR6JR8PINUSVCLibLinkBox.TabIndex = 19;
            // 
            // EhrRus21GJV34OLSVCLibLinkBox
            // 
            this.EhrRus21GJV34OLSVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus21GJV34OLSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus21GJV34OLSVCLibLinkBox.EnteredText = "";
            this.EhrRus21GJV34OLSVCLibLinkBox.Location = new System.Drawing.Point(241, 53);
            this.EhrRus21GJV34OLSVCLibLinkBox.Name = "EhrRus21GJV34OLSVCLibLinkBox";
            this.EhrRus21GJV34OLSVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRus21GJV34OLSVCLibLinkBox.TabIndex = 25;
            // 
            // EhrRusD56HPULKCALabel
            // 
            this.EhrRusD56HPULKCALabel.AutoSize = true;
            this.EhrRusD56HPULKCALabel.Location = new System.Drawing.Point(5, 32);
            this.EhrRusD56HPULKCALabel.Name = "EhrRusD56HPULKCALabel";
            this.EhrRusD56HPULKCALabel.Size = new System.Drawing.Size(72, 13);
            this.EhrRusD56HPULKCALabel.TabIndex = 24;
            this.EhrRusD56HPULKCALabel.Text = "Форма ОКС:";
            // 
            // EhrRusD56HPULKCAVCLibLinkBox
            // 
            this.EhrRusD56HPULKCAVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusD56HPULKCAVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD56HPULKCAVCLibLinkBox.EnteredText = "";
            this.EhrRusD56HPULKCAVCLibLinkBox.Location = new System.Drawing.Point(241, 28);
            this.EhrRusD56HPULKCAVCLibLinkBox.Name = "EhrRusD56HPULKCAVCLibLinkBox";
            this.EhrRusD56HPULKCAVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusD56HPULKCAVCLibLinkBox.TabIndex = 25;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.AffectedArteriesTabPage);
            this.tabControl1.Controls.Add(this.NecrosisZonesTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 79);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(498, 132);
            this.tabControl1.TabIndex = 26;
            // 
            // AffectedArteriesTabPage
            // 
            this.AffectedArteriesTabPage.Controls.Add(this.AffectedArteriesDbcListView);
            this.AffectedArteriesTabPage.Controls.Add(this.AddAffectedArteriesLinkLabel);
            this.AffectedArteriesTabPage.Controls.Add(this.DelAffectedArteriesLinkLabel);
            this.AffectedArteriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AffectedArteriesTabPage.Name = "AffectedArteriesTabPage";
            this.AffectedArteriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AffectedArteriesTabPage.Size = new System.Drawing.Size(490, 106);
            this.AffectedArteriesTabPage.TabIndex = 0;
            this.AffectedArteriesTabPage.Text = "Пострадавшие артерии";
            this.AffectedArteriesTabPage.UseVisualStyleBackColor = true;
            // 
            // AffectedArteriesDbcListView
            // 
            this.AffectedArteriesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AffectedArteriesDbcListView.CanOpenObjects = false;
            this.AffectedArteriesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.AffectedArteriesDbcListView.FullRowSelect = true;
            this.AffectedArteriesDbcListView.GridLines = true;
            this.AffectedArteriesDbcListView.HideSelection = false;
            this.AffectedArteriesDbcListView.Location = new System.Drawing.Point(3, 22);
            this.AffectedArteriesDbcListView.MultiSelect = false;
            this.AffectedArteriesDbcListView.Name = "AffectedArteriesDbcListView";
            this.AffectedArteriesDbcListView.SelectedObject = null;
            this.AffectedArteriesDbcListView.Size = new System.Drawing.Size(484, 81);
            this.AffectedArteriesDbcListView.StyleType = null;
            this.AffectedArteriesDbcListView.TabIndex = 1;
            this.AffectedArteriesDbcListView.UseCompatibleStateImageBehavior = false;
            this.AffectedArteriesDbcListView.View = System.Windows.Forms.View.Details;
            this.AffectedArteriesDbcListView.ViewFilter = null;
            this.AffectedArteriesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AffectedArteriesDbcListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 463;
            // 
            // AddAffectedArteriesLinkLabel
            // 
            this.AddAffectedArteriesLinkLabel.AutoSize = true;
            this.AddAffectedArteriesLinkLabel.Location = new System.Drawing.Point(372, 6);
            this.AddAffectedArteriesLinkLabel.Name = "AddAffectedArteriesLinkLabel";
            this.AddAffectedArteriesLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAffectedArteriesLinkLabel.TabIndex = 2;
            this.AddAffectedArteriesLinkLabel.TabStop = true;
            this.AddAffectedArteriesLinkLabel.Text = "Добавить";
            // 
            // DelAffectedArteriesLinkLabel
            // 
            this.DelAffectedArteriesLinkLabel.AutoSize = true;
            this.DelAffectedArteriesLinkLabel.Location = new System.Drawing.Point(433, 6);
            this.DelAffectedArteriesLinkLabel.Name = "DelAffectedArteriesLinkLabel";
            this.DelAffectedArteriesLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAffectedArteriesLinkLabel.TabIndex = 2;
            this.DelAffectedArteriesLinkLabel.TabStop = true;
            this.DelAffectedArteriesLinkLabel.Text = "Удалить";
            // 
            // NecrosisZonesTabPage
            // 
            this.NecrosisZonesTabPage.Controls.Add(this.NecrosisZonesDbcListView);
            this.NecrosisZonesTabPage.Controls.Add(this.AddNecrosisZonesLinkLabel);
            this.NecrosisZonesTabPage.Controls.Add(this.DelNecrosisZonesLinkLabel);
            this.NecrosisZonesTabPage.Location = new System.Drawing.Point(4, 22);
            this.NecrosisZonesTabPage.Name = "NecrosisZonesTabPage";
            this.NecrosisZonesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NecrosisZonesTabPage.Size = new System.Drawing.Size(490, 106);
            this.NecrosisZonesTabPage.TabIndex = 1;
            this.NecrosisZonesTabPage.Text = "Зоны некроза";
            this.NecrosisZonesTabPage.UseVisualStyleBackColor = true;
            // 
            // NecrosisZonesDbcListView
            // 
            this.NecrosisZonesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NecrosisZonesDbcListView.CanOpenObjects = false;
            this.NecrosisZonesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.NecrosisZonesDbcListView.FullRowSelect = true;
            this.NecrosisZonesDbcListView.GridLines = true;
            this.NecrosisZonesDbcListView.HideSelection = false;
            this.NecrosisZonesDbcListView.Location = new System.Drawing.Point(3, 22);
            this.NecrosisZonesDbcListView.MultiSelect = false;
            this.NecrosisZonesDbcListView.Name = "NecrosisZonesDbcListView";
            this.NecrosisZonesDbcListView.SelectedObject = null;
            this.NecrosisZonesDbcListView.Size = new System.Drawing.Size(484, 81);
            this.NecrosisZonesDbcListView.StyleType = null;
            this.NecrosisZonesDbcListView.TabIndex = 0;
            this.NecrosisZonesDbcListView.UseCompatibleStateImageBehavior = false;
            this.NecrosisZonesDbcListView.View = System.Windows.Forms.View.Details;
            this.NecrosisZonesDbcListView.ViewFilter = null;
            this.NecrosisZonesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NecrosisZonesDbcListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 463;
            // 
            // AddNecrosisZonesLinkLabel
            // 
            this.AddNecrosisZonesLinkLabel.AutoSize = true;
            this.AddNecrosisZonesLinkLabel.Location = new System.Drawing.Point(372, 6);
            this.AddNecrosisZonesLinkLabel.Name = "AddNecrosisZonesLinkLabel";
            this.AddNecrosisZonesLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddNecrosisZonesLinkLabel.TabIndex = 4;
            this.AddNecrosisZonesLinkLabel.TabStop = true;
            this.AddNecrosisZonesLinkLabel.Text = "Добавить";
            // 
            // DelNecrosisZonesLinkLabel
            // 
            this.DelNecrosisZonesLinkLabel.AutoSize = true;
            this.DelNecrosisZonesLinkLabel.Location = new System.Drawing.Point(433, 6);
            this.DelNecrosisZonesLinkLabel.Name = "DelNecrosisZonesLinkLabel";
            this.DelNecrosisZonesLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelNecrosisZonesLinkLabel.TabIndex = 3;
            this.DelNecrosisZonesLinkLabel.TabStop = true;
            this.DelNecrosisZonesLinkLabel.Text = "Удалить";
            // 
            // VimisOksSurgicalTreatmentsDbcListView
            // 
            this.VimisOksSurgicalTreatmentsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisOksSurgicalTreatmentsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader5});
            this.VimisOksSurgicalTreatmentsDbcListView.FullRowSelect = true;
            this.VimisOksSurgicalTreatmentsDbcListView.GridLines = true;
            this.VimisOksSurgicalTreatmentsDbcListView.HideSelection = false;
            this.VimisOksSurgicalTreatmentsDbcListView.Location = new System.Drawing.Point(8, 403);
            this.VimisOksSurgicalTreatmentsDbcListView.MultiSelect = false;
            this.VimisOksSurgicalTreatmentsDbcListView.Name = "VimisOksSurgicalTreatmentsDbcListView";
            this.VimisOksSurgicalTreatmentsDbcListView.SelectedObject = null;
            this.VimisOksSurgicalTreatmentsDbcListView.Size = new System.Drawing.Size(498, 90);
            this.VimisOksSurgicalTreatmentsDbcListView.StyleType = null;
            this.VimisOksSurgicalTreatmentsDbcListView.TabIndex = 0;
            this.VimisOksSurgicalTreatmentsDbcListView.UseCompatibleStateImageBehavior = false;
            this.VimisOksSurgicalTreatmentsDbcListView.View = System.Windows.Forms.View.Details;
            this.VimisOksSurgicalTreatmentsDbcListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата и время проведения";
            this.columnHeader3.Width = 159;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Врачебное описание выполненного хирург. лечения";
            this.columnHeader5.Width = 314;
            // 
            // VimisOksComplicationCancerTreatmentsDbcListView
            // 
            this.VimisOksComplicationCancerTreatmentsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisOksComplicationCancerTreatmentsDbcListView.CanOpenObjects = false;
            this.VimisOksComplicationCancerTreatmentsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.VimisOksComplicationCancerTreatmentsDbcListView.FullRowSelect = true;
            this.VimisOksComplicationCancerTreatmentsDbcListView.GridLines = true;
            this.VimisOksComplicationCancerTreatmentsDbcListView.HideSelection = false;
            this.VimisOksComplicationCancerTreatmentsDbcListView.Location = new System.Drawing.Point(8, 513);
            this.VimisOksComplicationCancerTreatmentsDbcListView.MultiSelect = false;
            this.VimisOksComplicationCancerTreatmentsDbcListView.Name = "VimisOksComplicationCancerTreatmentsDbcListView";
            this.VimisOksComplicationCancerTreatmentsDbcListView.SelectedObject = null;
            this.VimisOksComplicationCancerTreatmentsDbcListView.Size = new System.Drawing.Size(498, 100);
            this.VimisOksComplicationCancerTreatmentsDbcListView.StyleType = null;
            this.VimisOksComplicationCancerTreatmentsDbcListView.TabIndex = 0;
            this.VimisOksComplicationCancerTreatmentsDbcListView.UseCompatibleStateImageBehavior = false;
            this.VimisOksComplicationCancerTreatmentsDbcListView.View = System.Windows.Forms.View.Details;
            this.VimisOksComplicationCancerTreatmentsDbcListView.ViewFilter = null;
            this.VimisOksComplicationCancerTreatmentsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.VimisOksComplicationCancerTreatmentsDbcListView_OnAdd);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 476;
            // 
            // DelVimisOksSurgicalTreatmentsLinkLabel
            // 
            this.DelVimisOksSurgicalTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelVimisOksSurgicalTreatmentsLinkLabel.AutoSize = true;
            this.DelVimisOksSurgicalTreatmentsLinkLabel.Location = new System.Drawing.Point(456, 386);
            this.DelVimisOksSurgicalTreatmentsLinkLabel.Name = "DelVimisOksSurgicalTreatmentsLinkLabel";
            this.DelVimisOksSurgicalTreatmentsLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelVimisOksSurgicalTreatmentsLinkLabel.TabIndex = 3;
            this.DelVimisOksSurgicalTreatmentsLinkLabel.TabStop = true;
            this.DelVimisOksSurgicalTreatmentsLinkLabel.Text = "Удалить";
            // 
            // AddVimisOksSurgicalTreatmentsLinkLabel
            // 
            this.AddVimisOksSurgicalTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddVimisOksSurgicalTreatmentsLinkLabel.AutoSize = true;
            this.AddVimisOksSurgicalTreatmentsLinkLabel.Location = new System.Drawing.Point(395, 386);
            this.AddVimisOksSurgicalTreatmentsLinkLabel.Name = "AddVimisOksSurgicalTreatmentsLinkLabel";
            this.AddVimisOksSurgicalTreatmentsLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddVimisOksSurgicalTreatmentsLinkLabel.TabIndex = 4;
            this.AddVimisOksSurgicalTreatmentsLinkLabel.TabStop = true;
            this.AddVimisOksSurgicalTreatmentsLinkLabel.Text = "Добавить";
            // 
            // DelVimisOksComplicationCancerTreatmentsLinkLabel
            // 
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.AutoSize = true;
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.Location = new System.Drawing.Point(456, 496);
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.Name = "DelVimisOksComplicationCancerTreatmentsLinkLabel";
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.TabIndex = 3;
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.TabStop = true;
            this.DelVimisOksComplicationCancerTreatmentsLinkLabel.Text = "Удалить";
            // 
            // AddVimisOksComplicationCancerTreatmentsLinkLabel
            // 
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.AutoSize = true;
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.Location = new System.Drawing.Point(395, 496);
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.Name = "AddVimisOksComplicationCancerTreatmentsLinkLabel";
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.TabIndex = 4;
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.TabStop = true;
            this.AddVimisOksComplicationCancerTreatmentsLinkLabel.Text = "Добавить";
            // 
            // VimisDiagClarificationOksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EventDateTimeLabel);
            this.Controls.Add(this.VimisOksComplicationCancerTreatmentsDbcListView);
            this.Controls.Add(this.VimisOksSurgicalTreatmentsDbcListView);
            this.Controls.Add(this.EventDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusKll365Label);
            this.Controls.Add(this.EhrRusKll365VCLibLinkBox);
            this.Controls.Add(this.GRACEScaleAKUZNumBox);
            this.Controls.Add(this.EhrRusKca71iquo3VCLibLinkBox);
            this.Controls.Add(this.EhrRusJgnghfvhjdVCLibLinkBox);
            this.Controls.Add(this.EhrRusQr6dsve9fuLabel);
            this.Controls.Add(this.EhrRusQr6dsve9fuVCLibLinkBox);
            this.Controls.Add(this.EhrRusJeds208en8Label);
            this.Controls.Add(this.EhrRusJeds208en8VCLibLinkBox);
            this.Controls.Add(this.EhrRusR6JR8PINUSLabel);
            this.Controls.Add(this.EhrRusR6JR8PINUSVCLibLinkBox);
            this.Controls.Add(this.VimisOksSurgicalTreatmentsLabel);
            this.Controls.Add(this.VimisOksComplicationCancerTreatmentsLabel);
            this.Controls.Add(this.EhrRusD56HPULKCALabel);
            this.Controls.Add(this.EhrRus21GJV34OLSLabel);
            this.Controls.Add(this.EhrRusD56HPULKCAVCLibLinkBox);
            this.Controls.Add(this.EhrRus21GJV34OLSVCLibLinkBox);
            this.Controls.Add(this.EhrRusJgnghfvhjdLabel);
            this.Controls.Add(this.GRACEScaleLabel);
            this.Controls.Add(this.EhrRusKca71iquo3Label);
            this.Controls.Add(this.AddVimisOksComplicationCancerTreatmentsLinkLabel);
            this.Controls.Add(this.DelVimisOksComplicationCancerTreatmentsLinkLabel);
            this.Controls.Add(this.AddVimisOksSurgicalTreatmentsLinkLabel);
            this.Controls.Add(this.DelVimisOksSurgicalTreatmentsLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(514, 621);
            this.Name = "VimisDiagClarificationOksForm";
            this.Size = new System.Drawing.Size(514, 621);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.AffectedArteriesTabPage.ResumeLayout(false);
            this.AffectedArteriesTabPage.PerformLayout();
            this.NecrosisZonesTabPage.ResumeLayout(false);
            this.NecrosisZonesTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
