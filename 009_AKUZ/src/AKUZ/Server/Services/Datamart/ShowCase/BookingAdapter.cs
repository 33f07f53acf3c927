using CoreWCF;
using CoreWCF.Configuration;
using CoreWCF.Web;
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Security.AccessControl;
using System.Text;
using VCLib.Common;
using VCLib.Tools;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    [Serializable]
    [CoreWCF.ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public partial class BookingAdapter : IBookingAdapter
    {
        public const string ServiceName = "AKUZ.Server.Services.ShowCase.BookingAdapter";

#if DEBUG
        internal static System.Diagnostics.BooleanSwitch LogBookingAdapter = new("LogBookingAdapter", "Логирование BookingAdapter", "0");
#else
        internal static System.Diagnostics.BooleanSwitch LogBookingAdapter = new("LogBookingAdapter", "Логирование BookingAdapter", "1");
#endif
        private static readonly Encoding UTF8Encoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true);
    }

    [CoreWCF.ServiceContract]
    public interface IBookingAdapter
    {
        [CoreWCF.OperationContract]
        [WebInvoke(
            Method = "POST",
            UriTemplate = "/booking/book",
            BodyStyle = CoreWCF.Web.WebMessageBodyStyle.WrappedRequest,
            RequestFormat = CoreWCF.Web.WebMessageFormat.Json,
            ResponseFormat = CoreWCF.Web.WebMessageFormat.Json
        )]
        Stream book(
            string bookId,
            string slotId,
            string patient_id,
            string booking_type,
            string caseNumber,
            bool preliminaryReservation,
            string referral_id,
            string email,
            string mobilePhone
        );

        [CoreWCF.OperationContract]
        [CoreWCF.Web.WebInvoke(
            Method = "POST", 
            UriTemplate = "/booking/cancel",
            BodyStyle = CoreWCF.Web.WebMessageBodyStyle.WrappedRequest,
            RequestFormat = CoreWCF.Web.WebMessageFormat.Json,
            ResponseFormat = CoreWCF.Web.WebMessageFormat.Json
        )]
        Stream cancel(
            string bookExtId,
            string patient_id
        );

        [CoreWCF.OperationContract]
        [CoreWCF.Web.WebInvoke(
            Method = "POST",
            UriTemplate = "/api/v1/homeVisit/create",
            BodyStyle = CoreWCF.Web.WebMessageBodyStyle.WrappedRequest,
            RequestFormat = CoreWCF.Web.WebMessageFormat.Json,
            ResponseFormat = CoreWCF.Web.WebMessageFormat.Json
        )]
        Stream createHomeVisit(
            string patientId,

            string fiasHouse,
            string fiasStreet,
            string fiasFullAddress,
            //поле с адресом
            string address,
            string house,
            string flat,
            string phone,
            string whoCall,  //вызов для
            string symptoms,
            string comment
        );

        [CoreWCF.OperationContract]
        [CoreWCF.Web.WebInvoke(
            Method = "POST",
            UriTemplate = "/api/v1/homeVisit/cancel",
            BodyStyle = CoreWCF.Web.WebMessageBodyStyle.WrappedRequest,
            RequestFormat = CoreWCF.Web.WebMessageFormat.Json,
            ResponseFormat = CoreWCF.Web.WebMessageFormat.Json
        )]
        Stream cancelHomeVisit(
            string homeVisitId,
            string patientId
        );
    }
}
