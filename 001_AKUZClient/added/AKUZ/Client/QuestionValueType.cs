namespace AKUZ.Client
{
	/// <summary>
	/// Kind of answer of a clarifying question (ADD_CLARIFY_QUESTION.ValueType, codes of its _ValueType list):
	/// ClarifyQuestionControl shows the matching input. Codes read off ADD_CLARIFY_QUESTION's Answer (0 and 2
	/// read ParamValue, 1 DecimalValue with Parts, 3 DateValue) and AddClarifyQuestionsForm (2 = a chosen
	/// CLARIFYING_QUESTION_ANSWER).
	/// </summary>
	public enum QuestionValueType
	{
		/// <summary>Free text (ParamValue).</summary>
		Text = 0,
		/// <summary>A number within MinValue..MaxValue, Parts decimals (DecimalValue).</summary>
		DecimalInterval = 1,
		/// <summary>An answer chosen from the question's answers (CLARIFYING_QUESTION_ANSWER).</summary>
		DictionaryAnswer = 2,
		/// <summary>A date (DateValue).</summary>
		DateInterval = 3
	}
}
