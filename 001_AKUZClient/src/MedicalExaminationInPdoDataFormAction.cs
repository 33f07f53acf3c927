using EHR.Entities;
using PHARM.Entities;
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
using Exp = VCLib.Common.Expressions;


namespace AKUZ.Client
{
    /// <summary>
    /// Examination action with its own Name but no role check; it uses only the current date and
    /// date-time.
    /// </summary>
    public class MedicalExaminationInPdoDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Uses iin() rather than iio(); CurrentDate and this property come from different calls on
        /// the same service.
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }


        /// <summary>
        /// Must stay equal to the class name for lookups by identifier to keep matching it.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MedicalExaminationInPdoDataFormAction";
        }

        /// <summary>
        /// "MainEvac" differs from "MainEvan" by one letter, so this action lands in a different
        /// group from the other examination actions.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEvac";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Writes a new admission examination of the ARM's event by the ARM's post on the ARM's date (its type as
        /// ArmExtension.GetMedicalExaminationType gives the admission's) and opens it in the ARM's context, as
        /// MedicalExaminationDataFormAction does in the division; the examination the form gives back is stored and the
        /// diary read again.
        /// </summary>
        public override void Action()
        {
            AddWardExamination(null, false, CurrentDate, CurrentDateTime);
        }
    }
}
