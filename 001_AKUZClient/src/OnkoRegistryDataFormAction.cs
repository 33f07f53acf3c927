/*
 * Workspace action that opens the oncology registry list, filtered to the patient of the data
 * form's event, in the oncology module's context. It returns without opening anything when the
 * data object is not an EVENT_BASE or when the event has no ambulance card. Nothing is saved or
 * refreshed afterwards.
 */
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
    public class OnkoRegistryDataFormAction : DataFormAction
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
        /// Compares the kernel's role value with Roles.ihi on every read.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }

        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OnkoRegistryDataFormAction";
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainOnko";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Opens the oncology module's list "Онко регистр" (its context) with the entry of the patient of the workspace's
        /// case.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.EVENT_BASE eventBase = DataObject as AKUZ.Entities.EVENT_BASE;
            // The card check comes before the filter reads AmbulanceCard.Patient, so a card-less
            // event cannot reach that dereference.
            if (eventBase == null || eventBase.AmbulanceCard == null)
                return;
            // MultiSelect is off, and the hidden criterion ties ONK_REGISTRY's patient property to
            // the card's patient object.
            PriteTra.Processes.UI.OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
            {
                Caption = "Онко регистр",
                Entity = "AKUZ.ONK_REGISTRY",
                Context = OncologyClientModule.Context,
                MultiSelect = false,
                HiddenFilterLexem = new PriteTra.Expression.Criterion(AKUZ.Entities.ONK_REGISTRY.sipPatient, new PriteTra.Expression.BaseObjectOperand(eventBase.AmbulanceCard.Patient))
            });
        }
    }
}
