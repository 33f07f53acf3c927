using PriteTra.Common;

namespace PriteTra.Server
{
	/// <summary>
	/// The base of the handlers of stored objects' processes (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE, Save of an
	/// entity, as their process keys name): they check or complete the object in Prepare and add sub-processes; the
	/// server processor itself writes the object in the head process's transaction.
	/// </summary>
	public abstract class BaseObjectProcessHandler : BaseHandler
	{
	}
}
