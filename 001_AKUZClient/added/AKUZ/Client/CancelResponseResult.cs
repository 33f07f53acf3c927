namespace AKUZ.Client
{
	/// <summary>
	/// The result of the answer to a cancel request (CANCEL_RESPONSE.Result), codes of CANCEL_RESPONSE._Result:
	/// 1 OK, 0 wrong identifier.
	/// </summary>
	public enum CancelResponseResult
	{
		/// <summary>Wrong identifier (неверное значение идентификатора): code 0.</summary>
		Error = 0,
		/// <summary>OK: code 1.</summary>
		Ok = 1
	}
}
