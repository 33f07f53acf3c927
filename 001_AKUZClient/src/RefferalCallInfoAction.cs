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

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class RefferalCallInfoAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Reread from the user context on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RefferalCallInfoAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RefferalCallInfoAction));

        /// <summary>
        /// Same icon as ProtocolActivityAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.notesOk;
        #endregion

        /// <summary>
        /// Records a call informing the patient of the chosen hospitalization referral (REFFERAL_CALL_INFO, made
        /// now by the user) and opens it; its form's OK stores it.
        /// </summary>
        public override void Action()
        {
            var referral = SelectedObject as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
            if (referral == null)
                return;
            var callInfo = (AKUZ.Entities.REFFERAL_CALL_INFO)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.REFFERAL_CALL_INFO._Entity, true);
            callInfo.HospitalizationReferral = referral.GetTheSame<AKUZ.Entities.HOSPITALIZATION_REFERRAL>(callInfo.Apartment);
            callInfo.DateTimeCall.Value = CurrentDateTime;
            callInfo.Users = ((AKUZ.Entities.USERS)AKUZ.Entities.LocalConfiguration.CurrentUser)?.GetTheSame<AKUZ.Entities.USERS>(callInfo.Apartment);
            PriteTra.Processes.UI.OpenFormProcess.Run(callInfo, true, Context);
        }
    }
}
