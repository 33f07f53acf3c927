using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Remoting;

namespace PriteTra.Authentication
{
	/// <summary>
	/// The sessions of the clients signed in to this server. A client is known by the call context it sends with
	/// every call (user name and machine name): LoginHandler opens a session for it at LOGIN (a repeated login from
	/// the same context replaces the old one), ProcessService runs the calls of that context under the session
	/// (Thread.CurrentPrincipal), and UNREGISTER_USER (the object: the session, else the caller's) closes it.
	/// </summary>
	public class AuthenticationHolder : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "AuthenticationHolder");

		public const string UnregisterUserProcessName = "UNREGISTER_USER";

		private static readonly Dictionary<string, ConnectedUser> sessions = new Dictionary<string, ConnectedUser>();

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey> { new ProcessKey(UnregisterUserProcessName) };
		}

		public override void Execute(Process process, ProcessOutput processOutput)
		{
			if (process.Name != UnregisterUserProcessName)
				return;
			var session = process.Object as ConnectedUser ?? System.Threading.Thread.CurrentPrincipal as ConnectedUser;
			if (session == null)
				return;
			lock (sessions)
			{
				ConnectedUser open;
				var key = KeyOf(session.CallContext);
				if (sessions.TryGetValue(key, out open) && open.Id == session.Id)
					sessions.Remove(key);
			}
			TraceWrapper.WriteLine("Logout of " + session.Identity.Name, "AuthenticationHolder");
		}

		/// <summary>
		/// The open sessions, a copy taken now.
		/// </summary>
		public IList<ConnectedUser> GetConnections()
		{
			lock (sessions)
			{
				return sessions.Values.ToList();
			}
		}

		/// <summary>
		/// Opens the session of a caller that has just logged in as user.
		/// </summary>
		internal static ConnectedUser Register(ClientCallContext context, BASE_USERS user)
		{
			var session = new ConnectedUser(Guid.NewGuid(), new GenericIdentity(context.UserName ?? "", context.AuthenticationType ?? ""))
			{
				User = user,
				CallContext = context,
			};
			lock (sessions)
			{
				sessions[KeyOf(context)] = session;
			}
			return session;
		}

		/// <summary>
		/// The open session of a caller, or null when that caller has not logged in.
		/// </summary>
		internal static ConnectedUser Find(ClientCallContext context)
		{
			if (context == null)
				return null;
			ConnectedUser session;
			lock (sessions)
			{
				return sessions.TryGetValue(KeyOf(context), out session) ? session : null;
			}
		}

		private static string KeyOf(ClientCallContext context)
		{
			return (context.UserName ?? "").ToUpperInvariant() + "\n" + (context.MachineName ?? "").ToUpperInvariant();
		}
	}
}
