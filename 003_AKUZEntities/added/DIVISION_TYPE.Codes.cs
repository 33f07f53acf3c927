namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped DIVISION_TYPE: the codes of the enum "DivisionType" that the server's imports name.
	/// </summary>
	public partial class DIVISION_TYPE
	{
		/// <summary>A profile (ordinary) division. Value ours: the tree names no code; 1 is the type
		/// ImportPlainProcessHandler gives every division it makes.</summary>
		public const int Профильное = 1;
	}
}
