/*
 * Edits one CDA_MSE_REFERRAL_LINKDOCS_DOC record. CustomInitControls binds five controls to static
 * path members of the entity and connects each one, and Caption gives the form a fixed title. The
 * designer makes the ID text box read-only and anchors the multi-line result box on all four
 * sides, so it grows with the form.
 */
using System.Windows.Forms;

using VCLib.Expressions;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaMseReferralLinkdocsDocForm : AKUZDataForm
    {
        /// <summary>
        /// Throws InvalidCastException when the bound object is of another type, and returns null
        /// when no object is bound.
        /// </summary>
        private CDA_MSE_REFERRAL_LINKDOCS_DOC CdaMseReferralLinkdocsDoc { get { return (CDA_MSE_REFERRAL_LINKDOCS_DOC)this.DataObjectAtPath; } }


        public CdaMseReferralLinkdocsDocForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_LINKDOCS_DOC.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);

            DocumentNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_LINKDOCS_DOC.siaDocumentName);
            this.Connect(DocumentNameDbcTextBox);

            DocumentResultDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_LINKDOCS_DOC.siaDocumentResult);
            this.Connect(DocumentResultDbcTextBox);

            DocumentIssueDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_LINKDOCS_DOC.siaDocumentIssueDate);
            this.Connect(DocumentIssueDateVCLibDateBox);

            EmdrIDDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_LINKDOCS_DOC.siaEmdrID);
            this.Connect(EmdrIDDbcTextBox);
        }

        


        #region AKUZForm implementation

        public override string Caption
        {
            get { return "Связанный документ"; }
        }

        #endregion
    }
}
