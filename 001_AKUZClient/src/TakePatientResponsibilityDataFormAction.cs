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
    /// <summary>
    /// Responsibility-taking action; it reads the date only and has no role check of its own.
    /// </summary>
    public class TakePatientResponsibilityDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            // Kernel lookup repeated per read.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }

        /// <summary>
        /// Shared image resource.
        /// </summary>
        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }

        /// <summary>
        /// Equal to the class name; update both together.
        /// </summary>
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "TakePatientResponsibilityDataFormAction";
        }

        /// <summary>
        /// The workspace's post takes the pregnant patient of the card: it becomes the attending post of her
        /// dispensary observation from today, the previous responsible post's entry ends today and a new one begins
        /// (as ArmExtension starts the history), and the observation is stored.
        /// </summary>
        public override void Action()
        {
            var dispanserisation = Pattern?.GetArmAttribute("PregnantDispanserisation") as PREGNANT_DISPANSERISATION;
            var post = Pattern?.GetArmAttribute("CurrentPost") as POST;
            if (dispanserisation == null || post == null || PriteTra.Common.BaseObject.Equals(dispanserisation.AttendingPost, post))
                return;
            foreach (RESPONSIBLE_POST_HISTORY history in dispanserisation.ResponsiblePostHistorys)
            {
                if (history.DateEnd.IsNull)
                    history.DateEnd.Value = CurrentDate;
            }
            var responsible = (RESPONSIBLE_POST_HISTORY)dispanserisation.ResponsiblePostHistorys.AddNewChild();
            responsible.DateBegin.Value = CurrentDate;
            responsible.Post = post;
            dispanserisation.AttendingPost = post;
            ArmExtension.ArmSave(dispanserisation, ArmExtension.ArmSaveMode.Merge);
            RefreshData();
        }
    }
}
