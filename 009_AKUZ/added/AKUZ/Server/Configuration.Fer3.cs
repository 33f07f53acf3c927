using System.Configuration;

namespace AKUZ.Server
{
	/// <summary>
	/// A half of the server's settings class (see Configuration.Settings.cs): the settings of the status reports
	/// Fer3SendHolder sends to the portal's booking services.
	/// </summary>
	public partial class Configuration
	{
		/// <summary>
		/// The identifier of this information system at the appointment service (fer3, fer3N; the reports' Rmis_Id):
		/// appSettings AppointmentRmisId (a setting name of ours); null when not set.
		/// </summary>
		public static string GetAppointmentRmisId()
		{
			var value = ConfigurationManager.AppSettings["AppointmentRmisId"];
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>
		/// The identifier of this information system at the house-call service (the house-call status report's
		/// Rmis_Id): appSettings HouseCallRmisId (a setting name of ours); null when not set.
		/// </summary>
		public static string GetHouseCallRmisId()
		{
			var value = ConfigurationManager.AppSettings["HouseCallRmisId"];
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>
		/// The identifier of this information system at the dispensary booking services (dispensary, ПМО 2.0; the
		/// booking reports' rmisId): appSettings BookingRmisId (a setting name of ours); null when not set.
		/// </summary>
		public static string GetBookingRmisId()
		{
			var value = ConfigurationManager.AppSettings["BookingRmisId"];
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>
		/// Whether Fer3SendHolder logs each report it sends with the answer: appSettings DebugLoggingEnabled (a setting
		/// name of ours) "1" or "true"; off when not set.
		/// </summary>
		public static bool IsDebugLoggingEnabled()
		{
			var value = ConfigurationManager.AppSettings["DebugLoggingEnabled"];
			return value == "1" || string.Equals(value, "true", System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
