/*
 * Workspace action declared only through its static Name, Icon and GroupName "MainEHosp"; no
 * Action override exists here, so running it does what DataFormAction.Action does.
 */
using AKUZ.Common;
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
    public class OpenRehabEpicrisisDataFormAction : DataFormAction
    {
        /// <summary>
        /// Read from the kernel on each access.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// A literal, not derived from the type, so renaming the class leaves it as is.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenRehabEpicrisisDataFormAction";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEHosp";
        }
    }
}
