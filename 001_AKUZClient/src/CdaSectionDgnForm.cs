/*
 * Binds a diagnosis list view to the diagnosis collection of the section at the form's data path
 * and handles adding and opening entries. Both handlers edit through Clone and MergeFrom. Adding
 * clones the whole section and appends a new CDA_DGN with a paired clarification, while opening
 * clones only the selected diagnosis. In each case a non-null result from the modal form process
 * triggers the merge, SetDirty and RefreshData; a null result leaves all three uncalled.
 */
namespace AKUZ.Client
{
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    /// <summary>
    /// Предоставляет форму для секции "Диагностика" CDA-документа.
    /// </summary>
    public partial class CdaSectionDgnForm : AKUZDataForm
    {
        private CDA_SECTION_DGN CdaSectionDgn
        {
            get
            {
                return this.DataObjectAtPath as CDA_SECTION_DGN;
            }
        }

        /// <summary>
        /// Создает новый экземпляр формы "CdaSectionDgnForm" для объекта "CDA_SECTION_DGN" класса "CDA_SECTION_DGN".
        /// </summary>
        public CdaSectionDgnForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Выполняет инициализацию контролов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CdaDgnsDbcListView2.SetDataPath(new Path(CDA_SECTION_DGN.sicCdaDgns));
            this.Connect(this.CdaDgnsDbcListView2);
        }

        private void CdaDgnsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            CDA_SECTION_DGN clone = this.CdaSectionDgn.Clone() as CDA_SECTION_DGN;
            CDA_DGN newObject = clone.CdaDgns.AddNewChild() as CDA_DGN;
            // The clarification comes from the clone's Apartment and is linked in both directions
            // before the form opens, so the edit form gets a diagnosis that already has its
            // clarification.
            CDA_DGN_CLARIFICATION cdaDgnClarification = clone.Apartment.GetInstance("AKUZ.CDA_DGN_CLARIFICATION", true) as CDA_DGN_CLARIFICATION;
            newObject.CdaDgnClarification = cdaDgnClarification;
            cdaDgnClarification.CdaDgn = newObject;
            var result = OpenFormProcess.Run(newObject, true, null, this) as CDA_DGN;
            if (result != null)
            {
                this.CdaSectionDgn.MergeFrom(clone);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void CdaDgnsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // Reads the list's selected row; only that object, not the whole section, is cloned
            // and later merged.
            var cdaClone = this.CdaDgnsDbcListView2.SelectedObject as CDA_DGN;
            CDA_DGN clone = cdaClone.Clone() as CDA_DGN;
            var result = OpenFormProcess.Run(clone, true, null, this) as CDA_DGN;
            if (result != null)
            {
                cdaClone.MergeFrom(clone);
                this.SetDirty();
                this.RefreshData();
            }
        }

    }
}
