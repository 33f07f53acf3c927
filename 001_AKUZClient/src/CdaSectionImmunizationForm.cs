/*
 * Binds the immunization section's input controls, laid out on two tabs, to the matching paths of
 * the CDA_SECTION_IMMUNIZATION object the form is showing. Scalar and reference fields go through
 * SetDataPath plus Connect, and the two list views are bound to child collections. Adding a
 * reaction row does not use a plain new row: the OnAdd handler opens a filtered multi-select list
 * of EHR_RUS_3NF34S40JI records and creates one CDA_REACTIONS_VACCINE child for each record
 * picked.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using PriteTra;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Common.UI;
    using PriteTra.Processes.UI;
    using PriteTra.Processes;
    using AKUZ.Entities;

    ///<summary>
    ///Раздел СЭМД протокола иммунизации» (Immunization).
    ///</summary>
    public partial class CdaSectionImmunizationForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// A hard cast, so a bound object of any other type throws InvalidCastException here rather
        /// than yielding null.
        /// </summary>
        private CDA_SECTION_IMMUNIZATION CdaSectionImmunization { get { return (CDA_SECTION_IMMUNIZATION)this.DataObjectAtPath; } }

        #region Создание формы
        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionImmunizationForm()
        {
            // Creates every control used below and subscribes
            // CdaReactionsVaccinesDbcListView2_OnAdd; the control fields are null until this has
            // run.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first gets its attribute path on the section and is then handed to
            // Connect; this first group is the controls on the first tab.
            EhrRusUijcgbk4mdVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusUijcgbk4md);
            this.Connect(EhrRusUijcgbk4mdVCLibLinkBox);
            VacDateVCLibDateBox.SetDataPath(CDA_SECTION_IMMUNIZATION.siaVacDate);
            this.Connect(VacDateVCLibDateBox);
            VacTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_IMMUNIZATION.siaVacTime);
            this.Connect(VacTimeVCLibDateBox);
            EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusD4U765T5TH);
            this.Connect(EhrRusD4U765T5THVCLibLinkBox);
            EhrRusDgu0h3gbk1VCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusDgu0h3gbk1);
            this.Connect(EhrRusDgu0h3gbk1VCLibLinkBox);
            DoseDbcTextBox.SetDataPath(CDA_SECTION_IMMUNIZATION.siaDose);
            this.Connect(DoseDbcTextBox);
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusS0JLHGTLBJ);
            this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            // Controls on the second tab.
            EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusEjqdjjqaqj);
            this.Connect(EhrRusEjqdjjqaqjVCLibLinkBox);
            DrugSeriesAndNumberDbcTextBox.SetDataPath(CDA_SECTION_IMMUNIZATION.siaDrugSeriesAndNumber);
            this.Connect(DrugSeriesAndNumberDbcTextBox);
            EhrRusHernvl27b8VCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION.sipEhrRusHernvl27b8);
            this.Connect(EhrRusHernvl27b8VCLibLinkBox);
            CountAKUZNumBox.SetDataPath(CDA_SECTION_IMMUNIZATION.siaCount);
            this.Connect(CountAKUZNumBox);

            // Unlike the fields above, these paths name child collections, so each list view shows
            // and edits the section's child rows.
            CdaMedicalServiceCodingImmsDbcListView2.SetDataPath(CDA_SECTION_IMMUNIZATION.sicCdaMedicalServiceCodingImms);
            this.Connect(CdaMedicalServiceCodingImmsDbcListView2);
            CdaReactionsVaccinesDbcListView2.SetDataPath(CDA_SECTION_IMMUNIZATION.sicCdaReactionsVaccines);
            this.Connect(CdaReactionsVaccinesDbcListView2);
        }
        #endregion

        #region Обработчики
        #endregion

        private void CdaReactionsVaccinesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The returned string is compared with the CurrVersion attribute of the linked
            // reference book to narrow the selectable records.
            string filter = EHR.Client.LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_REACTIONS_VACCINE", "EhrRus3nf34s40ji");
            StandardListFormParameters ViewParam = new StandardListFormParameters();
            ViewParam.Entity = "EHR.EHR_RUS_3NF34S40JI";
            ViewParam.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_3NF34S40JI.siaNameEHR);
            ViewParam.AutoSelectNewObject = true;
            ViewParam.MultiSelect = true;
            // The hidden filter follows the path from each record to its reference book and then
            // to that book's CurrVersion.
            ViewParam.HiddenFilterLexem = new Criterion(new Path(new ILexem[] { EHR.Entities.EHR_RUS_3NF34S40JI.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaCurrVersion }), new ConstOperand(filter));
            object ret;
            // The result is handled in two shapes: a QueryResult holding the selected records, or
            // a single record; any other value, null included, adds nothing.
            ret = OpenListProcess.Run(ViewParam, true);
            QueryResult queryResult;
            queryResult = ret as QueryResult;
            if (queryResult != null)
            {
                // An empty selection returns without adding rows and without marking the form
                // dirty.
                if (queryResult?.Count > 0)
                {
                    foreach (BaseObject baseObject in queryResult)
                    {
                        EHR.Entities.EHR_RUS_3NF34S40JI _3NF99888 = (EHR.Entities.EHR_RUS_3NF34S40JI)baseObject;
                        // One new child per selected record, so choosing three records adds three
                        // reaction rows.
                        CDA_REACTIONS_VACCINE newobj = (CDA_REACTIONS_VACCINE)CdaSectionImmunization.CdaReactionsVaccines.AddNewChild();
                        newobj.EhrRus3nf34s40ji = _3NF99888;
                    }

                    // The form is marked dirty once after the whole batch, then the list is
                    // reloaded so the new rows show.
                    this.SetDirty();
                    CdaReactionsVaccinesDbcListView2.RefreshData();
                }

                return;
            }

            // Single-object result: the same steps as the loop above, for one row.
            EHR.Entities.EHR_RUS_3NF34S40JI eHR_RUS_3NF34S40JI = ret as EHR.Entities.EHR_RUS_3NF34S40JI;
            if (eHR_RUS_3NF34S40JI != null)
            {

                CDA_REACTIONS_VACCINE newobj = (CDA_REACTIONS_VACCINE)CdaSectionImmunization.CdaReactionsVaccines.AddNewChild();
                newobj.EhrRus3nf34s40ji = eHR_RUS_3NF34S40JI;
                this.SetDirty();
                CdaReactionsVaccinesDbcListView2.RefreshData();
            }
        }
    }
}
