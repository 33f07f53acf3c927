/*
 * Edits a patient identity document record: CustomInitControls binds six input controls to
 * attributes of the CDA_PATIENT_DOCUMENT object the form shows, one data path per control, and
 * registers each control with the form. The layout and the controls themselves come from
 * InitializeComponent.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.DataAccess.Common;
using PriteTra.DataAccess.Expressions;
using PriteTra.DataAccess.Expressions.Common;
using PriteTra.DataAccess.ObjectModel;
using PriteTra.Expression;
using PriteTra.ExtensibilityHelpers.Interface;
using PriteTra.Report;
using PriteTra.SdProcessingHelperClasses;
using PriteTra.SdProcessingHelperClasses.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.WinFormsHelpers;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDispPatientDocumentForm : AKUZDataForm
	{
        /// <summary>
        /// Экземпляр просматриваемого объекта
        /// </summary>
        private CDA_PATIENT_DOCUMENT CdaDispPatientDocument
        {
            // This is a direct cast, so a bound object of any other type throws
            // InvalidCastException, while null passes through as null.
            get { return ((CDA_PATIENT_DOCUMENT)DataObjectAtPath); }
        }

        /// <summary>
		/// Конструктор формы
		/// </summary>
		public CdaDispPatientDocumentForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Each control gets its data path before Connect registers it. The document type uses a
        /// link box, the issue date a date box, and the other four fields plain text boxes.
        /// </summary>
        protected override void CustomInitControls()
        {
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(CDA_PATIENT_DOCUMENT.sipIdentityCardTypeId);
            this.Connect(IdentityCardTypeIdVCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(CDA_PATIENT_DOCUMENT.siaSeries);
            this.Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(CDA_PATIENT_DOCUMENT.siaNumber);
            this.Connect(NumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(CDA_PATIENT_DOCUMENT.siaIssueOrgName);
            this.Connect(IssueOrgNameDbcTextBox);

            IssueOrgCodeDbcTextBox.SetDataPath(CDA_PATIENT_DOCUMENT.siaIssueOrgCode);
            this.Connect(IssueOrgCodeDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_PATIENT_DOCUMENT.siaIssueDate);
            this.Connect(IssueDateVCLibDateBox);
        }
	}
}
