using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The permission bits (the choice attribute Permission) that RemoteLPUProcessHandler tests with
	/// (Permission &amp; bit) == bit when it lists what a remote user of another clinic may see and book.
	/// </summary>
	internal static class Permissions
	{
		/// <summary>
		/// RESOURCE.Permission: the resource is open to the remote workstation, bit 0x2
		/// (RESOURCE.RemoteAllowed, "Через удаленное рабочее место").
		/// </summary>
		public const int Observer = RESOURCE._Permission._2;

		/// <summary>
		/// RESOURCE_SERVICE.Permission / COMISSION_LINK_POST.Permission: the one bit those choices name, 1
		/// (RESOURCE_SERVICE.PermissionAllowed tests it): the service (commission post) may be booked.
		/// </summary>
		public const int Create = RESOURCE_SERVICE._Permission._1;

		/// <summary>
		/// RESOURCE.Permission: the resource is open to the federal electronic registry, bit 0x10
		/// (RESOURCE.FederalServiceAllowed, "Через ФРГУ"; the fer3 dispensary service and FrAvroSerializationHolder test
		/// the same bit 16). ErWebServiceManager offers only the resources that carry it.
		/// </summary>
		public const int ER_MAIN = RESOURCE._Permission._16;

		/// <summary>
		/// RESOURCE.Permission: work with the schedule, bit 0x4 (CSRD16Holder.6 tests the same bit 4, "Работа с графиком").
		/// </summary>
		public const int WorkSchedulePermission = RESOURCE._Permission._4;
	}
}
