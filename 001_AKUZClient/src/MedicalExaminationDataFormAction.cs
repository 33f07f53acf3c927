using System;
using System.Drawing;
using chg = VCLib.Client;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using System.Runtime.CompilerServices;
using VCLib.WinForms.Controls;
using VCLib.Interop;
using EHR.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using STOR.Entities;
using STOR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Menu action for examination records. Name, group and icon are static, so they can be read
    /// without an instance; the date, time and role values are re-read from the client kernel on
    /// each access.
    /// </summary>
    public class MedicalExaminationDataFormAction : DataFormAction
    {
        /// <summary>
        /// Resolves the chg.ec service on every read, so two reads in one operation can differ if
        /// the value changes in between.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }

        /// <summary>
        /// True only when the value returned by qom() equals Roles.ihi; any other value, including
        /// a default, gives false.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }

        /// <summary>
        /// Matches the class name exactly; renaming the class leaves this string unchanged unless
        /// it is edited too.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MedicalExaminationDataFormAction";
        }

        /// <summary>
        /// Actions returning the same group string are grouped together, so a one-character change
        /// moves this action into another group.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEvan";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Writes a new ward examination of the ARM's event by the ARM's post on the ARM's date, its type as the post's
        /// role gives it (ArmExtension.GetMedicalExaminationType), and opens it in the ARM's context with the parameters
        /// with which the diary opens an examination (DoctorDiaryHtmlViewAdapter); the examination the form gives back
        /// is stored and the diary read again. Built as the hospital builds a ward examination of an event
        /// (AppointmentInspectionsViewForm, DoctorHospitalClientModule).
        /// </summary>
        public override void Action()
        {
            AddWardExamination(GetArmAttribute("CurrentCard") as AKUZ.Entities.MOVEMENTS_DIVISION_CARD, IsTreatingDoctor, CurrentDate, CurrentDateTime);
        }
    }
}
