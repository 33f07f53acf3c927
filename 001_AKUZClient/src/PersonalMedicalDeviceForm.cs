/*
 * Edits a personal medical device record and runs named VCLib processes that register, detach,
 * search and test it on the platform. CustomInitControls binds each control to a data path. Device
 * fields connect to the form itself, while the device type and model name boxes connect through
 * the model link box, so they show fields of the linked model. The register and search buttons
 * pass an Emulate flag that is true while Ctrl is held. RefreshData relabels the registration
 * button from the ResourceID state.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms;

namespace AKUZ.Client
{
    public partial class PersonalMedicalDeviceForm : AKUZDataForm
    {
        /// <summary>
        /// A plain cast, so binding the form to any other non-null object type throws
        /// InvalidCastException.
        /// </summary>
        private PERSONAL_MEDICAL_DEVICE PersonalMedicalDevice => (PERSONAL_MEDICAL_DEVICE)DataObjectAtPath;


        public PersonalMedicalDeviceForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            LpuMainVCLibLinkBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);
            PersonalMedicalDeviceModelVCLibLinkBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.sipPersonalMedicalDeviceModel);
            this.Connect(PersonalMedicalDeviceModelVCLibLinkBox);

            // These paths start at the model, not the device, because the two boxes are connected
            // to the model link box rather than to the form.
            DeviceTypeDbcComboBoxTbl.SetDataPath(new Path(PERSONAL_MEDICAL_DEVICE_MODEL.sichDeviceType));
            PersonalMedicalDeviceModelVCLibLinkBox.Connect(DeviceTypeDbcComboBoxTbl);

            DeviceNameDbcTextBox.SetDataPath(new Path(PERSONAL_MEDICAL_DEVICE_MODEL.siaName));
            PersonalMedicalDeviceModelVCLibLinkBox.Connect(DeviceNameDbcTextBox);

            SerialNumberDbcTextBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaSerialNumber);
            this.Connect(SerialNumberDbcTextBox);
            WriteOffDateVCLibDateBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaWriteOffDate);
            this.Connect(WriteOffDateVCLibDateBox);
            DevEUIDbcTextBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaDevEUI);
            this.Connect(DevEUIDbcTextBox);
            IMEIDbcTextBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaIMEI);
            this.Connect(IMEIDbcTextBox);
            SIMDbcTextBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaSIM);
            this.Connect(SIMDbcTextBox);
            ResourceIddbcTextBox.SetDataPath(PERSONAL_MEDICAL_DEVICE.siaResourceID);
            this.Connect(ResourceIddbcTextBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // An empty ResourceID offers registration; any other value offers detaching the device
            // from the MO.
            registartionButton.Text = PersonalMedicalDevice.ResourceID.IsEmpty ? "Регистрация устройства на Платформе ПМП" : "Открепление устройства от МО";
        }

        private void registartionButton_Click(object sender, EventArgs e)
        {
            // No request is sent when DoSave returns false.
            if (DoSave())
            {
                VCLib.Common.Process process;

                // Registering passes the whole device; unregistering passes GetTheSame limited to
                // the ResourceID path.
                if (PersonalMedicalDevice.ResourceID.IsEmpty)
                    process = new VCLib.Common.Process("DeviceRegisterRequest", PersonalMedicalDevice);
                else
                    process = new VCLib.Common.Process("DeviceUnregisterRequest", PersonalMedicalDevice.GetTheSame(new PathsCollection((Step)PERSONAL_MEDICAL_DEVICE.siaResourceID), null));

                // Ctrl held at click time sets Emulate to true.
                process.SetParameterValue("Emulate", Control.ModifierKeys.HasFlag(Keys.Control));
                process.Run();

                DoRefresh();
            }
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            var process = new VCLib.Common.Process("DeviceSearchRequest", PersonalMedicalDevice.GetTheSame(new PathsCollection((Step)PERSONAL_MEDICAL_DEVICE.siaSerialNumber), null));
            process.SetParameterValue("Emulate", Control.ModifierKeys.HasFlag(Keys.Control));
            // The result is read by using the process as the key; a missing or non-device result
            // gives null and leaves the form as it was.
            var device = process.Run()[process] as PERSONAL_MEDICAL_DEVICE;

            if (device != null)
            {
                // Fields from the found device overwrite the current object's values.
                PersonalMedicalDevice.MergeFrom(device, MergeOverwriteMode.Overwrite, null);
                // RefreshData also updates the button text for the merged ResourceID.
                RefreshData();
                // Only marks the form as modified; nothing is saved here.
                SetDirty();
            }
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            // Runs on the current object without saving first, and the result is not used.
            var process = new VCLib.Common.Process("DeviceTestRequest", PersonalMedicalDevice);
            process.Run();
        }
    }
}
