/*
 * Workspace action that hands OpenPregnancyRecord a lambda choosing the obstetric hospital stage
 * of the pregnancy observation, creating and attaching one when none exists; what is then done
 * with the returned stage is up to OpenPregnancyRecord.
 */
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
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;

namespace AKUZ.Client
{
    public class OpenObstetricHospitalDataFormAction : DataFormAction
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
            get => "OpenObstetricHospitalDataFormAction";
        }

        /// <summary>
        /// The stage of delivery in hospital of the pregnant's observation (a new one of her when it has none).
        /// </summary>
        public override void Action()
        {
            OpenPregnancyRecord(dispanserisation =>
            {
                // Creating only when null keeps an existing stage, so repeated runs reuse it
                // instead of replacing it.
                if (dispanserisation.ObstetricHospitalStage == null)
                {
                    dispanserisation.ObstetricHospitalStage = OBSTETRIC_HOSPITAL_STAGE.GetInstance(true, dispanserisation.Apartment);
                    // A new stage takes the patient from the observation's ambulance card; an
                    // existing one keeps its own.
                    dispanserisation.ObstetricHospitalStage.Patient = dispanserisation.AmbulanceCard.Patient;
                }
                return dispanserisation.ObstetricHospitalStage;
            });
        }
    }
}
