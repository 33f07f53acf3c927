/*
 * Edits one VIMIS_OKS_SURGICAL_TREATMENT record: CustomInitControls binds the designer-built date
 * box and multiline text box to one of its fields each, setting the control's data path first and
 * then passing it to Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Application;
using PriteTra.Hierarchical;

using VCLib.Entities;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Expressions;
using VCLib.Client;
using VCLib.Reporting;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class VimisOksSurgicalTreatmentForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the form's data object is of another type; a
        /// null data object yields null.
        /// </summary>
        private VIMIS_OKS_SURGICAL_TREATMENT VimisOksSurgicalTreatment { get { return (VIMIS_OKS_SURGICAL_TREATMENT)this.DataObjectAtPath; } }
        #region constructors

        public VimisOksSurgicalTreatmentForm()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region form event handlers

        protected override void CustomInitControls()
        {
            ExecutionDateTimeVCLibDateBox.SetDataPath( VIMIS_OKS_SURGICAL_TREATMENT.siaExecutionDateTime );
            this.Connect( ExecutionDateTimeVCLibDateBox );

            DoctorDescriptionDbcTextBox.SetDataPath( VIMIS_OKS_SURGICAL_TREATMENT.siaDoctorDescription );
            this.Connect( DoctorDescriptionDbcTextBox );
        }

        #endregion
    }
}
