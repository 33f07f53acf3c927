/*
 * Workspace action exposing only a static Icon and Name besides a kernel-backed CurrentDate; it
 * declares no Action, so running it does what DataFormAction.Action does.
 */
using AKUZ.Entities;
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
using EHR.Entities;
using chg = VCLib.Client;

namespace AKUZ.Client
{
    public class SetPregnancyStandartDataFormAction : DataFormAction
    {
        /// <summary>
        /// Read from the kernel each time.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// A literal keeping the class's own spelling, unchanged by a rename.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "SetPregnancyStandartDataFormAction";
        }
    }
}
