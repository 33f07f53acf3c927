/*
 * Workspace action that declares its static Name, GroupName and Icon; it overrides no Action, so
 * invoking it runs the inherited DataFormAction.Action.
 */
using AKUZ.Common;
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
    public class RestoreExaminationBaseDataFormAction : DataFormAction
    {
        /// <summary>
        /// Each access asks the kernel again; the value is not stored.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// Literal copy of the class name; renaming the class does not update it.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "RestoreExaminationBaseDataFormAction";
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
