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
                // This display text is specific to this action, unlike the shared "Создание
                // записи" used by others.
                return "Создание осмотра кардиолога";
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
    }
}
