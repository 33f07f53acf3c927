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

        /// <summary>
        /// Writes a recipe for the post's examination of today in the diary's episode, as the examination form's
        /// «Выписка рецепта» does: with the MassRecipeForm feature in CommercialRecipeFormMass on a copy of the
        /// examination, else a new RECIPE_FORM of a copy of the event (post, dates and MKB of the examination); the
        /// diary is read again when something was stored.
        /// </summary>
        public override void Action()
        {
            base.Action();
            var examination = TodayExamination(CurrentDate);
            if (CommercialRecipeClientModule.MassRecipeForm)
            {
                OpenTreatmentAppointments(examination);
                return;
            }
            var recipeForm = (RECIPE_FORM)((AMBULANCE_EVENT)examination.AmbulanceEvent.Clone()).RecipeForms.AddNewChild();
            recipeForm.Post = examination.Post.GetTheSame<POST>(recipeForm.Apartment);
            recipeForm.RecipeDate.Value = examination.ExaminationDate.Value;
            recipeForm.PostingDate.Value = examination.ExaminationDate.Value;
            recipeForm.MKBCode.Value = examination.Mkb.Value;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(recipeForm, true, null, null, new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicRecipeForms)) is RECIPE_FORM)
                RefreshData();
        }
    }
}
