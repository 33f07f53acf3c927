namespace AKUZ.Server
{
	/// <summary>
	/// The stage types of an operation protocol (OPERATION_PROTOCOL_STAGE.StageType) that the operation calculator
	/// tests. Values read off the client's protocol forms: stage 1 is "Подготовка больного", stage 3 "Операция"
	/// (the actual operation times are read from stage 3).
	/// </summary>
	internal enum OperationStageType
	{
		Preparing = 1,
		OperationOpened = 3
	}
}
