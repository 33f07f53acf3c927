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
    /// Polyclinic examination action; it shares the "MainEvan" group with
    /// MedicalExaminationDataFormAction.
    /// </summary>
    public class MedicalExaminationInPolyclinicDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Each read resolves chg.ec again and calls iin(); nothing is cached between reads.
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }


        /// <summary>
        /// Identifier string equal to the class name; keep the two in step when renaming.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MedicalExaminationInPolyclinicDataFormAction";
        }

        /// <summary>
        /// Group strings are matched exactly, so "MainEvan" here must match the other actions that
        /// share this group.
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

    }
}
