using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class IncludePalliativeRegistryDataFormAction : DataFormAction
    {
        /// <summary>
        /// Midnight of today on the local machine clock. It is read directly rather than through
        /// Manager.GetCurrentDateTime, so it may come from a different clock.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        public static string Name
        {
            get
            {
                return "Включить в регистр";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Паллиативная медпомощь";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }

        /// <summary>
        /// Makes a referral to the palliative registry for the patient of the diary's case and opens it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.PATIENT patient = (DataObject as AKUZ.Entities.EVENT_BASE)?.AmbulanceCard?.Patient;
            if (patient != null)
                OpenReferral(patient, Context);
        }

        /// <summary>
        /// The visit form's referral to the palliative registry (DoctorInspectCardFormNew): a new referral of the
        /// patient (PALLIATIVE_REGISTRY_MANIPULATION.TryGetInstance, else its message) with the patient's data,
        /// opened modal; its form's OK stores it.
        /// </summary>
        internal static void OpenReferral(AKUZ.Entities.PATIENT patient, string context)
        {
            AKUZ.Entities.PALLIATIVE_REGISTRY_MANIPULATION referral;
            string message;
            if (!AKUZ.Entities.PALLIATIVE_REGISTRY_MANIPULATION.TryGetInstance(patient, out referral, out message, null))
            {
                System.Windows.Forms.MessageBox.Show(message, "Не удалось создать направление", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            referral.Patient = patient;
            referral.Registration = patient.Registration;
            referral.LastName.Value = patient.LastName.Value;
            referral.FirstName.Value = patient.FirstName.Value;
            referral.FatherName.Value = patient.FatherName.Value;
            referral.Birthday.Value = patient.Birthday.Value;
            PriteTra.Processes.UI.OpenFormProcess.Run(referral, true, context);
        }
    }
}
