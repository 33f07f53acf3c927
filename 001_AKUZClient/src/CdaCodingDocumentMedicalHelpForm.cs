/*
 * Binds this form's editing controls to the fields of a CDA_CODING_DOCUMENT_MEDICAL_HELP object: a
 * link box for the document kind, two date boxes for the issue and planned hospitalization dates,
 * and three list views for the main, concomitant and complication diagnoses. Each control takes
 * its data path from a static member of the entity class and is then handed to Connect, inherited
 * from AKUZDataForm.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.UI;    
    using Properties = AKUZ.Client.Properties;
    using VCLib.Common;

    using System.Windows.Forms;
        public partial class CdaCodingDocumentMedicalHelpForm : AKUZDataForm
    {
        #region DataObjectAtPath [static]
        /// <summary>
        /// Casts the base form's DataObjectAtPath to the entity type; a null object gives null, and
        /// an object of any other type throws InvalidCastException.
        /// </summary>
        private new CDA_CODING_DOCUMENT_MEDICAL_HELP CdaCodingDocumentMedicalHelp
        {
            get { return (CDA_CODING_DOCUMENT_MEDICAL_HELP)base.DataObjectAtPath; }
        }
        #endregion

        #region Конструкторы:
        public CdaCodingDocumentMedicalHelpForm() : base()
        {
            // Creates the controls that CustomInitControls later binds; their fields stay null
            // until this call returns.
            this.InitializeComponent();
        }
        #endregion

        #region Методы:

        #region protected override void CustomInitControls()
        /// <summary>
        /// Every control is bound in the same two steps, SetDataPath first and then Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region EhrRusSlm365VCLibLinkBox
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_CODING_DOCUMENT_MEDICAL_HELP.sipEhrRusSlm365);
            this.Connect(this.EhrRusSlm365VCLibLinkBox);
            #endregion
            #region DateDocVCLibDateBox
            this.DateDocVCLibDateBox.SetDataPath(CDA_CODING_DOCUMENT_MEDICAL_HELP.siaDateDoc);
            this.Connect(this.DateDocVCLibDateBox);
            #endregion
            #region DateHospitalVCLibDateBox
            this.DateHospitalVCLibDateBox.SetDataPath(CDA_CODING_DOCUMENT_MEDICAL_HELP.siaDateHospital);
            this.Connect(this.DateHospitalVCLibDateBox);
            #endregion
            #region CdaDgnNosologicalUnitMajorDiseasesDbcListView2
            // The three list views get their entity member wrapped in a new Path, while the link
            // box and date boxes above take the member directly.
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CODING_DOCUMENT_MEDICAL_HELP.sicCdaDgnNosologicalUnitMajorDiseases));
            this.Connect(this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2);
            #endregion
            #region CdaDgnNosologicalUnitComorbiditysDbcListView2
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CODING_DOCUMENT_MEDICAL_HELP.sicCdaDgnNosologicalUnitComorbiditys));
            this.Connect(this.CdaDgnNosologicalUnitComorbiditysDbcListView2);
            #endregion
            #region CdaDgnNosologicalUnitComplicationsDbcListView2
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CODING_DOCUMENT_MEDICAL_HELP.sicCdaDgnNosologicalUnitComplications));
            this.Connect(this.CdaDgnNosologicalUnitComplicationsDbcListView2);
            #endregion
        }
        #endregion

        #endregion
    }
}
