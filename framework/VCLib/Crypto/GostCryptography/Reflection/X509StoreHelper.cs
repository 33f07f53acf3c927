using System;
using System.Security.Cryptography.X509Certificates;

namespace VCLib.Crypto.GostCryptography.Reflection
{
	/// <summary>
	/// A certificate store of the system (StoreName, StoreLocation), opened to find certificates in it.
	/// </summary>
	public class X509StoreHelper : IDisposable
	{
		private readonly X509Store store;

		public X509StoreHelper(StoreName storeName, StoreLocation storeLocation)
		{
			store = new X509Store(storeName, storeLocation);
		}

		public void Open(OpenFlags flags)
		{
			store.Open(flags);
		}

		public X509Certificate2Collection Find(X509FindType findType, object findValue, bool validOnly)
		{
			return store.Certificates.Find(findType, findValue, validOnly);
		}

		public void Close()
		{
			store.Close();
		}

		public void Dispose()
		{
			Close();
		}
	}
}
