using System;
using System.Collections.Generic;
using System.Security.Principal;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Remoting;

namespace PriteTra.Authentication
{
	/// <summary>
	/// A user signed in to the server: the principal of the threads that run that user's processes.
	/// </summary>
	public class ConnectedUser : IPrincipal
	{
		private readonly Queue<Process> sent = new Queue<Process>();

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

		/// <summary>
		/// The user the login gave (AuthenticationHolder).
		/// </summary>
		public BASE_USERS User { get; internal set; }

		/// <summary>
		/// The call context the client signed in with: its user and machine names.
		/// </summary>
		public ClientCallContext CallContext { get; internal set; }

		public bool IsInRole(string role)
		{
			return false;
		}

		/// <summary>
		/// Queues a process for this session's client. The remoting channel has no call from the server to the
		/// client, so the process waits here for the client to take it (TakeSent).
		/// </summary>
		public void SendProcess(Process process)
		{
			if (process == null)
				throw new ArgumentNullException("process");
			lock (sent)
			{
				sent.Enqueue(process);
			}
		}

		/// <summary>
		/// Takes the processes queued for the client, in the order they were sent.
		/// </summary>
		public Process[] TakeSent()
		{
			lock (sent)
			{
				var processes = sent.ToArray();
				sent.Clear();
				return processes;
			}
		}
	}
}
