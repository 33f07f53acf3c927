/*
 * Binds a single text box to the contact attribute of a CDA_CONTACT_ROUTTODIAG record shown on a
 * form derived from AKUZDataForm.
 */
using System.Windows.Forms;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Data.DbObjectsManager;
using PriteTra.Common.Type;
using PriteTra.UI.ExternalDialogs;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.UI.DbLinks.Other;
using PriteTra.Reporting.Word.OfficeApp;
using VCLib.Client;
using VCLib.Expressions.Functions;
using VMP.Client;
using VMP.Entities;
using VMP.CommonDesign;
using VMP.CommonDesign.Helpers;
using VMP.CommonDesign.Log.ProgressDialog;
using VMP.CommonDesign.Log.Appenders.Tabular;
using VMP.CommonDesign.Log.Provider;
using AKUZ.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
    public partial class CdaContactRouttodiagForm : AKUZDataForm
    {
        public CdaContactRouttodiagForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the form's bound data object; the direct cast throws if the form holds an
        /// object of another type.
        /// </summary>
        CDA_CONTACT_ROUTTODIAG CdaContactRouttodiag { get { return (CDA_CONTACT_ROUTTODIAG)this.DataObjectAtPath; } }

        protected override void CustomInitControls()
        {     
            // Sets the attribute path the box edits, then registers the box with the form through
            // Connect.
            this.ContactDbcTextBox.SetDataPath(CDA_CONTACT_ROUTTODIAG.siaContact);
            Connect(this.ContactDbcTextBox);
        }
    }
}
