/*
 * Shows the surgical operations held by the form's CDA_ONKO_SECTION_SUR object as a two-column
 * list. The designer creates the list view and its columns, and CustomInitControls then binds the
 * view to the operations collection and chooses what each row displays.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    //===============================================================================
    /// <summary>
    /// Показывает результаты операций - CDA_ONKO_SUR_OPERATION
    /// </summary>
    public partial class CdaOnkoSectionSurForm : AKUZDataForm
    {
        //==========================================================
        CDA_ONKO_SECTION_SUR CdaOnkoSectionSur
        {
            get
            {
                // Explicit cast: a data object of another type throws InvalidCastException, while
                // null passes through as null.
                return (CDA_ONKO_SECTION_SUR)DataObjectAtPath;
            }
        }
        //==========================================================
        public CdaOnkoSectionSurForm()
        {
            InitializeComponent();
        }
        //==========================================================
        protected override void CustomInitControls()
        {
            CdaOnkoSurOperationsVcLibListView.SetDataPath(new Path(CDA_ONKO_SECTION_SUR.sicCdaOnkoSurOperations));
            // Each row shows the linked EHR_RUS_5P7QT9V2NB entry's siaNameEHR and then the
            // operation date, in the same order as the designer's name and date columns.
            CdaOnkoSurOperationsVcLibListView.Attributes = new PathsList(
                new Path(CDA_ONKO_SUR_OPERATION.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR),
                new Path(CDA_ONKO_SUR_OPERATION.siaOperationDateTime));
            Connect(CdaOnkoSurOperationsVcLibListView);
        }
    }
    //===============================================================================
}
