using System;
using System.Security.Principal;

namespace PriteTra.Authentication
{
	/// <summary>
	/// A user signed in to the server: the principal of the threads that run that user's processes.
	/// </summary>
	public class ConnectedUser : IPrincipal
	{
		public ConnectedUser(Guid id, IIdentity identity)
		{
			Id = id;
			Identity = identity;
		}

		/// <summary>
		/// The session's id, unique for each sign-in.
		/// </summary>
		public Guid Id { get; }

		public IIdentity Identity { get; }

		public bool IsInRole(string role)
		{
			return false;
		}
	}
}
