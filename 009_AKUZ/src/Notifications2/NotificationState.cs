/*
 * Groups an AutoResetEvent with a subject string and a body string.
 */
using System.Threading;

namespace Notifications2
{
	internal class NotificationState
	{
		public AutoResetEvent Signal;
		public string Subject;
		public string Body;
	}
}
