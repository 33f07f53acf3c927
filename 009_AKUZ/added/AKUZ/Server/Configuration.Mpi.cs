using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The address of the regional master patient index (MPI). When it is set, a patient's save marks the
		/// patient for the exchange with it (appSettings IntegrationWithMPI, a setting name of ours; empty when not
		/// set).
		/// </summary>
		public static string IntegrationWithMPI
		{
			get { return ConfigurationManager.AppSettings["IntegrationWithMPI"]; }
		}

		/// <summary>
		/// The benefit code (BENEFIT siaBenefitCode) that a new child under three gets a "yes" benefit record with
		/// when the regional register is used (appSettings Yes_siaBenefitCode, a setting name of ours; empty when not
		/// set: no record is made).
		/// </summary>
		public static string Yes_siaBenefitCode
		{
			get { return ConfigurationManager.AppSettings["Yes_siaBenefitCode"]; }
		}
	}
}
