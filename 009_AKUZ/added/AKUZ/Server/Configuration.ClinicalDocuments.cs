using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The flag of sending clinical documents to the exchange server (RabbitMQ) that ServicesProcessHandler checks
		/// before it publishes one ("Не установлен флаг отправки на сервер обмена!" without it): appSettings UseRabbitMQ
		/// ("true"); not set, nothing is sent (setting name and default ours: the tree gives none).
		/// </summary>
		public static bool UseRabbitMQ
		{
			get
			{
				bool value;
				return bool.TryParse(ConfigurationManager.AppSettings["UseRabbitMQ"], out value) && value;
			}
		}

		/// <summary>
		/// How many days work schedules are kept: the process RemoveOldWorkSchedules deletes the schedules that began
		/// earlier (appSettings WorkSchedulesStorageDays; 365 when not set: setting name and default ours, the tree gives
		/// none).
		/// </summary>
		public static int GetWorkSchedulesStorageDays()
		{
			int value;
			return int.TryParse(ConfigurationManager.AppSettings["WorkSchedulesStorageDays"], out value) ? value : 365;
		}
	}
}
