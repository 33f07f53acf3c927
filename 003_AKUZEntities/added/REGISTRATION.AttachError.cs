namespace AKUZ.Entities
{
	/// <summary>
	/// The error text with which the regional attachment register refused the attachment (RabbitMQProcessHandler sets
	/// it with AttachmentStatus 0).
	/// </summary>
	public partial class REGISTRATION
	{
		public const string aAttachError = "AttachError";
		public global::PriteTra.Common.Fields.StringField AttachError
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAttachError]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAttachError = new global::PriteTra.Expression.StepString(aAttachError);
	}
}
