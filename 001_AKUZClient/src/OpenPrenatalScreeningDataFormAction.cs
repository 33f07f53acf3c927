/*
 * Workspace action that passes OpenPregnancyRecord a lambda returning the observation's prenatal
 * screening, creating one first when the observation has none; OpenPregnancyRecord handles the
 * returned record.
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
using chg = VCLib.Client;

namespace AKUZ.Client
{
    public class OpenPrenatalScreeningDataFormAction : DataFormAction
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
            get => "OpenPrenatalScreeningDataFormAction";
        }

        /// <summary>
        /// The prenatal screening of the pregnant's observation (a new one when it has none).
        /// </summary>
        public override void Action()
        {
            OpenPregnancyRecord(dispanserisation =>
            {
                // An existing screening is reused untouched, so repeated runs never add a second.
                if (dispanserisation.PrenatalScreening == null)
                {
                    // Created in the observation's own apartment so the two can be linked.
                    PRENATAL_SCREENING screening = (PRENATAL_SCREENING)dispanserisation.Apartment.GetInstance(PRENATAL_SCREENING._Entity, true);
                    // The link is set in both directions, screening to observation and observation
                    // to screening, before the record is returned.
                    screening.PregnantDispanserisation = dispanserisation;
                    dispanserisation.PrenatalScreening = screening;
                }
                return dispanserisation.PrenatalScreening;
            });
        }
    }
}
