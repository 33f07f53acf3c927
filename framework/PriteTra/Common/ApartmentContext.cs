using System;

namespace PriteTra.Common
{
	/// <summary>
	/// A scope with an apartment of its own as the thread's current one (Current is the innermost scope): a new
	/// apartment, or with inherit true the apartment already current (a new one when there is none). Dispose brings
	/// back the previous.
	/// </summary>
	public sealed class ApartmentContext : IDisposable
	{
		[ThreadStatic]
		private static ApartmentContext current;

		private readonly ApartmentContext previous;
		private bool disposed;

		/// <summary>
		/// A scope with a new apartment of its own (inherit false).
		/// </summary>
		public ApartmentContext()
			: this(false)
		{
		}

		public ApartmentContext(bool inherit)
		{
			previous = current;
			Apartment = inherit && previous != null ? previous.Apartment : new Apartment();
			current = this;
		}

		/// <summary>
		/// The innermost scope of the thread (its Apartment is the thread's current one); null outside every scope.
		/// </summary>
		public static ApartmentContext Current
		{
			get { return current; }
		}

		/// <summary>
		/// The apartment of this scope.
		/// </summary>
		public Apartment Apartment { get; private set; }

		/// <summary>
		/// Hands the apartment over to other threads, which go on using the objects read in it: this thread
		/// returns to the previous apartment now. The apartment holds nothing to release, so the context given
		/// back (to dispose when those threads are done) is this one.
		/// </summary>
		public IDisposable DetachContect()
		{
			Dispose();
			return this;
		}

		public void Dispose()
		{
			if (disposed)
				return;
			disposed = true;
			current = previous;
		}
	}
}
