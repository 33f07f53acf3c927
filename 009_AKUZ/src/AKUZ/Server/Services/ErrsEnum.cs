/*
 * Lists internal error codes with explicit values: 100 to 105 for particular failures and 500 for
 * an exception.
 */
namespace AKUZ.Server.Services
{
    internal enum ErrsEnum
    {
        NOT_VALID_PARAMETERS = 100,
        RESULT_IS_NULL = 101,
        TOO_MUCH_RESULTS = 102,
        DESERIALIZE_ERROR = 103,
        VALIDATION_ERROR = 104,
        SQLPROC_ERROR = 105,
        EXCEPTION = 500,
    }
}
