namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the Spiridoc pulse oximeter: pulse and SpO2.</summary>
	public class SpiridocResponse : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			public string pulse;
			public string spo2;
		}
	}
}
