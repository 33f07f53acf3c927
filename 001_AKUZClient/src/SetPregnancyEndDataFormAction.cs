/*
 * Workspace action that gives OpenPregnancyRecord a lambda returning the observation's end record,
 * creating one first when the observation has none; what happens to the returned record is left to
 * OpenPregnancyRecord.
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
    public class SetPregnancyEndDataFormAction : DataFormAction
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

        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "SetPregnancyEndDataFormAction";
        }

        /// <summary>
        /// The end of the pregnant's observation (a new one of her card when it has none), as the dispensary observation's
        /// form ends one.
        /// </summary>
        public override void Action()
        {
            OpenPregnancyRecord(dispanserisation =>
            {
                // An existing end record is returned as is, so repeated runs never add a second.
                if (dispanserisation.DispanserisationEnd == null)
                {
                    // The instance is created from PREGNANT_DISPANSERISATION_END's entity and cast
                    // to DISPANSERISATION_END for the property; the cast throws if the created
                    // object is not one.
                    dispanserisation.DispanserisationEnd = (DISPANSERISATION_END)dispanserisation.Apartment.GetInstance(PREGNANT_DISPANSERISATION_END._Entity, true);
                    dispanserisation.DispanserisationEnd.AmbulanceCard = dispanserisation.AmbulanceCard;
                }
                return dispanserisation.DispanserisationEnd;
            });
        }
    }
}
