/*
 * Gives each of the ten GoToTheDoctorService operations a body that never reads its request, so a
 * null request faults too, and throws FaultException. Every method builds the reason text the same
 * way: the operation's name, then the class's ServiceName in parentheses. A client reading the
 * fault can therefore tell which operation and which service refused it.
 */
using System.ServiceModel;
using WS.SMEV.rec3.rev121001;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The operations of IGoToTheDoctorService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class GoToTheDoctorService
    {
        public getHospitalsResponse1 getHospitals(getHospitalsRequest request)
        {
            // A FaultException carrying only a reason string reaches a WCF client as an untyped
            // SOAP fault whose reason is this concatenated text.
            throw new FaultException("Операция getHospitals недоступна (" + ServiceName + ")");
        }

        public getHospitalInfoResponse1 getHospitalInfo(getHospitalInfoRequest request)
        {
            throw new FaultException("Операция getHospitalInfo недоступна (" + ServiceName + ")");
        }

        public getMedServicesResponse1 getMedServices(getMedServicesRequest request)
        {
            throw new FaultException("Операция getMedServices недоступна (" + ServiceName + ")");
        }

        public getMedServiceInfoResponse1 getMedServiceInfo(getMedServiceInfoRequest request)
        {
            throw new FaultException("Операция getMedServiceInfo недоступна (" + ServiceName + ")");
        }

        public getDoctorsResponse1 getDoctors(getDoctorsRequest request)
        {
            throw new FaultException("Операция getDoctors недоступна (" + ServiceName + ")");
        }

        public getDoctorInfoResponse1 getDoctorInfo(getDoctorInfoRequest request)
        {
            throw new FaultException("Операция getDoctorInfo недоступна (" + ServiceName + ")");
        }

        public getDateResponse1 getDate(getDateRequest request)
        {
            throw new FaultException("Операция getDate недоступна (" + ServiceName + ")");
        }

        public getTimeResponse1 getTime(getTimeRequest request)
        {
            throw new FaultException("Операция getTime недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// The order operations spell out the WS.SMEV.rec3.rev121001 types in full, and they still
        /// throw before any order is created or cancelled.
        /// </summary>
        public WS.SMEV.rec3.rev121001.CreateOrderResponse1 CreateOrder(WS.SMEV.rec3.rev121001.CreateOrderRequest request)
        {
            throw new FaultException("Операция CreateOrder недоступна (" + ServiceName + ")");
        }

        public WS.SMEV.rec3.rev121001.CancelOrderResponse1 CancelOrder(WS.SMEV.rec3.rev121001.CancelOrderRequest request)
        {
            throw new FaultException("Операция CancelOrder недоступна (" + ServiceName + ")");
        }
    }
}
