namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the glucose meter.</summary>
	public class MCI_GlucoseResponse : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		/// <summary>Единицы измерения значений.</summary>
		public ResponseUnits units;

		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			public string glucose;
		}

		/// <summary>Единицы измерения значений.</summary>
		public class ResponseUnits
		{
			public string glucose;
		}
	}
}
