namespace AKUZ.Entities
{
	/// <summary>
	/// The names under which a process carries an entry and its remote direction to the forms of the patient's card:
	/// the data value "entry" and the parameter "rd" (RegistryClientModule, FindAmbulanceCardFormBase and
	/// FindAmbulanceCardForm2 write and read them so).
	/// </summary>
	public partial class ENTRY_BASE
	{
		public const string VariableName_Entry = "entry";
		public const string VariableName_Rd = "rd";
	}
}
