/*
 * Connection parameters in readonly fields, fixed after construction, plus a separately held
 * connection string.
 */
namespace ConnectionSettings
{
	internal class ConnectionSettingsValues
	{
		public readonly string ServerAddress;
		public readonly string LoginName;
		public readonly string Secret;
		public readonly string CatalogName;
		public readonly string Domain;
		private string connectionString;
	}
}
