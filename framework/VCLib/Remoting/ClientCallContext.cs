using System;

namespace VCLib.Remoting
{
	/// <summary>
	/// Who calls the server: sent with every call of a client; on the server Current is the caller of the call
	/// running on this thread.
	/// </summary>
	[Serializable]
	public class ClientCallContext
	{
		[ThreadStatic]
		private static ClientCallContext current;

		public ClientCallContext()
			: this("Password")
		{
		}

		public ClientCallContext(string authenticationType)
		{
			AuthenticationType = authenticationType;
			MachineName = Environment.MachineName;
		}

		public string AuthenticationType { get; private set; }

		public string UserName { get; set; }

		public string MachineName { get; set; }

		public static ClientCallContext Current
		{
			get { return current; }
			internal set { current = value; }
		}

		/// <summary>
		/// A sign-in step the server asks for (preAuthParams from the server; verifyContext: a repeat after the server
		/// refused the context): true with the answer in authData when the user passed it. A context of another
		/// authentication type (ESIA ...) answers it; the base context has no such step and refuses.
		/// </summary>
		public bool GetAuthParams(object preAuthParams, bool verifyContext, out byte[] authData)
		{
			return getAuthParams(preAuthParams, verifyContext, out authData);
		}

		protected virtual bool getAuthParams(object preAuthParams, bool verifyContext, out byte[] authData)
		{
			authData = null;
			return false;
		}
	}
}
