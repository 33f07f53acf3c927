using System;
using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой повторного осмотра
	/// </summary>
	public class RepeatedMedicalExaminationDataFormAction : DataFormAction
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
                // This text is shared by several actions, so it alone does not identify this form
                // in a menu.
                return "Создание записи";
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
				// This uses the User resource rather than AddForm; each read decodes it into a
				// fresh Image that the caller owns.
				MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.User);
				// The stream is kept open because an Image from FromStream needs its source stream
				// for its whole lifetime.
				return Image.FromStream(streamIcon);
			}
		}
        #endregion
    }
}
