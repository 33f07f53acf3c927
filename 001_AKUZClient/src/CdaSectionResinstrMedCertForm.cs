/*
 * Binds the fields of a CDA_SECTION_RESINSTR_MED_CERT entity to editor controls.
 * CustomInitControls gives each control a data path on that entity and then registers it with
 * Connect, one control after another.
 */
namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for CdaSectionResinstrMedCertForm.
    /// </summary>
    public partial class CdaSectionResinstrMedCertForm : AKUZDataForm
    {
        #region "Data Properties"
        /// <summary>
        /// Casts whatever DataObjectAtPath holds, so a different type there throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT CdaSectionResinstrMedCert
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT)this.DataObjectAtPath;
            }
        }
        #endregion

        public CdaSectionResinstrMedCertForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRusQbreemvdruVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.sipEhrRusQbreemvdru);
            Connect(this.EhrRusQbreemvdruVCLibLinkBox);
            this.ResearchTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.siaResearchTime);
            Connect(this.ResearchTimeVCLibDateBox);
            // Both date boxes take the same siaResearchTime path. Per the designer settings, the
            // first edits the date in short format and this one edits the time as HH:mm with its
            // button hidden, so one value is split across two controls.
            this.ResTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.siaResearchTime);
            Connect(this.ResTimeVcLibDateBox);
            this.ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.siaConclusion);
            Connect(this.ConclusionDbcTextBox);
            this.ReferenceDocLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.siaReferenceDocLink);
            Connect(this.ReferenceDocLinkDbcTextBox);
            this.ReferenceDocExtensionLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINSTR_MED_CERT.siaReferenceDocExtensionLink);
            Connect(this.ReferenceDocExtensionLinkDbcTextBox);
		}
    }
}
