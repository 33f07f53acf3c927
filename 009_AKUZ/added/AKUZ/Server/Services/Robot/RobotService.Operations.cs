/*
 * Each operation of the partial RobotService class ignores its arguments and throws a
 * FaultException. The exception's message joins the operation's name with ServiceName, which is
 * declared in another part of the class, so a WCF caller receives a SOAP fault instead of data.
 */
using System;
using System.ServiceModel;

namespace AKUZ.Server.Services.Robot
{
    /// <summary>
    /// The operations of IRobotService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class RobotService
    {
        /// <summary>
        /// Date1 and Date2 come in as strings and are never parsed; the fault is raised whatever
        /// they hold.
        /// </summary>
        public InformOutput[] Informer( string Date1, string Date2, int status, string PostId, string MO_oid, string TicketType )
        {
            throw new FaultException("Операция Informer недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// PatientID, MO_oid and Speciality_Id are not checked, so even an empty Guid gets the same
        /// fault.
        /// </summary>
        public CheckOutput CheckWaitingList( Guid PatientID, string MO_oid, int Speciality_Id )
        {
            throw new FaultException("Операция CheckWaitingList недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// All twelve values, the dates included, arrive as strings, and none is read before the
        /// throw.
        /// </summary>
        public RecordOutput RecordWaitingList( string PatientID, string Phone, string First_Name, string Last_Name, string Middle_Name, string Birth_Date, string MO_Name, string Specialty_Id, string DateFrom, string DateTo, string CreationDateTime, string MO_oid )
        {
            throw new FaultException("Операция RecordWaitingList недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// SessionId is not stored here, so this call and SecondIdentify share no state.
        /// </summary>
        public IdentifyOutput[] FirstIdentify( Guid SessionId, string First_Name, string Last_Name, string Middle_Name, string Birth_Date )
        {
            throw new FaultException("Операция FirstIdentify недоступна (" + ServiceName + ")");
        }

        public IdentifyOutput[] SecondIdentify( Guid SessionId, string Birth_Date, string Polis, string Snils )
        {
            throw new FaultException("Операция SecondIdentify недоступна (" + ServiceName + ")");
        }

        public ResultsInformOutput[] ResultsnInform( string Date1, string Date2 )
        {
            throw new FaultException("Операция ResultsnInform недоступна (" + ServiceName + ")");
        }
    }
}
