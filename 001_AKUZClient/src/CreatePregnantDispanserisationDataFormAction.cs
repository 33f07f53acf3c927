using System;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreatePregnantDispanserisationDataFormAction : DataFormAction
    {
        /// <summary>
        /// Keeps the time of day, because this is DateTime.Now without .Date, unlike the other
        /// actions.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now;
            }
        }
        public static string Name
        {
            get
            {
                return "Добавление рода";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Беременные";
            }
        }

        /// <summary>
        /// Opens the pregnancy card (PREGNANT_DISPANSERISATION) of the diary's case, made from its last examination
        /// data when it has none (ArmExtension.CreateAndOpenPregnantDispanserisation, which refreshes the diary).
        /// </summary>
        public override void Action()
        {
            var ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
            AKUZ.Entities.MEDICAL_EXAMINATION_DATA meData = ambulanceEvent == null ? null : AKUZ.Client.ArmExtension.GetLastMEData(ambulanceEvent);
            if (meData != null)
                AKUZ.Client.ArmExtension.CreateAndOpenPregnantDispanserisation(ambulanceEvent, meData, CurrentDate, (AKUZ.Entities.POST)GetArmAttribute("CurrentPost"), Context, string.Empty, Pattern);
        }
    }
}
