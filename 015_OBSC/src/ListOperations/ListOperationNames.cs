/*
 * Holds string constants whose values match their own identifiers, so callers can pass these
 * operation names without retyping string literals.
 */
namespace ListOperations
{
    public static class ListOperationNames
    {
        public const string GetQuestionList = "GetQuestionList";
        public const string GetAnswerList = "GetAnswerList";
        public const string GetAssignmentList = "GetAssignmentList";
        public const string GetTemplateList = "GetTemplateList";
        public const string GetParameterList = "GetParameterList";
    }
}
