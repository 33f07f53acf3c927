/*
 * Holds the database's SERVERS objects in memory, keyed by their ServerID, and loads each one's
 * siaActive attribute along with those the base holder requires.
 */
using System;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Server.Holders
{
	/// <summary>
	/// The application servers of the database (SERVERS) by their ServerID.
	/// </summary>
	public class ServersHolder : BaseObjectHolder<Guid, SERVERS>
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "ServersHolder");

		public ServersHolder()
		{
			Description = "Холдер серверов приложений";
			storedEntity = SERVERS._Entity;
		}

		protected override Guid GetHashKey(SERVERS obj)
		{
			return obj.ServerID.Value;
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			var result = base.GetRequiredAttributes();
			// Adds siaActive to the base holder's required attributes rather than replacing them.
			result.Add(SERVERS.siaActive);
			return result;
		}
	}
}
