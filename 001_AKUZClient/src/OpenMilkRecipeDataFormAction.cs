using AKUZ.Entities;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Recipe action that reads only the current date.
    /// </summary>
    public class OpenMilkRecipeDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // Each access resolves the service again, so the value is never stale from
            // construction.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }


        /// <summary>
        /// Mirrors the class name; keep them in step.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenMilkRecipeDataFormAction";
        }

        /// <summary>
        /// Grouped by exact match on "MainEFtd".
        /// </summary>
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
        /// Writes a milk-kitchen recipe (MILK_RECIPE) of the diary's event in a copy of its ambulance card and opens it
        /// with the post's examination of today, as the examination form's milk recipe button does; the diary is read
        /// again when the form gives the recipe back.
        /// </summary>
        public override void Action()
        {
            base.Action();
            var examination = TodayExamination(CurrentDate);
            var ambCard = (AMBULANCE_CARD)examination.AmbulanceEvent.AmbulanceCard.Clone();
            var recipe = (MILK_RECIPE)ambCard.Apartment.GetInstance("AKUZ.MILK_RECIPE", true);
            recipe.AmbulanceEvent = examination.AmbulanceEvent;
            ambCard.AmbulanceRecords.Add(recipe);
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(recipe, true);
            process.SetParameterValue("MedicalExamination", examination);
            if (process.Run()[process] is MILK_RECIPE)
                RefreshData();
        }
    }
}
