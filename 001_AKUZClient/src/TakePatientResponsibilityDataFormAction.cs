using AKUZ.Entities;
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
    /// Responsibility-taking action; it reads the date only and has no role check of its own.
    /// </summary>
    public class TakePatientResponsibilityDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // Kernel lookup repeated per read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// Shared image resource.
        /// </summary>
        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Equal to the class name; update both together.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "TakePatientResponsibilityDataFormAction";
        }
    }
}
