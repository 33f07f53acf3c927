/*
 * Holds the AMP-01 urine analyser's answer as strings: the values in data and their units in
 * units. ProcedureResponse.GetDictionary reads only ResponseData and keys each public field by its
 * name.
 */
namespace AKUZ.MessageObjects
{
	/// <summary>The ICL answer of the AMP-01 urine analyser.</summary>
	public class Amp01Response : ProcedureResponse
	{
		/// <summary>Измеренные значения.</summary>
		public ResponseData data;

		/// <summary>Единицы измерения значений.</summary>
		public ResponseUnits units;

		/// <summary>
		/// Returning data alone keeps units out of GetDictionary; a null data gives an empty
		/// dictionary.
		/// </summary>
		protected override object Data { get { return data; } }

		/// <summary>Измеренные значения.</summary>
		public class ResponseData
		{
			public string bilirubin;
			public string blood;
			public string glucose;
			public string ketones;
			public string leukocytes;
			public string nitrites;
			public string pH;
			public string protein;
			public string specificWeight;
			public string urobilinogen;
			public string vitaminC;
		}

		/// <summary>Единицы измерения значений.</summary>
		public class ResponseUnits
		{
			/// <summary>
			/// Has no leukocytes, pH or specificWeight field, unlike ResponseData.
			/// </summary>
			public string bilirubin;
			public string blood;
			public string glucose;
			public string ketones;
			public string nitrites;
			public string protein;
			public string urobilinogen;
			public string vitaminC;
		}
	}
}
