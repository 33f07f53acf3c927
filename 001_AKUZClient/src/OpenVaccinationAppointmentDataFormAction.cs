using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Vaccination appointment action, in the same VPCategory group.
    /// </summary>
    public class OpenVaccinationAppointmentDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // The kernel lookup runs on every read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// Must match the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenVaccinationAppointmentDataFormAction";
        }

        /// <summary>
        /// Shared constant; editing it regroups all the appointment actions together.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ActionGroupNames.VPCategory;
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Opens the vaccinations of the patient's card (VaccinationClientModule, context "Vaccination") for the post's
        /// examination of today in the diary's episode, as the doctor's card form's «Назначение вакцинаций» does: on a
        /// copy, kept when the vaccinations give a result (SetDirty).
        /// </summary>
        public override void Action()
        {
            base.Action();
            var examination = TodayExamination(CurrentDate);
            var copy = (MEDICAL_EXAMINATION)examination.Clone();
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(copy.AmbulanceEvent.AmbulanceCard, true, "Vaccination", Pattern);
            process.SetParameterValue("medical_examination", copy);
            process.SetParameterValue("ambulance_event", copy.AmbulanceEvent);
            if (process.Run()[process] != null)
            {
                examination.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }

    }
}
