namespace AKUZ.Client
{
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using ff.forms;

    using VCLib.Client;
    using VCLib.Common;
    using VCLib.Client.Extern;
    using VCLib.Client.Extensions;
    using VCLib.Entities.Settings;
    using ff.extensions;
    using STOR.Entities;
    using VCLib.Entities;
    using VCLib.Common.Storages;
    using ff.contracts;
    using VCLib.Interop;
    using VCLib.Reporting;

    #region Класс SmsAlertAction
    /// <summary>
    /// Оповещение по CMC
    /// </summary>
    public class SmsAlertAction : MainAction
    {
        #region Имена действий
        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SmsAlertAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SmsAlertAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.SendMail;
        #endregion

        /// <summary>
        /// Opens a new SMS to the chosen row's patient in the workspace's SMS form (SMSForm), which stores it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_CARD card = SelectedAmbulanceCard;
            if (card == null)
                return;
            var sms = (AKUZ.Entities.SMS)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.SMS._Entity, true);
            sms.Patient = card.Patient.GetTheSame<AKUZ.Entities.PATIENT>(sms.Apartment);
            PriteTra.Processes.UI.OpenFormProcess.Run(sms, true, Context);
        }
    }
    #endregion
}
