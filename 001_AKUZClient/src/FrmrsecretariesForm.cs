/*
 * Edits an FRMR_secretaries entity through a user control with three inputs: a text box for the
 * employee's SNILS, and two link boxes for the accreditation procedure and the identity document.
 * The constructor builds the layout, and the CustomInitControls override attaches each control to
 * its entity attribute.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Configured user control for <see cref = "AKUZ.Entities.FRMR_secretaries" /> object.
    /// </summary>
    public partial class FrmrsecretariesForm : AKUZDataForm
    {
        
        #region Constructors

        /// <summary>
        /// Insance constructor
        /// </summary>
        public FrmrsecretariesForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes all controls with objects
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is given its attribute path before it is passed to Connect, and all
            // three pairs keep that order.
            snilsDbcTextBox.SetDataPath(AKUZ.Entities.FRMR_secretaries.siasnils);
            Connect(snilsDbcTextBox);
            FrmrAccreditationProcedureVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_secretaries.sipFrmrAccreditationProcedure);
            Connect(FrmrAccreditationProcedureVCLibLinkBox);
            FrmrAccreditationDocumentVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMR_secretaries.silFrmrAccreditationDocument);
            Connect(FrmrAccreditationDocumentVCLibLinkBox);
        }

        #endregion
        
    }   // class FrmrsecretariesForm
    
}   // namespace AKUZ.Client
