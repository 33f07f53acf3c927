/*
 * Workspace action described by its static Name, GroupName and Icon alone; no Action override is
 * declared, so running it does what DataFormAction.Action does.
 */
using AKUZ.Entities;
using EHR.Entities;
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using Exp = VCLib.Common.Expressions;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class ExaminationBasePrepareDataFormAction : DataFormAction
    {
        /// <summary>
        /// Fetched from the kernel on every read, never cached here.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// A literal copy of the class name, unaffected by renaming the class.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "ExaminationBasePrepareDataFormAction";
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
