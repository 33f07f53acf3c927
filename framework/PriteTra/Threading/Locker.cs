using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PriteTra.Threading
{
	/// <summary>
	/// A lock per key: Wait(key) blocks while another thread holds the same key, then holds it and returns it;
	/// Set(key) lets it go (Set(key, delay) after that delay, so that calls on one key keep a distance).
	/// </summary>
	public class Locker<T>
	{
		private readonly HashSet<T> held = new HashSet<T>();

		public T Wait(T key)
		{
			lock (held)
			{
				while (held.Contains(key))
					Monitor.Wait(held);
				held.Add(key);
			}
			return key;
		}

		public void Set(T key)
		{
			lock (held)
			{
				held.Remove(key);
				Monitor.PulseAll(held);
			}
		}

		public void Set(T key, TimeSpan delay)
		{
			if (delay <= TimeSpan.Zero)
			{
				Set(key);
				return;
			}
			Task.Delay(delay).ContinueWith(t => Set(key));
		}
	}
}
