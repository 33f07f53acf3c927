using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Rehabilitation card action: its name (that of its class); it uses date-time only.
    /// </summary>
    public class OpenRehabilitationCardDataFormAction : DataFormAction
    {
        public static string Name { get; } = GetFromType(typeof(OpenRehabilitationCardDataFormAction));

        public static string GroupName
        {
            // Shares the exact "MainEFtd" string with the entry actions.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEFtd";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Comes from iin(), resolved per read.
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }

        /// <summary>
        /// Opens the rehabilitation card of the ARM's event (a new one when it has none) and reads the diary again.
        /// </summary>
        public override void Action()
        {
            if (MainAction.OpenRehabilitationCard((AKUZ.Entities.EVENT_BASE)DataObject) != null)
                RefreshData();
        }
    }
}
