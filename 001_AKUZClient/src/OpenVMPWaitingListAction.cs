/*
 * Workspace action described by its static Name, GroupName and Icon, plus private kernel-backed
 * date, date-time and role helpers; without an Action override it runs the inherited
 * DataFormAction.Action.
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
using VCLib.Expressions;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using VMP.Client;
using chg = VCLib.Client;
using Exp = VCLib.Common.Expressions;

namespace AKUZ.Client
{
    public class OpenVMPWaitingListAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }
        /// <summary>
        /// True when the kernel's role value equals Roles.ihi, computed on each read.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }
        /// <summary>
        /// A literal matching the class name, so a rename does not change it.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenVMPWaitingListAction";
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
