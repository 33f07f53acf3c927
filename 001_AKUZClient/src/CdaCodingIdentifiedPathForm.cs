/*
 * Edits a CDA_CODING_IDENTIFIED_PATH object through one list view bound to its
 * CdaPathCodingSpecBookss child collection. When the user adds a row, the handler looks up a
 * reference-book ID and opens a picker of EHR_RUS_5GHJ6NA301 records filtered to that book. It
 * then creates one CDA_PATH_CODING_SPEC_BOOKS child per picked record. The list view is bound in
 * CustomInitControls, and the handler reaches the collection through DataObjectAtPath.
 */
using System;
using PriteTra;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using EHR.Entities;
using PriteTra.Common.UI;
namespace AKUZ.Client
{
    /// <summary>
	/// CdaCodingIdentifiedPathForm
	/// </summary> 
    public partial class CdaCodingIdentifiedPathForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object; a non-null object of another type throws, while null
        /// passes through as null.
        /// </summary>
        CDA_CODING_IDENTIFIED_PATH CdaCodingIdentifiedPath
        {
            get
            {
                return (CDA_CODING_IDENTIFIED_PATH)DataObjectAtPath;
            }
        }
        ///<summary>
        /// Конструктор
        ///</summary>
        public CdaCodingIdentifiedPathForm()
        {
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
            // The list view takes a Path built from the collection constant, and Connect ties it
            // to the form's data binding.
            this.CdaPathCodingSpecBookssDbcListView2.SetDataPath(new Path(CDA_CODING_IDENTIFIED_PATH.sicCdaPathCodingSpecBookss));
            this.Connect(this.CdaPathCodingSpecBookssDbcListView2);
        }

        private void CdaPathCodingSpecBookssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The ID found from these two names becomes the hidden filter constant below, so the
            // picker lists only records whose sipEhrRusRefBooks equals it.
            Object refBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PATH_CODING_SPEC_BOOKS",
                "EhrRus5ghj6na301");

            // Выбираем справочник из справочника ЕВРУС
            var parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_5GHJ6NA301";
            parameters.AutoSelectNewObject = true;
            // With multi-select the picker can return a QueryResult, so both a QueryResult and a
            // single EHR_RUS_5GHJ6NA301 are handled below.
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите патологию";
            parameters.HiddenFilterLexem = new Criterion(new Path(EHR_RUS_5GHJ6NA301.sipEhrRusRefBooks), new ConstOperand(refBookID));
            object result = OpenListProcess.Run(parameters, true);
            // An empty QueryResult, or any other result such as a cancelled picker, adds nothing
            // and leaves the form unmarked.
            if (result is QueryResult && ((QueryResult)result) != null && ((QueryResult)result).Count > 0) // Если тип возвращаемого значения множественный выбор
                {
                // Every picked record gets a new child, even if the collection already links that
                // record; three picked records give three new rows.
                foreach (BaseObject element in (QueryResult)result)
                {
                    EHR_RUS_5GHJ6NA301 insuranceCompany = (EHR_RUS_5GHJ6NA301) element;
                    // Создаем новый объект и заполняем данными
                    CDA_PATH_CODING_SPEC_BOOKS cdaPathCodingSpecBooks = (CDA_PATH_CODING_SPEC_BOOKS) CdaCodingIdentifiedPath.CdaPathCodingSpecBookss.AddNewChild();
                    cdaPathCodingSpecBooks.EhrRus5ghj6na301 = insuranceCompany;
                }
                // Marking dirty and refreshing run once after the whole loop, not once per record.
                SetDirty();
                RefreshData();
            }
            else if (result is EHR_RUS_5GHJ6NA301)
            {
                // Single-record result: same steps as one pass of the loop above.
                EHR_RUS_5GHJ6NA301 insuranceCompany = (EHR_RUS_5GHJ6NA301)result;

                // Создаем новый объект и заполняем данными
                CDA_PATH_CODING_SPEC_BOOKS cdaPathCodingSpecBooks = (CDA_PATH_CODING_SPEC_BOOKS) CdaCodingIdentifiedPath.CdaPathCodingSpecBookss.AddNewChild();
                cdaPathCodingSpecBooks.EhrRus5ghj6na301 = insuranceCompany;
                SetDirty();
                RefreshData();
            }
        }
    }
}
