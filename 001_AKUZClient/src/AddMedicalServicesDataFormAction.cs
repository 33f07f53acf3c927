/*
 * Workspace action that looks up today's examination of the workspace post in the patient's
 * examination data and opens it in the add-medical-services form, then saves the returned
 * examination and refreshes. Each step returns early on null, so nothing is saved unless the data,
 * the examination and the form's result are all present.
 */
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class AddMedicalServicesDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "AddMedicalServicesDataFormAction";
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEFtd";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Opens today's examination of the ARM's post in the ARM's examination data (ArmExtension.GetLastTodayExamination)
        /// in the context in which PolyclinicARMsClientModule gives it AddMedicalServicesForm, stores what the form gives
        /// back and reads the diary again.
        /// </summary>
        public override void Action()
        {
            // CurrentMEData is preferred; the latest data of the event is looked up only when that
            // attribute is missing or of another type, and the direct cast throws if DataObject is
            // not an AMBULANCE_EVENT.
            AKUZ.Entities.MEDICAL_EXAMINATION_DATA data = GetArmAttribute("CurrentMEData") as AKUZ.Entities.MEDICAL_EXAMINATION_DATA
                ?? ArmExtension.GetLastMEData((AKUZ.Entities.AMBULANCE_EVENT)DataObject);
            if (data == null)
                return;
            AKUZ.Entities.MEDICAL_EXAMINATION examination = ArmExtension.GetLastTodayExamination(data, (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"), CurrentDate);
            if (examination == null)
                return;
            // The form's result replaces the examination; a null or non-MEDICAL_EXAMINATION result
            // stops before saving.
            examination = PriteTra.Processes.UI.OpenFormProcess.Run(examination, true, PolyclinicARMsClientModule.AddMedicalServices, Pattern) as AKUZ.Entities.MEDICAL_EXAMINATION;
            if (examination == null)
                return;
            // Saving comes before RefreshData, so the refresh runs after the examination is
            // stored.
            ArmExtension.ArmSave(examination, ArmExtension.ArmSaveMode.Merge);
            RefreshData();
        }
    }
}
