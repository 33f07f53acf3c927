/*
 * Shows the laboratory research records of a CDA_SECTION_RESLAB_MED_CERT entity in a single list
 * view. The designer sets that view to details mode with full-row selection and lets it open
 * objects.
 */
using System.Windows.Forms;

using PriteTra.Data;
using PriteTra.Client;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for CdaSectionReslabMedCertForm.
    /// </summary>
    public partial class CdaSectionReslabMedCertForm : AKUZDataForm
    {
        #region "Data Properties"
        private AKUZ.Entities.CDA_SECTION_RESLAB_MED_CERT CdaSectionReslabMedCert
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_RESLAB_MED_CERT)this.DataObjectAtPath;
            }
        }
        #endregion
		
        public CdaSectionReslabMedCertForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The collection attribute is passed wrapped in a PriteTra.Expression.Path rather than
            // as the bare field, and only then is the list registered with Connect.
            this.CdaLaboratoryResearchMedCertsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_RESLAB_MED_CERT.sicCdaLaboratoryResearchMedCerts));
            Connect(this.CdaLaboratoryResearchMedCertsDbcListView2);
		}
    }
}
