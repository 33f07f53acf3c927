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
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using PHARM.Entities;
using AKUZ.Client.Attaching;
using VMP.Client;
using STOR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Recipe appointment action grouped through the shared VPCategory constant.
    /// </summary>
    public class OpenRecipeAppointmentDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // The date is fetched from the kernel per read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// Must keep matching the class name.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenRecipeAppointmentDataFormAction";
        }

        /// <summary>
        /// Shares VPCategory with the treatment, vaccination and med-doc appointment actions; one
        /// edit regroups all of them.
        /// </summary>
        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ActionGroupNames.VPCategory;
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

    }
}
