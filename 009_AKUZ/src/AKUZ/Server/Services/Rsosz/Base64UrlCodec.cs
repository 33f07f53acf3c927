/*
 * Declares a base64url conversion contract and collects numeric API response codes taken from the
 * response types' own code values.
 */
namespace AKUZ.Server.Services.Rsosz;

    public interface IBase64UrlConvertible
    {
        string ToBase64Url();
    }

static class ApiResponseCode
{
    public static int Success = new StandardResponse(null).ResponseInfo.Code;
    public static int InvalidData = InvalidDataResponse.code;
    public static int InternalServerError = InternalServerErrorResponse.code;
}
