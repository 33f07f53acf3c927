/*
 * Holds the Spirobank II spirometer's answer, with each value of ResponseData as a string.
 * ProcedureResponse.GetDictionary keys every public field of it by its exact name.
 */
namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the Spirobank II spirometer.</summary>
	public class SpirobankIIResponse : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		/// <summary>
		/// A null data makes GetDictionary return an empty dictionary.
		/// </summary>
		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			/// <summary>
			/// Renaming a field changes its dictionary key.
			/// </summary>
			public string ELA;
			public string FVC;
			public string FEF2575;
			public string FET;
			public string FEV1;
			public string PEF;
			public string FEV1_FEV05;
			public string FEV1_FEV6;
			public string FEV1_PEF;
			public string FEV1_VC;
			public string FEV3_FVC;
			public string FIV1_FIVC;
			public string FIVC;
			public string INTERPRETATION;
			public string PIF;
			public string QUALITYGRADE;
			public string QUALITYREPORT;
			public string SESSIONBESTFEV1;
			public string SESSIONBESTFEV1_FVC;
			public string SESSIONBESTFVC;
			public string SESSIONBESTPEF;
			public string TiffnoInd;
			/// <summary>
			/// Height, weight and cigarettes come back as strings, though ProcedureRequest sends
			/// them as nullable ints.
			/// </summary>
			public string height;
			public string weight;
			public string cigarettes;
		}
	}
}
