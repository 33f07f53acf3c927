/*
 * Shows the procedures list of the form's bound data object: CustomInitControls points the
 * designer-built list view at that object's sicCdaProcedureAkeneos member, then connects it to the
 * form.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.EntityControls;

namespace AKUZ.Client
{
    public partial class CdaProcedureNewbornRenmezoForm : AKUZDataForm
    {
        public CdaProcedureNewbornRenmezoForm()
        {
            InitializeComponent();
        }

        #region data objects

        /// <summary>
        /// The cast yields null when DataObjectAtPath is null and throws if it holds another type.
        /// </summary>
        private Entities.CDA_PROCEDURE_NEWBORN_RENMEZO CdaProcedureNewbornRenmezo
        {
            get
            {
                return (Entities.CDA_PROCEDURE_NEWBORN_RENMEZO)DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            // The data path is set before Connect, so the view already carries its binding when
            // connected.
            CdaProcedureAkeneosVcLibListView.SetDataPath(new Path(Entities.CDA_PROCEDURE_NEWBORN_RENMEZO.sicCdaProcedureAkeneos));
            Connect(CdaProcedureAkeneosVcLibListView);
        }

        #endregion
    }
}
