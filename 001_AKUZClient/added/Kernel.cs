// Added (no file of 001 declares it): the client's service locator, from which the actions take the clock and the
// user's role (Kernel.Get<VCLib.Client.ec>()).
using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
	/// <summary>One instance of each service type, made on first request.</summary>
	public static class Kernel
	{
		private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T Get<T>() where T : new()
		{
			lock (services)
			{
				object service;
				if (!services.TryGetValue(typeof(T), out service))
				{
					service = new T();
					services[typeof(T)] = service;
				}
				return (T)service;
			}
		}
	}
}
