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
    /// Treatment appointment action grouped through VPCategory.
    /// </summary>
    public class OpenTreatmentAppointmentDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // Re-read per access.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// Identifier equal to the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenTreatmentAppointmentDataFormAction";
        }

        /// <summary>
        /// Uses the shared constant, so its group moves together with the other appointment
        /// actions.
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
        /// Makes treatment appointments (CommercialRecipeFormMass, context "NewAppointment") on a copy of the post's
        /// examination of today in the diary's episode, as the examination form's «Назначение лечения» does for an
        /// outpatient event; the diary is read again when the form says it stored something.
        /// </summary>
        public override void Action()
        {
            base.Action();
            var examination = TodayExamination(CurrentDate);
            OpenTreatmentAppointments(examination);
        }
    }
}
