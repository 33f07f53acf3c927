namespace AKUZ.Client
{
    using System;
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extensions;
    using STOR.Client;
    using STOR.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;

    /// <summary>
    /// Action class: its name, group, icon, date helpers and Action.
    /// </summary>
    public class REKRefferalAction : MainAction
    {
        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        /// <summary>
        /// Convert.ToBoolean returns false for null and throws on text other than "True"/"False".
        /// </summary>
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(REKRefferalAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(REKRefferalAction));

        /// <summary>
        /// Same icon as RehabilitationRefferalAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.BreastFeed;
        #endregion

        /// <summary>
        /// Refers the selected patient's case to the medical commission (REK_REFFERAL) by the workspace's post, with the
        /// diagnosis of the selected division card, filled in the referral's form (RekRefferalForm), as the examination
        /// card refers one (DoctorInspectCardFormNew's REKRefferal_onclick); the form stores it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
            if (ambulanceEvent == null)
                return;
            var rekRefferal = (AKUZ.Entities.REK_REFFERAL)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.REK_REFFERAL._Entity, true);
            rekRefferal.AmbulanceEvent = ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(rekRefferal.Apartment);
            rekRefferal.Post = ArmPost;
            rekRefferal.ReferralDate.Value = CurrentDate;
            rekRefferal.PostingDate.Value = CurrentDate;
            var card = SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
            if (card != null)
            {
                rekRefferal.MkbCode.Value = card.Mkb.Value;
                rekRefferal.Diagnosis.Value = card.Diagnosis.Value;
            }
            if (PriteTra.Processes.UI.OpenFormProcess.Run(rekRefferal, true, "REKAuditLogClientModule", Pattern) != null)
                Pattern.RefreshPattern();
        }
    }
}
