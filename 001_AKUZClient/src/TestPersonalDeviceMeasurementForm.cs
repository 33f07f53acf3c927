/*
 * Binds a panel to a patient-monitoring-program device link and runs a two-step test measurement
 * on it. CustomInitControls connects the device picker, the read-only measurement text and the two
 * read-only timestamps to fields of the link. RefreshData sets the start and finish buttons from
 * those fields. Picking a device copies its model, serial number and resource ID onto the link and
 * clears any earlier test. Start stamps a start time, and finish runs a "TestMeasurementRequest"
 * process and merges the returned link back in, while the picker's filter is rebuilt each time it
 * begins a selection.
 */
namespace AKUZ.Client
{
    using System;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using static PriteTra.ValidationContext;
    using VCLib.Common;
    using VCLib.Extensions.BaseObject;
    using static PriteTra.Common.BaseObjectExtensions;
    
    public partial class TestPersonalDeviceMeasurementForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the bound data object on every access, so each handler always sees the current
        /// object; a data object of another type makes the cast throw.
        /// </summary>
        private PATIENT_MONITORING_PROGRAM_DEVICE_LINK PatientMonitoringProgramDeviceLink
        {
            get
            {
                return (PATIENT_MONITORING_PROGRAM_DEVICE_LINK)DataObjectAtPath;
            }
        }

        public TestPersonalDeviceMeasurementForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.PersonalMedicalDeviceVCLibLinkBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice);
            // These three device attributes are loaded with the selection because
            // PersonalMedicalDeviceVCLibLinkBox_OnEdited copies model, serial number and resource
            // ID from the chosen device onto the link.
            this.PersonalMedicalDeviceVCLibLinkBox.FetchAttributes = new PathsCollection(
                PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel, 
                PERSONAL_MEDICAL_DEVICE.siaSerialNumber, PERSONAL_MEDICAL_DEVICE.siaResourceID
                );
            this.Connect(this.PersonalMedicalDeviceVCLibLinkBox);

            this.TestMeasurementDbcTextBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurement);
            this.Connect(this.TestMeasurementDbcTextBox);

            this.TestMeasurementStartDateTimeVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurementStartDateTime);
            this.Connect(this.TestMeasurementStartDateTimeVCLibDateBox);

            this.TestMeasurementDateTimeVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurementDateTime);
            this.Connect(this.TestMeasurementDateTimeVCLibDateBox);

            this.ValidationContext = new VCLibConfigValidationContext() { Context = "TestMeasurementCtx" };
        }

        public override void RefreshData()
        {
            // Start needs a device and either no start time yet or a result already present, so a
            // finished test can be restarted. Finish needs a device, a start time and no result.
            // Example: right after start, the start time is set and the measurement is empty, so
            // start turns off and finish turns on.
            this.startButton.Enabled = this.PatientMonitoringProgramDeviceLink.PersonalMedicalDevice != null
                && (this.PatientMonitoringProgramDeviceLink.TestMeasurementStartDateTime.IsNull
                    || !this.PatientMonitoringProgramDeviceLink.TestMeasurement.IsEmpty);
            this.finishButton.Enabled = this.PatientMonitoringProgramDeviceLink.PersonalMedicalDevice != null
                && !this.PatientMonitoringProgramDeviceLink.TestMeasurementStartDateTime.IsNull
                && this.PatientMonitoringProgramDeviceLink.TestMeasurement.IsEmpty;
            base.RefreshData();
        }

        /// <summary>
        /// The form's fetch adds the device type and the card LPU path reached through program,
        /// ambulance card and card LPU.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var fetchAttributes = base.GetRequiredAttributes(context);

            // DeviceType is read in PersonalMedicalDeviceVCLibLinkBox_OnSelecting to limit the
            // device list to this type.
            fetchAttributes.Add(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType);

            fetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

            return fetchAttributes;
        }

        private void PersonalMedicalDeviceVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A changed device makes any test already started, or its result, stale, so both are
            // cleared before the new device data is copied.
            this.PatientMonitoringProgramDeviceLink.TestMeasurementStartDateTime.IsNull = true;
            this.PatientMonitoringProgramDeviceLink.TestMeasurement.IsNull = true;
            
            var patientMonitoringProgramDeviceLink = this.PatientMonitoringProgramDeviceLink;
            if (patientMonitoringProgramDeviceLink.PersonalMedicalDevice != null)
            {
                patientMonitoringProgramDeviceLink.PersonalMedicalDeviceModel = patientMonitoringProgramDeviceLink.PersonalMedicalDevice.PersonalMedicalDeviceModel;
                patientMonitoringProgramDeviceLink.MedicalDeviceSerialNumber.Value = patientMonitoringProgramDeviceLink.PersonalMedicalDevice.SerialNumber.Value;
                patientMonitoringProgramDeviceLink.MedicalDeviceResourceID.Value = patientMonitoringProgramDeviceLink.PersonalMedicalDevice.ResourceID.Value;
            }
            else
            {
                // With no device chosen, the copied model, serial number and resource ID are
                // cleared too, so the link keeps nothing from the previous device.
                patientMonitoringProgramDeviceLink.PersonalMedicalDeviceModel = null;
                patientMonitoringProgramDeviceLink.MedicalDeviceSerialNumber.IsNull = true;
                patientMonitoringProgramDeviceLink.MedicalDeviceResourceID.IsNull = true;
            }
            this.RefreshData();
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // The start time is set two minutes before the configured current time. Clearing the
            // result puts the form in the started state, so RefreshData disables start and enables
            // finish.
            this.PatientMonitoringProgramDeviceLink.TestMeasurementStartDateTime.Value = LocalConfiguration.GetDateTime().AddMinutes(-2);
            this.PatientMonitoringProgramDeviceLink.TestMeasurement.IsNull = true;
            this.RefreshData();
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            // Only these paths are put into the copy of the link that is sent to the process.
            var sampleLoadingAttributes = new PathsCollection
            {
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurement,
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTestMeasurementStartDateTime,
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType,
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMedicalDeviceResourceID,
                new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu)
            };
            var requestProcess = new Process("TestMeasurementRequest", this.PatientMonitoringProgramDeviceLink.GetTheSame(sampleLoadingAttributes));
            // Emulate is true when the Control key is held down at the moment of the click.
            requestProcess.SetParameterValue("Emulate", System.Windows.Forms.Control.ModifierKeys.HasFlag(System.Windows.Forms.Keys.Control));
            PATIENT_MONITORING_PROGRAM_DEVICE_LINK resultValue = requestProcess.Run()[requestProcess] as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;
            // If the process returns no link, the form is left unchanged and finish stays enabled
            // for another try.
            if (resultValue != null)
            {    
                this.PatientMonitoringProgramDeviceLink.MergeFrom(resultValue);
                this.RefreshData();
            }
        }

        private void PersonalMedicalDeviceVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Limits choices to devices of the configured main LPU whose model has the link's
            // device type, plus a criterion on the resource ID against a null constant.
            var criteria = new Criteria
            {
                new Criterion(PERSONAL_MEDICAL_DEVICE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null)),
                new Criterion(new Path(PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType), new ConstOperand(this.PatientMonitoringProgramDeviceLink.DeviceType.Value)),
                new Criterion(PERSONAL_MEDICAL_DEVICE.siaResourceID, new ConstOperand((ConstOperand)null), true)
            };
            // The NOT EXISTS clause drops devices referenced by any link whose monitoring program
            // ends after now; OwnerQueryLevel 1 points the inner device ID at the device row of
            // the outer query.
            var criterionExists = new CriterionExists()
            {
                EntityName = "AKUZ.PATIENT_MONITORING_PROGRAM_DEVICE_LINK",
                Not = true,
                Condition = new Criteria
                    {
                        new Criterion(
                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice, PERSONAL_MEDICAL_DEVICE.siaPersonalMedicalDeviceID),
                            new Path(PERSONAL_MEDICAL_DEVICE.siaPersonalMedicalDeviceID) { OwnerQueryLevel = 1 }
                            ),
                        new Criterion(
                            new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.siaDateEnd),
                            new ConstOperand(LocalConfiguration.GetDateTime()),
                            CriterionOperator.Greater
                            )
                    }
            };
            criteria.Add(criterionExists);
            // The filter is rebuilt on each selection, so it uses the current time and device
            // type.
            PersonalMedicalDeviceVCLibLinkBox.HiddenFilter = criteria;
        }
    }
}
