namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the ECG (ATES Medica): the id of the measurements in the ECG database.</summary>
	public class ATESMedicaResponse : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			public string examId;
		}
	}
}
