/*
 * Workspace action that creates a diagnostics result for the data form's ambulance event. It fills
 * in the result's event, card, post, division and posting date, then shows it in a form. The data
 * form is refreshed only when that form hands back a non-null result.
 */
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class AddDiagnosticsDataFormAction : DataFormAction
    {
        /// <summary>
        /// Read from the kernel on each access rather than cached; only its date part is used.
        /// </summary>
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

      
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "AddDiagnosticsDataFormAction";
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

        /// <summary>
        /// Adds a result of diagnostics (DIAGNOSTICS_RESULTS) to the case of the workspace by its post, filled in the
        /// result's form (DiagnosticsClientModule opens it without a context of its own); the form stores it.
        /// </summary>
        public override void Action()
        {
            // A data object of any other type, or none, makes the action return without creating
            // anything.
            var ambulanceEvent = DataObject as AMBULANCE_EVENT;
            if (ambulanceEvent == null)
                return;
            var result = (DIAGNOSTICS_RESULTS)PriteTra.Common.BaseObject.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
            // The event is taken as its counterpart in the new result's apartment, and the card
            // below is read from that counterpart.
            result.AmbulanceEvent = ambulanceEvent.GetTheSame<AMBULANCE_EVENT>(result.Apartment);
            result.AmbulanceCard = result.AmbulanceEvent.AmbulanceCard;
            result.Post = GetArmAttribute("CurrentPost") as POST;
            result.Division = result.Post?.Division;
            result.PostingDate.Value = CurrentDate.Date;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(result, true, null, Pattern) != null)
                RefreshData();
        }
    }
}
