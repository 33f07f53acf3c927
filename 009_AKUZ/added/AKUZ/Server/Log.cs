namespace AKUZ.Server
{
	/// <summary>
	/// Trace categories of the RabbitMQ exchange's handler (RabbitMQProcessHandler). Values ours: the tree gives none -
	/// each is its name.
	/// </summary>
	public static class Log
	{
		/// <summary>Errors of the attachment register's messages.</summary>
		public const string AttachmentTraceMessage = "AttachmentTraceMessage";

		/// <summary>Errors of importing the fund's insured persons.</summary>
		public const string ImportPatientErrorLogCategory = "ImportPatientErrorLogCategory";
	}
}
