namespace AKUZ.Client
{
	/// <summary>
	/// Stage types of an operation protocol (OPERATION_PROTOCOL_STAGE.StageType, codes of its _StageType) that the operation
	/// patterns tell the cancelled operation by: 0, the special stage RouteToOperationFormNew adds when an operation is
	/// cancelled ("Внести в протокол ведения операции Отмену операции?").
	/// </summary>
	public static class OPERATION_PROTOCOL_STAGE_TYPE_ENUM
	{
		public const int Cancel = 0;
	}
}
