/*
 * Declares two JSON web contracts. IUPPService has a single create operation that takes full
 * patient, receiving, diagnosis, service and sender details. IUPPSenderService takes a direction
 * through create, confirm, cancel and refuse, each keyed by the same Guid id. All operations are
 * one-way in effect: they return void, so the reply carries no result data.
 */
using System;
using CoreWCF;
using CoreWCF.Configuration;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using VCLib.Entities;
using VCLib.Server;
using VCLib;
using VCLib.Diagnostics;
using VCLib.Common;
using VCLib.Tools;
using CoreWCF.Channels;
using CoreWCF.Dispatcher;
using CoreWCF.Web;

namespace PELVETEC.Server.Services.Zalnovex {
	[ServiceContract]
	public interface IUPPService {
		/// <summary>
		/// With the wrapped body style, the request must be one JSON object whose property names
		/// match the parameter names, for example {"id": "...", "serviceCode": 5, ...}. Dates and
		/// codes arrive as raw strings, and the contract does no parsing of them.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "/create", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		void create(System.Guid id, string patientFio, string patientGenderCode, string patientBirthDate, string patientSnils, string patientPhoneNumber, string patientRegistrationAddress, string receiverMoOid, string receiverMoName, string mkbDiagnosisName, int serviceCode, string serviceName, string senderMoOid, string senderMoName, string senderDoctorFio, string senderDoctorSpecialityCode);
	}

	[ServiceContract]
    public interface IUPPSenderService {
		/// <summary>
		/// Uses the same "/create" path as IUPPService; each contract resolves its paths against
		/// its own endpoint address.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "/create", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		void create(System.Guid id, string directionNumber);

		/// <summary>
		/// The id must match one sent earlier to create, so that confirm, cancel and refuse all
		/// refer to the same direction record.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "/confirm", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		void confirm(System.Guid id, string appointmentDate, string appointmentDoctorName, string appointmentDoctorSpecialityCode);

		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "/cancel", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		void cancel(System.Guid id, string cancelReason);

		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "/refuse", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		void refuse(System.Guid id, string refuseReason);
	}
}
