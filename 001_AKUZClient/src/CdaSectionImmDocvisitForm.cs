/*
 * Edits a CDA_SECTION_IMM_DOCVISIT by listing its child CDA_IMM_DOCVISIT records in two columns
 * and letting the user edit one on double-click. CustomInitControls binds the list to the
 * section's collection. The double-click handler edits a copy in a separate form, merges accepted
 * changes into the original record, marks the form dirty and refreshes.
 */
#region Using

using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования CDA CDA_SECTION_IMM_DOCVISITs
    /// </summary>
    public partial class CdaSectionImmDocvisitForm : AKUZDataForm
    {
        #region Fields and properties

        /// <summary>
        /// Текущий объект
        /// </summary>
        private CDA_SECTION_IMM_DOCVISIT CdaSectionImmDocvisit
        {
            get { return (CDA_SECTION_IMM_DOCVISIT)DataObjectAtPath; }
        }

        #endregion Fields and properties

        #region Methods

        /// <summary>
        /// Конструктор для дизайнера форм
        /// </summary>
        public CdaSectionImmDocvisitForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaImmDocvisitsDbcListView.SetDataPath(CDA_SECTION_IMM_DOCVISIT.sicCdaImmDocvisits);
            // The columns, in designer order, show the name of the linked EHR_RUS_UIJCGBK4MD
            // record via the plain link and via the result link.
            CdaImmDocvisitsDbcListView.Attributes = new PathsList()
            {                
                new Path(CDA_IMM_DOCVISIT.sipEhrRusUijcgbk4md, EHR_RUS_UIJCGBK4MD.siaNameEHR),
                 new Path(CDA_IMM_DOCVISIT.sipEhrRusUijcgbk4mdResult, EHR_RUS_UIJCGBK4MD.siaNameEHR)
            };
            Connect(CdaImmDocvisitsDbcListView);
        }

        private void CdaImmDocvisitsDbcListView_DoubleClick(object sender, System.EventArgs e)
        {
            CDA_IMM_DOCVISIT oldCdaImmDocvisit = CdaImmDocvisitsDbcListView.SelectedObject as CDA_IMM_DOCVISIT;
            if (oldCdaImmDocvisit == null) return;

            // Editing a clone leaves the original record unchanged if the edit is not accepted.
            var cdaImmDocvisit = oldCdaImmDocvisit.Clone() as CDA_IMM_DOCVISIT;

            // If the result is null or not a CDA_IMM_DOCVISIT, the merge below is skipped.
            cdaImmDocvisit = OpenFormProcess.Run(cdaImmDocvisit, true, null, this, null) as CDA_IMM_DOCVISIT;

            if (cdaImmDocvisit != null)
            {
                // Merging into the existing instance keeps the object already held in the
                // collection instead of replacing it.
                oldCdaImmDocvisit.MergeFrom(cdaImmDocvisit);

                // The form is marked changed before the list is redrawn with the merged values.
                SetDirty();

                RefreshData();
            }
        }

        #endregion
    }
}
