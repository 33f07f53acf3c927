namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The request file to the ICL exchange service that opens a stored ECG (ATES Medica) by the id of its
	/// measurements.
	/// </summary>
	public class ATESReadRequest
	{
		/// <summary>Данные запроса.</summary>
		public ATESReadProcedureData data;

		/// <summary>Данные запроса: идентификатор результатов измерений в БД ЭКГ.</summary>
		public class ATESReadProcedureData
		{
			public string examId;
		}
	}
}
