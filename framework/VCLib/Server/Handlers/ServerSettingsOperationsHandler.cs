using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Parsing;
using VCLib.Common;

namespace VCLib.Server.Handlers
{
	/// <summary>
	/// The server's settings operations: the integrity checks of the stored data, built entity by entity as SQL
	/// scripts. The framework's own checks (inheritance, parent types, links) are not written here; a schema's handler
	/// that overrides this component adds its project's checks in ProcessingEntity.
	/// </summary>
	public class ServerSettingsOperationsHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "ServerSettingsOperationsHandler");

		/// <summary>
		/// Adds the check scripts of the entity iod to the lists: errors of the inheritance by table, objects whose
		/// parent is of another type, links to more than two objects, and the project's own checks.
		/// </summary>
		public virtual void ProcessingEntity(IObjectDescription iod, Dictionary<string, ListStringBuilder> integrityErrorsInInheritanceScripts, ListStringBuilder differentTypeOfParentScripts, ListStringBuilder linksIsMoreTwoScripts, ListStringBuilder customProjectScripts)
		{
		}
	}
}
