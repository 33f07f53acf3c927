/*
 * Describes a workspace action by its static Name, GroupName and Icon; with no Action override of
 * its own, invoking it runs whatever DataFormAction.Action does.
 */
using EHR.Entities;
using EHR.Client;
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
using AKUZ.Common;
using AKUZ.Entities;
using Exp = VCLib.Common.Expressions;

namespace AKUZ.Client
{
    public class CreateEntryExBaseDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// A fixed literal equal to the class name; it stays the same if the class is renamed.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "CreateEntryExBaseDataFormAction";
        }

        /// <summary>
        /// Returns the literal group string, read anew on each call.
        /// </summary>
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
