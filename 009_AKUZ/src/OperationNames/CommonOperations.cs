/*
 * Static string constants for operation names, including insert, update and delete.
 */
namespace OperationNames
{
	public static class CommonOperations
	{
		public const string FTLoad = "FTLoad";
		public const string Insert = "Insert";
		public const string Update = "Update";
		public const string Delete = "Delete";
		public const string FTSend = "FTSend";
	}
}
