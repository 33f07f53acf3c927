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
