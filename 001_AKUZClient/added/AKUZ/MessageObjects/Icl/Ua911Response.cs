namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the UA-911 tonometer: pressure and pulse.</summary>
	public class Ua911Response : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			public string sistPressure;
			public string diastPressure;
			public string pulse;
		}
	}
}
