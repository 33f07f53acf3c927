/*
 * Defines a session-based service contract. Authenticate takes a login and password and returns a
 * session ID in a SOAP header, along with a Result and the Doctor; GetDirections, GetDiagnoses and
 * SendResults each carry that session ID as a header and exchange Direction, Diagnosis and
 * Procedure records. Message contracts set which values go in headers and which in the body, while
 * the data contracts describe the nested records. SuitcaseService is declared as the class
 * implementing ISuitcaseService.
 */
namespace ws.mis.suitcase
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    

    /// <summary>
    /// Each field becomes a body part; with no Order given, WCF orders body parts alphabetically,
    /// so login precedes password.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class AuthenticateRequest
    {        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string login;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class AuthenticateResponse {
        
        /// <summary>
        /// Returned as a SOAP header, not in the body; the later request contracts each declare a
        /// sessionID header of the same name to carry it.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute()]
        public string sessionID;
        
        /// <summary>
        /// Body parts are ordered alphabetically, so doctor is written before result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Result result;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Doctor doctor;
    }
    
    /// <summary>
    /// Each diagnosis carries a directionID; GetDiagnosesRequest asks for diagnoses by a list of
    /// such ids.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Diagnosis {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string directionID;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosis;
    }

    /// <summary>
    /// With no Order on its members, DataContractSerializer writes them alphabetically (comment,
    /// date, doctor, id, and so on) instead of in declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Direction {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id;
        
        /// <summary>
        /// DateTime is a value type, so date is always present; if unset it is DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime date;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ms_code;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ms_name;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mkb;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comment;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Doctor doctor;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Patient patient;
        
        /// <summary>
        /// The same Procedure type is sent back in SendResultsRequest.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Procedure[] procedures;
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class Doctor {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fname;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sname;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string category;
    }
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetDiagnosesRequest
    {
        [System.ServiceModel.MessageHeaderAttribute()]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string[] directionIDs;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class GetDiagnosesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Result result;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Diagnosis[] diagnoses;
    }

    /// <summary>
    /// Carries only the session header; the body is empty.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class GetDirectionsRequest
    {
        [System.ServiceModel.MessageHeaderAttribute()]
        public string sessionID;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class GetDirectionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Result result;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Direction[] directions;
    }
    
    /// <summary>
    /// No namespace or name is given, so WCF defaults apply to the contract and to its operations'
    /// actions.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute()]
    internal interface ISuitcaseService
    {
        /// <summary>
        /// Registers Doctor as a known type for serializing this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Doctor))]
        AuthenticateResponse Authenticate(AuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetDirectionsResponse GetDirections(GetDirectionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        SendResultsResponse SendResults(SendResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetDiagnosesResponse GetDiagnoses(GetDiagnosesRequest request);
    }

    /// <summary>
    /// bdate is a value type and is always serialized; null strings are written as nil elements.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Patient {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fname;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sname;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime bdate;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sex;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string polis;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string address;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string facilities;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string d_state;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id;
    }

    /// <summary>
    /// Shared by Direction.procedures and SendResultsRequest.procedures; each procedure carries its
    /// own directionID.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Procedure {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string directionID;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string procedureID;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string procedureFileName;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string procedureResult;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comment;
    }

    /// <summary>
    /// Status block returned in the body of all four response contracts here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Result {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string code;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message;
    }
    
    /// <summary>
    /// Carries the session header and the procedures being sent; the response holds only a Result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SendResultsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public string sessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Procedure[] procedures;
    }

    [System.ServiceModel.MessageContractAttribute()]
    public class SendResultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Result result;
    }

    internal partial class SuitcaseService : ws.mis.suitcase.ISuitcaseService
    {
        /// <summary>
        /// Equals the class's namespace-qualified type name.
        /// </summary>
        public const string ServiceName = "ws.mis.suitcase.SuitcaseService";
    }
}
