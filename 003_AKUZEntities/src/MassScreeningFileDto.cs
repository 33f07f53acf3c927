using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// Информация о человеке, полученная при расшифровке файла-приглашения на массовое обследование
	/// </summary>
	[Serializable]
	public sealed class MassScreeningFileDto
	{
		/// <summary>
		/// Страховой номер в системе пенсионного социального страхования
		/// </summary>
		public string Snils { get; set; }

		/// <summary>
		/// ФИО, формат Фамилия;Имя;Отчество
		/// </summary>
		public string FIO { get; set; }

		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTime? Birthdate { get; set; }

		/// <summary>
		/// Адрес проживания
		/// </summary>
		public string Address { get; set; }

		/// <summary>
		/// Пол
		/// </summary>
		public SexEnum Sex { get; set; }

		/// <summary>
		/// Дата проведения исследования
		/// </summary>
		public DateTime? StudyDate { get; set; }

		/// <summary>
		/// None is zero, so an instance whose sex was never set reads as unknown rather than as
		/// either sex.
		/// </summary>
		public enum SexEnum
		{
			/// <summary>
			/// неизвестен
			/// </summary>
			None = 0,
			
			/// <summary>
			/// женщина
			/// </summary>
			Female = 1,
			
			/// <summary>
			/// мужчина
			/// </summary>
			Male = 2
		}
	}
}
