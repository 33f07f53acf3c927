namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The name of the enum of the entry types (this[EntryType, code], as ENUMS.EntryType.Class).
		/// </summary>
		public const string EntryType = VCLib.Entities.ENUMS.EntryType.Class;
	}
}
