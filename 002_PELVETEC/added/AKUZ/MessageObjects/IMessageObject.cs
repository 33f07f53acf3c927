using Newtonsoft.Json.Linq;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// A message of the RabbitMQ exchanges (the attachment register's Attachment, AttachmentCancel ...): RabbitMQHolder
	/// publishes a process's message object as the JSON reply, typed by the object's class name; AttachmentsProcessHandler's
	/// RPC client sends one the same way.
	/// </summary>
	public interface IMessageObject
	{
		/// <summary>The message as JSON.</summary>
		JObject GetJsonObject();
	}
}
