using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A newborn in a birth-certificate (ERS) message (the second ticket).</summary>
	[Serializable]
	public class newborn
	{
		/// <summary>The code of the sex.</summary>
		public int gender;

		/// <summary>The height.</summary>
		public int height;

		/// <summary>The weight.</summary>
		public int weight;

		/// <summary>The cause of death; null when the child is alive.</summary>
		public string deathReason;
	}
}
