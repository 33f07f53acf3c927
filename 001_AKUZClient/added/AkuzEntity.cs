// Added (no file declares it): entity names that AmbCardRecordClientModule compares with an object's description name.
namespace AKUZ.Client
{
	/// <summary>Names of AKUZ entities that have no entity class in the tree (only their name is used).</summary>
	public static class AkuzEntity
	{
		/// <summary>Антибиотикотерапия: the entity of AtHistoryResearchForm (AmbulanceCardCommonForm lists it as "AKUZ.AT_HISTORY_RESEARCH").</summary>
		public const string AT_HISTORY_RESEARCH = "AKUZ.AT_HISTORY_RESEARCH";
	}
}
