/*
 * Workspace action exposing a static Icon and Name; it declares no GroupName or Action of its own,
 * so running it does what the inherited DataFormAction.Action does.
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
    public class FillPregnancyDataFormAction : DataFormAction
    {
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
        /// Fixed literal, not derived from the type, so it survives a class rename unchanged.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "FillPregnancyDataFormAction";
        }
    }
}
