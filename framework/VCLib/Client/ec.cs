using System;

namespace VCLib.Client
{
	/// <summary>
	/// The client's clock: the date and the time as the server has them (PriteTra.Common.LocalConfiguration).
	/// </summary>
	public class ec
	{
		/// <summary>
		/// The current date.
		/// </summary>
		public DateTime iio()
		{
			return PriteTra.Common.LocalConfiguration.GetDateTime().Date;
		}

		/// <summary>
		/// The current date and time.
		/// </summary>
		public DateTime iin()
		{
			return PriteTra.Common.LocalConfiguration.GetDateTime();
		}
	}
}
