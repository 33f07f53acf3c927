/*
 * Binds a benefits list view to the benefit collection of the section at the form's data path and
 * fills that collection from a modal picker. The add handler opens a modal list of
 * EHR.EHR_RUS_QJKK2UVPCU records, fetching their name and id. On a non-null pick it adds a new
 * CDA_BENEFIT child directly to the section, links the picked record to it, marks the form dirty
 * and refreshes.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Предоставляет форму для объекта "Секция 'Льготы'" класса "Секция 'Льготы'".
    /// </summary>
    public partial class CdaSectionBenefitsForm : AKUZDataForm
    {
        private CDA_SECTION_BENEFITS CdaSectionBenefits
        {
            get
            {
                return this.DataObjectAtPath as CDA_SECTION_BENEFITS;
            }
        }

        /// <summary>
        /// Создает новый экземпляр формы "CdaSectionBenefitsForm" для объекта "CDA_SECTION_BENEFITS" класса 
        /// "CDA_SECTION_BENEFITS".
        /// </summary>
        public CdaSectionBenefitsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Выполняет инициализацию контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CdaBenefitsDbcListView2.SetDataPath(new Path(CDA_SECTION_BENEFITS.sicCdaBenefit));
            this.Connect(this.CdaBenefitsDbcListView2);
        }

        private void CdaBenefitsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_QJKK2UVPCU";
            parameters.ShowFilterBar = false;
            parameters.SaveListState = false;
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(EHR_RUS_QJKK2UVPCU.siaNameEHR));
            fetchAttributes.Add(new Path(EHR_RUS_QJKK2UVPCU.siaIdEHR));
            parameters.FetchAttributes = fetchAttributes;
            // The direct cast throws if the list returns an object of another type; a null return
            // passes the cast and means nothing is added.
            EHR_RUS_QJKK2UVPCU obj = (EHR_RUS_QJKK2UVPCU)OpenListProcess.OpenListModal(parameters);
            if (obj != null)
            {
                // Unlike the clone-and-merge add handlers, no clone is used here: the new child
                // goes straight into the section's CdaBenefit collection, and only after a record
                // has been picked.
                var cdaBenefit = this.CdaSectionBenefits.CdaBenefit.AddNewChild() as CDA_BENEFIT;
                cdaBenefit.EhrRusQjkk2uvpcu = obj;
                // Same order as the other handlers: mark dirty first, then refresh after the data
                // has changed.
                this.SetDirty();
                this.RefreshData();
            }
        }
    }
}
