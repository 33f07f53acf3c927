/*
 * Declares another implementation of IInfomatService, identified by its full type name in
 * ServiceName.
 */
namespace AKUZ.Server.Services
{
    internal partial class InquiryService : IInfomatService
    {
        public const string ServiceName = "AKUZ.Server.Services.InquiryService";
    }
}
