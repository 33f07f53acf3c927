using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой листка нетрудоспособности
	/// </summary>
	public class SickLeaveDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Текущая дата
		/// </summary>
		private DateTime CurrentDate { get => DateTime.Now; }

		/// <summary>
		/// Наименование действия
		/// </summary>
		public static string Name
        {
            get
            {
                // This text names the sick leave form so it can be told apart in a menu.
                return "Листок нетрудоспособности";
            }
        }

		/// <summary>
		/// Группа
		/// </summary>
		public static string GroupName
		{
			get => "Формы";
		}

		/// <summary>
		/// Значок
		/// </summary>
		public static Image Icon
		{
			get
			{
				// Every read returns a separate Image decoded from the User resource, owned by the
				// caller.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// The stream is kept open because the Image still depends on it.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion

		/// <summary>
		/// Makes a new sick-leave certificate of the form's case and opens it, as the hospital's certificate form
		/// makes one with Insert (AddHospitalMedicalCertificateForm): in the apartment of a copy of the case, dated today.
		/// </summary>
		public override void Action()
		{
			var ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT ?? ((AKUZ.Entities.AMBULANCE_CARD_RECORD)DataObject).AmbulanceEvent;
			var eventCopy = (AKUZ.Entities.AMBULANCE_EVENT)ambulanceEvent.Clone();
			var certificate = (AKUZ.Entities.MEDICAL_CERTIFICATE)eventCopy.Apartment.GetInstance("AKUZ.MEDICAL_CERTIFICATE", true);
			certificate.PostingDate.Value = CurrentDate.Date;
			certificate.AmbulanceEvent = eventCopy.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(certificate.Apartment);
			PriteTra.Processes.UI.OpenFormProcess.Run(certificate, true, Context);
		}
    }
}
