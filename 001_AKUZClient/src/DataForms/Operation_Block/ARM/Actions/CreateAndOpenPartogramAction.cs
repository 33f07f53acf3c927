using ff;
using fug;
using hue;
using idr;
using idy;
using System;
using System.Drawing;
using vwc;

namespace AKUZ.Client.DataForms.Operation_Block.ARM.Actions
{
    /// <summary>
    /// Действие для создания и открытия партограммы.
    /// </summary>
    public class CreateAndOpenPartogramAction : MainAction
    {
        /// <summary>
        /// Re-read from LocalConfiguration.GetDateTime() on every access, so two reads in one operation can differ by the
        /// elapsed time.
        /// </summary>
        private DateTime CurrentDateTime => LocalConfiguration.GetDateTime();

        /// <summary>
        /// Наименование.
        /// </summary>
        public static string Name { get; protected set; } = "Создать и открыть";

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon { get; protected set; } = OBSC.Entities.Resources.Menu.Cardiogram;

        /// <summary>
        /// Creates a partogram (PARTOGRAM) of the selected patient's case from now, by the workspace's post, and opens it in
        /// its form (PartogramForm, which HospitalARMSClientModule opens), where the measurements are added; the form
        /// stores it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
            if (ambulanceEvent == null)
                return;
            var partogram = (AKUZ.Entities.PARTOGRAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.PARTOGRAM._Entity, true);
            partogram.AmbulanceEvent = ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(partogram.Apartment);
            partogram.AmbulanceCard = partogram.AmbulanceEvent.AmbulanceCard;
            partogram.Post = ArmPost;
            partogram.PostingDate.Value = CurrentDateTime.Date;
            partogram.DateFrom.Value = CurrentDateTime;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(partogram, true, Context, Pattern) != null)
                Pattern.RefreshPattern();
        }
    }
}
