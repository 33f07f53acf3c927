/*
 * Static Name, GroupName and Icon are all this action declares besides a kernel-backed
 * CurrentDate; without an Action override it runs the inherited DataFormAction.Action.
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
using chg = VCLib.Client;

namespace AKUZ.Client
{
    public class DeleteRouteMapDataFormAction : DataFormAction
    {
        /// <summary>
        /// Each read goes to the kernel; the value is not stored.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// Hard-coded string rather than taken from the type, so a class rename leaves it
        /// unchanged.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "DeleteRouteMapDataFormAction";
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

    }
}
