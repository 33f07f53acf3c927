using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой "Маршрутный лист к врачу"
	/// </summary>
	public class RouteToDoctorInspectionInPolyclinicDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }

		/// <summary>
		/// Лечащий врач
		/// </summary>
		private bool IsTreatingDoctor => true;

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
                // This display text is specific to this action.
                return "Маршрутный лист к врачу";
            }
        }

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			// This matches the group text of the other form actions, so the action appears
			// alongside them.
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// This uses the User resource; every read makes a new stream and a new Image.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// The stream must outlive the Image returned by FromStream, so it is deliberately
				// left undisposed.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion

		/// <summary>
		/// Writes a new route of the ARM's event to a doctor's examination by the ARM's post from the ARM's division on
		/// the ARM's date, as ArmExtension.GenerateRouteToDoctorInspection fills one, and opens it in the ARM's context
		/// (HospitalARMSClientModule gives it RouteToDoctorInspectionForm); the route the form gives back is stored and
		/// the diary read again.
		/// </summary>
		public override void Action()
		{
			AKUZ.Entities.AMBULANCE_EVENT aevent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject;
			DateTime currentDate = Convert.ToDateTime(GetArmAttribute("CurrentDate"));
			var route = (AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)aevent.Apartment.GetInstance(AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION._Entity, true);
			route.AmbulanceEvent = aevent;
			aevent.AmbulanceRecords.Add(route);
			route.AmbulanceCard = aevent.AmbulanceCard;
			route.RoutingDivision = (AKUZ.Entities.DIVISION)GetArmAttribute("CurrentDivision");
			route.Post = (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");
			route.RouteDate.Value = currentDate;
			route.PostingDate.Value = currentDate;
			route = PriteTra.Processes.UI.OpenFormProcess.Run(route, true, Context, Pattern) as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
			if (route == null)
				return;
			ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
			RefreshData();
		}
    }
}
