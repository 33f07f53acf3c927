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
    /// Referral action: its name (that of its class), GroupName and Icon.
    /// </summary>
    public class MSEReferralDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iio();
        }
        /// <summary>
        /// Compares qom() with Roles.ihi; any other role yields false.
        /// </summary>
        private bool IsTreatingDoctor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.gr>().qom() == Roles.ihi;
        }
        /// <summary>
        /// Holds a date and time from iin(), unlike CurrentDate, which comes from iio().
        /// </summary>
        private DateTime CurrentDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Client.Kernel.Get<chg.ec>().iin();
        }


        public static string Name { get; } = GetFromType(typeof(MSEReferralDataFormAction));

        /// <summary>
        /// Exact string; any change moves the action out of the "MainEFtd" group.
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
        /// A new MSE referral of the patient's card of the workspace's case, made as the MSE referrals' card form adds
        /// one (FindMseReferralCardForm.AddMseReferral): on a clone of the card, which takes the referral's card note
        /// when the form returns it; the card is stored.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.EVENT_BASE eventBase = DataObject as AKUZ.Entities.EVENT_BASE;
            if (eventBase == null || eventBase.AmbulanceCard == null)
                return;
            if (FindMseReferralCardForm.AddMseReferral(eventBase.AmbulanceCard))
                ArmExtension.ArmSave(eventBase.AmbulanceCard, ArmExtension.ArmSaveMode.Merge);
        }

    }
}
