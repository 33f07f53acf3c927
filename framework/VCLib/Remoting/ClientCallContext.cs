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
	}
}
