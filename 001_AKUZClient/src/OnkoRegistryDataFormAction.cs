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
    /// Oncology registry action; it is the only one grouped under "MainOnko".
    /// </summary>
    public class OnkoRegistryDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Date and time from iin(); a separate call from CurrentDate's iio().
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }

        /// <summary>
        /// True only when qom() returns exactly Roles.ihi.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }

        /// <summary>
        /// Identifier matching the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OnkoRegistryDataFormAction";
        }

        /// <summary>
        /// "MainOnko" is used by this action alone in this folder, so it forms a group by itself.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainOnko";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }
    }
}
