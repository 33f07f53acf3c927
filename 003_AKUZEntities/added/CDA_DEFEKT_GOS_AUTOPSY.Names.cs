/*
 * Holds the name constants of the partial class CDA_DEFEKT_GOS_AUTOPSY. Like
 * CDA_DEFEKT_DOG_AUTOPSY it has a p-prefixed CdaSectionAutopsyresinfoAutopsy, but here
 * ZnachenPolya is a-prefixed.
 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Generated half of CDA_DEFEKT_GOS_AUTOPSY: attribute names and entity name.
	/// </summary>
	public partial class CDA_DEFEKT_GOS_AUTOPSY
	{
		#region Attributes names
		public const string aCdaDefektGosAutopsyID = "CdaDefektGosAutopsyID";
		public const string aZnachenPolya = "ZnachenPolya";
		public const string pCdaSectionAutopsyresinfoAutopsy = "CdaSectionAutopsyresinfoAutopsy";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дефекты госпитального этапа";
		public const string _Entity = "AKUZ.CDA_DEFEKT_GOS_AUTOPSY";
		#endregion
	}
}
