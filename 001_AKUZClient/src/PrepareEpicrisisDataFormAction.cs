/*
 * Workspace action that edits a clone of the workspace's division card in the epicrisis selector
 * and merges the clone back only when the selector returns a result. The selector process receives
 * the post, the date-time and BlockMainControls as data values. After a merge the form is marked
 * dirty and then refreshed, in that order.
 */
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
using EHR.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class PrepareEpicrisisDataFormAction : DataFormAction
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

        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "PrepareEpicrisisDataFormAction";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// The epicrises of the diary's patient: the workspace's division card (CurrentCard) in the epicrisis selector
        /// (context "EpicrisSelector", EpicrisisSelectorForm); OK takes it into the diary's case.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.GetArmAttribute("CurrentCard") as MOVEMENTS_DIVISION_CARD;
            // Getting past this check also proves Pattern non-null, which Pattern.ArmDataForm
            // below relies on.
            if (card == null)
                return;
            // The original card changes only through the merge below.
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(clone, true, "EpicrisSelector", Pattern.ArmDataForm);
            process.SetDataValue("CurrentPost", GetArmAttribute("CurrentPost"));
            process.SetDataValue("CurrentDateTime", CurrentDateTime);
            process.SetDataValue("BlockMainControls", true);
            // A null result leaves the card untouched and skips both SetDirty and RefreshData.
            if (process.Run()[process] == null)
                return;
            // Overwrite mode lets the clone's values replace the card's.
            card.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
            SetDirty();
            RefreshData();
        }
    }
}
