using System;
using System.Collections.Generic;

namespace VCLib.Server.Transport
{
	/// <summary>
	/// The server side of a call: how its caller is authenticated. A schema registers the context class of an
	/// authentication kind under that kind's name (AddContextType, e.g. "ESIA"); ContextTypes gives them by name.
	/// </summary>
	public abstract class ServerCallContext
	{
		private static readonly Dictionary<string, Type> contextTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// A context made for a call, in the scope of the components that serve it.
		/// </summary>
		protected ServerCallContext(IScopedComponentProvider provider)
		{
		}

		/// <summary>
		/// The kind of authentication of this context.
		/// </summary>
		public abstract AuthenticationType AuthenticationType { get; }

		/// <summary>
		/// The name the kind is registered under (AddContextType).
		/// </summary>
		public abstract string AuthenticationTypeName { get; }

		/// <summary>
		/// The identity of the caller once authenticated.
		/// </summary>
		public abstract System.Security.Principal.IIdentity CreateIdentity();

		/// <summary>
		/// The first step of the authentication: what the caller needs to authenticate (e.g. the request to send to an
		/// outside authentication service).
		/// </summary>
		public abstract object PreAuthenticate();

		/// <summary>
		/// The second step: the parameters the caller got back (e.g. an authorization code).
		/// </summary>
		protected abstract void setAuthParams(byte[] authParams);

		/// <summary>
		/// Registers the call context class of an authentication kind; a later class for the same name replaces the
		/// earlier one.
		/// </summary>
		public static void AddContextType(string name, Type contextType)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException("name");
			if (contextType == null)
				throw new ArgumentNullException("contextType");
			if (!typeof(ServerCallContext).IsAssignableFrom(contextType))
				throw new ArgumentException(contextType.FullName + " is not a ServerCallContext", "contextType");
			lock (contextTypes)
				contextTypes[name] = contextType;
		}
	}
}
