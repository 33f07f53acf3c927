namespace PriteTra.Common
{
	/// <summary>
	/// Captions of the messages that server handlers give the user (ClientInformationException's caption).
	/// </summary>
	public static class E
	{
		/// <summary>The caption of a refusal: the asked function did not complete.</summary>
		public const string FunctionCompletedUnsuccessfully = "Функция завершилась неуспешно";
	}
}
