using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой диагностики зрения
	/// </summary>
	public class VisionDiagnosticsDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }

		/// <summary>
		/// Текущие дата и время
		/// </summary>
		private DateTime CurrentDateTime { get => DateTime.Now; }

		/// <summary>
		/// Наименование действия
		/// </summary>
		public static string Name
        {
            get
            {
                // This text names the vision form so it can be told apart in a menu.
                return "Диагностика зрения";
            }
        }

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			// The group text matches the other form actions so they share one menu group.
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// Each read decodes the User resource again into a new Image that the caller must
				// dispose.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// The stream stays open because the returned Image keeps reading from it.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion

		/// <summary>
		/// Creates a record of the diagnostics of vision (VISION_DIAGNOSTICS) in the case of the workspace by its post,
		/// filled in its form (VisionDiagnosticsForm, which VisionDiagnosticsClientModule opens); the form stores it.
		/// </summary>
		public override void Action()
		{
			var ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
			if (ambulanceEvent == null)
				return;
			var record = (AKUZ.Entities.VISION_DIAGNOSTICS)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.VISION_DIAGNOSTICS._Entity, true);
			record.AmbulanceEvent = ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(record.Apartment);
			record.AmbulanceCard = record.AmbulanceEvent.AmbulanceCard;
			record.Post = GetArmAttribute("CurrentPost") as AKUZ.Entities.POST;
			record.PostingDate.Value = CurrentDateTime;
			if (PriteTra.Processes.UI.OpenFormProcess.Run(record, true, Context, Pattern) != null)
				RefreshData();
		}
    }
}
