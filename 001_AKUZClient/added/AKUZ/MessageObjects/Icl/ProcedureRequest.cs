namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The request file to the ICL exchange service that starts a procedure for a patient (the data of
	/// ICL_DEVICE_INPUT). Stand-in: the tree gives no request format of the service; field names ours.
	/// </summary>
	public class ProcedureRequest
	{
		/// <summary>Код процедуры ICL.</summary>
		public int procedureCode;
		public string lastName;
		public string firstName;
		public string fatherName;
		/// <summary>Дата рождения (yyyy-MM-dd).</summary>
		public string birthday;
		/// <summary>Пол (0 - неизвестный, 1 - женский ...).</summary>
		public int? gender;
		/// <summary>Рост, см.</summary>
		public int? height;
		/// <summary>Вес, кг.</summary>
		public int? weight;
		/// <summary>Кол-во сигарет в день.</summary>
		public int? cigarettes;
	}
}
