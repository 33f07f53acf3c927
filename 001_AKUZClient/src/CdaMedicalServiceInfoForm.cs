/*
 * Binds the medical-service editor's four controls to CDA_MEDICAL_SERVICE_INFO: one link box, one
 * comment text box and two date boxes. The second date box is set in InitializeComponent to take
 * time-only input shown as HH:mm.
 */
using System.Xml.Serialization;
using PriteTra.Common.Data.Persistent;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Visuals;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Diagnostics.Configuration;
using static PriteTra.Expression.Query;

namespace AKUZ.Client
{
    public partial class CdaMedicalServiceInfoForm : AKUZDataForm
    {
        public CdaMedicalServiceInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_MEDICAL_SERVICE_INFO.sipEhrRus5p7qt9v2nb);
            this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            this.CommentDbcTextBox.SetDataPath(CDA_MEDICAL_SERVICE_INFO.siaComment);
            this.Connect(CommentDbcTextBox);
            this.ServiceDateVCLibDateBox.SetDataPath(CDA_MEDICAL_SERVICE_INFO.siaServiceDate);
            this.Connect(ServiceDateVCLibDateBox);
            // The service time uses the same VCLibDateBox type as the date. Only its settings in
            // InitializeComponent set it apart: the Time input format, the HH:mm display and the
            // hidden button.
            this.ServiceTimeVCLibDateBox.SetDataPath(CDA_MEDICAL_SERVICE_INFO.siaServiceTime);
            this.Connect(ServiceTimeVCLibDateBox);
        }

        /// <summary>
        /// The cast passes null through unchanged and throws InvalidCastException for any other
        /// entity type.
        /// </summary>
        private CDA_MEDICAL_SERVICE_INFO CdaMedicalServiceInfo { get { return (CDA_MEDICAL_SERVICE_INFO)this.DataObjectAtPath; } }
    }
}
