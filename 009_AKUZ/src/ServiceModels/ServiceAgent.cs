/*
 * A partial class that is at once a received message, a value accessor and a buffer reader, with a
 * static default service name.
 */
namespace ServiceModels
{
	public partial class ServiceAgent : App.Messaging.Received.ReceivedMessage, ValueAccessors.IValueAccessor, Buffers.IBufferReader
	{
		public static readonly string DefaultServiceName;
	}
}
