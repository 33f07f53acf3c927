// Added (no file declares it): the data type code AmbCardRecordClientModule writes on a new CUSTOM_RECORD_DATA.
namespace AKUZ.Client
{
	/// <summary>Codes of CUSTOM_RECORD_DATA.DataType (_DataType: 1 is the only code the entity lists).</summary>
	public enum CustomDataType
	{
		/// <summary>1: a record of free text (the type a new record gets).</summary>
		Text = 1,
	}
}
