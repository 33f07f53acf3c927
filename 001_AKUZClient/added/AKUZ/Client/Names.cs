using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The names of the entities that StatePassportClientModule opens, lists and filters by (the entities' _Entity
	/// names), and the full name of an entity given by its name.
	/// </summary>
	public static class Names
	{
		public const string AMBULANCE_CARD = AKUZ.Entities.AMBULANCE_CARD._Entity;
		public const string DISPANSERISATION_INIT = AKUZ.Entities.DISPANSERISATION_INIT._Entity;
		public const string DISPANSERISATION_PRESENCE = AKUZ.Entities.DISPANSERISATION_PRESENCE._Entity;
		public const string EVVEVIK_DISP_PATIENT = AKUZ.Entities.EVVEVIK_DISP_PATIENT._Entity;
		public const string HTML_REPORT = AKUZ.Entities.HTML_REPORT._Entity;
		public const string REGISTRATION = AKUZ.Entities.REGISTRATION._Entity;
		public const string REGISTRATION_CANCEL = AKUZ.Entities.REGISTRATION_CANCEL._Entity;
		public const string STATE = AKUZ.Entities.STATE._Entity;

		/// <summary>
		/// The full name of an entity ("AKUZ.STATE"): a name that already holds its domain is returned as it is, a
		/// bare name gets the AKUZ domain.
		/// </summary>
		public static string GetEntityFullName(string entityName)
		{
			if (entityName == null || entityName.IndexOf('.') >= 0)
				return entityName;
			return "AKUZ." + entityName;
		}
	}
}
