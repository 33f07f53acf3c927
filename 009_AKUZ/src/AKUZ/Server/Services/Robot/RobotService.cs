/*
 * Defines the JSON-over-HTTP robot endpoints with CoreWCF. Each operation maps a GET or POST route
 * to a method, and query-string variables or body fields bind to parameters by name. RobotService
 * is the partial class that implements the contract and holds a constant with its full type name.
 * RoomInform pairs a resource id with a list of inform results.
 */
using System;
using System.Collections.Generic;

using VCLib.CoreWCF.Configuration;
using VCLib.Logger;
using VCLib.Server;

using CoreWCF;
using CoreWCF.Channels;
using CoreWCF.Web;
using AKUZ.Common;
using System.Runtime.Serialization.Json;
using System.Text.Json;

namespace AKUZ.Server.Services.Robot
{
    [ServiceContract]
    public interface IRobotService
    {
        /// <summary>
        /// Status binds to the lowercase status parameter because UriTemplate variable names match
        /// case-insensitively, and a non-integer Status fails conversion before the method runs.
        /// The wrapped body style puts the returned array inside an outer JSON object instead of
        /// sending it bare.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/inform?Date1={Date1}&Date2={Date2}&Status={Status}&PostId={PostId}&MO_oid={MO_oid}&TicketType={TicketType}", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        InformOutput[] Informer(
           string Date1,
           string Date2,
           int status,
           string PostId,
           string MO_oid,
           string TicketType
            );

        /// <summary>
        /// The query key is Specialty_Id, but the template variable is Speciality_Id, so the value
        /// reaches the Speciality_Id parameter. PatientID must parse as a Guid.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/waitinglist?PatientID={PatientID}&MO_oid={MO_oid}&Specialty_Id={Speciality_Id}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        CheckOutput CheckWaitingList(
            Guid PatientID,
            string MO_oid,
            int Speciality_Id
            );

        /// <summary>
        /// Because this is a wrapped POST, the JSON body must be one object whose property names
        /// match these parameters. Every field, dates included, arrives as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "/waitinglist/record", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        RecordOutput RecordWaitingList(
           string PatientID,
            string Phone,
            string First_Name,
            string Last_Name,
            string Middle_Name,
            string Birth_Date,
            string MO_Name,
            string Specialty_Id,
            string DateFrom,
            string DateTo,
            string CreationDateTime,
            string MO_oid
            );

        /// <summary>
        /// Matches by name and birth date under a caller-supplied session Guid and returns an
        /// array, so there can be several candidates.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/identify1?SessionId={SessionId}&First_Name={First_Name}&Last_Name={Last_Name}&Middle_Name={Middle_Name}&Birth_Date={Birth_Date}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        IdentifyOutput[] FirstIdentify(
            Guid SessionId,
            string First_Name,
            string Last_Name,
            string Middle_Name,
            string Birth_Date
            );

        /// <summary>
        /// Identifies by birth date, policy and SNILS numbers, again keyed by a session Guid.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/identify2?SessionId={SessionId}&Birth_Date={Birth_Date}&Polis={Polis}&Snils={Snils}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        IdentifyOutput[] SecondIdentify(
            Guid SessionId,
            string Birth_Date,
            string Polis,
            string Snils
            );

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "/results?Date1={Date1}&Date2={Date2}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        ResultsInformOutput[] ResultsnInform(
            string Date1,
            string Date2
            );
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true), Serializable]
    public partial class RobotService : IRobotService
    {
        public const String ServiceName = "AKUZ.Server.Services.Robot.RobotService";
    }

    /// <summary>
    /// Groups inform results under one resource id. The list is null until something assigns it.
    /// </summary>
    class RoomInform
    {
        public int ResourceId;
        public List<InformOutput> inform;
    }
}
