using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Menu metadata only. This action reads no clock and makes no permission check.
    /// </summary>
    public class DynamicObservationDataFormAction : DataFormAction
    {
        public static string Name
        {
            get
            {
                return "Динамическое наблюдение";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Лаборатория";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.ViewItemDataForm_16x16;
            }
        }

        /// <summary>
        /// A new dispensary (dynamic) observation of the workspace's case, made as the admission inspection makes one: on a
        /// clone of the case, merged back when its form returns it; the workspace's OK or Save stores it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
            if (ambulanceEvent == null)
                return;
            AKUZ.Entities.AMBULANCE_EVENT clone = (AKUZ.Entities.AMBULANCE_EVENT)ambulanceEvent.Clone();
            AKUZ.Entities.DISPANSERISATION_INIT observation = (AKUZ.Entities.DISPANSERISATION_INIT)clone.Apartment.GetInstance(AKUZ.Entities.DISPANSERISATION_INIT._Entity, true);
            clone.AmbulanceRecords.Add(observation);
            observation.AmbulanceEvent = clone;
            observation.Post = GetArmAttribute("CurrentPost") as AKUZ.Entities.POST;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(observation, true, null, Pattern, null) is AKUZ.Entities.DISPANSERISATION_INIT)
            {
                ambulanceEvent.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }
    }
}
