/*
 * Edits an emergency call event: its date is bound directly, and its linked emergency ambulance
 * record is created, opened or removed through two buttons. The add button works on a clone of the
 * event, prefilling a new ambulance record from the patient on the ambulance card when none
 * exists, opens it in a form, and merges the clone back only if the form returns a record.
 * GetRequiredAttributes asks for the patient fields that this prefill reads, and RefreshData shows
 * a check image and enables delete whenever a record is linked.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class EmergencyCallEventForm : AKUZDataForm
    {
        private EMERGENCY_CALL_EVENT EmergencyCallEvent { get { return (EMERGENCY_CALL_EVENT)DataObjectAtPath; } }

        public EmergencyCallEventForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EventDateVCLibDateBox.SetDataPath(EVENT_BASE.siaEventDate);
            Connect(EventDateVCLibDateBox);
        }

        /// <summary>
        /// Extends the base list with the ambulance link and each patient attribute read by
        /// EmergencyAmbulanceButton_Click, so they are requested along with the event.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);
            paths.Add(EMERGENCY_CALL_EVENT.silEmergencyAmbulance);
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaSerial));
            paths.Add(
                new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

            return paths;
        }

        public override void RefreshData()
        {
            // The check image marks that a linked record exists; without one the button shows no
            // image.
            EmergencyAmbulanceButton.Image = EmergencyCallEvent.EmergencyAmbulance != null
                ? Properties.Resources.ok
                : null;

            DelEmergencyAmbulanceButton.Enabled = (EmergencyCallEvent.EmergencyAmbulance != null);

            base.RefreshData();
        }

        private void EmergencyAmbulanceButton_Click(object sender, EventArgs e)
        {
            // Edits go to a clone; in this method the live event is written only through MergeFrom
            // below.
            var cloneEvent = (EMERGENCY_CALL_EVENT)EmergencyCallEvent.Clone();

            EMERGENCY_AMBULANCE emergencyAmbulance;

            if (cloneEvent.EmergencyAmbulance != null)
            {
                emergencyAmbulance = cloneEvent.EmergencyAmbulance;
            }
            else
            {
                // With no linked record, a new instance is created in the clone's apartment and
                // filled from the card's patient.
                emergencyAmbulance = (EMERGENCY_AMBULANCE)cloneEvent.Apartment.GetInstance("AKUZ.EMERGENCY_AMBULANCE", true);
                emergencyAmbulance.LastName.Value = cloneEvent.AmbulanceCard.Patient.LastName.Value;
                emergencyAmbulance.FirstName.Value = cloneEvent.AmbulanceCard.Patient.FirstName.Value;
                emergencyAmbulance.PatronymicName.Value = cloneEvent.AmbulanceCard.Patient.FatherName.Value;
                emergencyAmbulance.Birthday.Value = cloneEvent.AmbulanceCard.Patient.Birthday.Value;
                // Sex is copied as the enum's code value, not as the enum object.
                emergencyAmbulance.Sex.Value = cloneEvent.AmbulanceCard.Patient.Sex.Code.Value;

                // Without an OMS policy the document stays unset; with one it becomes serial, a
                // space and number, so serial "AB" and number "123" give "AB 123".
                if (cloneEvent.AmbulanceCard.Patient.OmsPolicy != null)
                {
                    emergencyAmbulance.Document.Value = string.Format("{0} {1}", cloneEvent.AmbulanceCard.Patient.OmsPolicy.Serial.Value,
                                             cloneEvent.AmbulanceCard.Patient.OmsPolicy.Number.Value);
                }

                // Links the new record back to the cloned event.
                emergencyAmbulance.EmergencyCallEvent = cloneEvent;
            }

            // The result is cast with as, so any result that is not an EMERGENCY_AMBULANCE,
            // including null, leaves the event unchanged.
            emergencyAmbulance =
                OpenFormProcess.Run(emergencyAmbulance,
                                    true,
                                    "emergency_call",
                                    this,
                                    new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance)) as EMERGENCY_AMBULANCE;

            if (emergencyAmbulance != null)
            {
                cloneEvent.EmergencyAmbulance = emergencyAmbulance;
                // Overwrite mode copies the clone's values, the new link included, onto the live
                // event; SetDirty then marks the form changed and RefreshData updates both
                // buttons.
                EmergencyCallEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        private void DelEmergencyAmbulanceButton_Click(object sender, EventArgs e)
        {
            // Deletion asks for confirmation and only clears the link; RefreshData afterwards
            // removes the image and disables this button.
            if (EmergencyCallEvent.EmergencyAmbulance != null)
            {
                if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question) == DialogResult.OK)
                {
                    EmergencyCallEvent.EmergencyAmbulance = null;
                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}
