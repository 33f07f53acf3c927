/*
 * Holds the name constants of the partial class CDA_DEFEKT_DOG_AUTOPSY. Here ZnachenPolya has the
 * p prefix, while CDA_DEFEKT_GOS_AUTOPSY declares the same string with the a prefix.
 */
namespace AKUZ.Entities
{
	/// <summary>
	/// Generated half of CDA_DEFEKT_DOG_AUTOPSY: attribute names and entity name.
	/// </summary>
	public partial class CDA_DEFEKT_DOG_AUTOPSY
	{
		#region Attributes names
		public const string aCdaDefektDogAutopsyID = "CdaDefektDogAutopsyID";
		public const string aOpisanie = "Opisanie";
		public const string pCdaSectionAutopsyresinfoAutopsy = "CdaSectionAutopsyresinfoAutopsy";
		public const string pZnachenPolya = "ZnachenPolya";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дефекты догоспитального этапа";
		public const string _Entity = "AKUZ.CDA_DEFEKT_DOG_AUTOPSY";
		#endregion
	}
}
