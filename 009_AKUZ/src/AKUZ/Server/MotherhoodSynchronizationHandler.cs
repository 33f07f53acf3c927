/*
 * Serves six childbirth, newborn and pregnancy-card process names. Prepare first calls
 * CreateRequest, which picks a request object name and a remote procedure name and fills the
 * request from process parameters. For the pregnancy card, it also fills the request from patient
 * data fetched through process.Object. Send then serializes the request to bytes, calls the remote
 * operation, and stores the reply's raw Data bytes as the output. Unlike other handlers that write
 * an "error" key, failures here are thrown out of Prepare.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Threading;
using STOR.Server;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Communication;
using VCLib.Expressions;
using VCLib.SDProcessing;
using VCLib.Server;
using VCLib.Server.Core;

namespace AKUZ.Server
{
    /// <summary>
    /// Routes childbirth, newborn and pregnancy-card requests to the regional service over
    /// "EVVEVIK.MsgService" and stores the raw reply bytes as the process output.
    /// </summary>
    internal class MotherhoodSynchronizationHandler : BaseHandler
    {
        static readonly Locker<string> PIX_Locker = new Locker<string>();

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> pk = base.GetProcessKeys();

            pk.Add(new ProcessKey("GetChildbirthInformation", null));
            pk.Add(new ProcessKey("GetChildbirthInformationDoc", null));
            pk.Add(new ProcessKey("GetNewbornInformation", null));
            pk.Add(new ProcessKey("GetNewbornInformationList", null));
            pk.Add(new ProcessKey("GetNewbornInformationDoc", null));
            // Only this key carries a second argument. GetPregnantCardDoc is also the only request
            // whose building reads process.Object.
            pk.Add(new ProcessKey("GetPregnantCardDoc", "AKUZ.OBSTETRICS_SERVICES"));

            return pk;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {

            // The list matches the switch in CreateRequest. Any other name leaves processOutput
            // untouched.
            if (process.Name == "GetChildbirthInformation" ||
                process.Name == "GetChildbirthInformationDoc" ||
                process.Name == "GetNewbornInformation" ||
                process.Name == "GetNewbornInformationList" ||
                process.Name == "GetNewbornInformationDoc" ||
                process.Name == "GetPregnantCardDoc")
            {
                string procName;
                DataObject dObj;
                string dObjName;
                // CreateRequest must run before Send because it supplies the procedure name and
                // the filled request object. The returned dObjName is not needed here.
                CreateRequest(process, out procName, out dObj, out dObjName);
                Send(process, processOutput, procName, dObj);
            }

        }

        /// <summary>
        /// Each listed process name maps to one request object name and one remote procedure name.
        /// For example, GetNewbornInformationList maps to
        /// "EVVEVIKNewbornInformationListFormRequest" and "process_EvvevikNewbornInformationList".
        /// Both stay null for an unlisted name, but Prepare passes only listed names.
        /// </summary>
        private static void CreateRequest(Process process, out string procName, out DataObject dObj, out string dObjName)
        {
            procName = null;
            dObjName = null;
            switch (process.Name)
            {
                case "GetChildbirthInformation":
                    dObjName = "EVVEVIKChildbirthInformationRequest";
                    procName = "process_EvvevikChildbirthInformation";
                    break;
                case "GetChildbirthInformationDoc":
                    dObjName = "EVVEVIKChildbirthInformationDocRequest";
                    procName = "process_EvvevikChildbirthInformationDoc";
                    break;
                case "GetNewbornInformation":
                    dObjName = "EVVEVIKNewbornInformationFormRequest";
                    procName = "process_EvvevikNewbornInformation";
                    break;
                case "GetNewbornInformationList":
                    dObjName = "EVVEVIKNewbornInformationListFormRequest";
                    procName = "process_EvvevikNewbornInformationList";
                    break;
                case "GetNewbornInformationDoc":
                    dObjName = "EVVEVIKNewbornInformationDocRequest";
                    procName = "process_EvvevikNewbornInformationDoc";
                    break;
                case "GetPregnantCardDoc":
                    dObjName = "EVVEVIKPregnantCardDocRequest";
                    procName = "process_EvvevikPregnantCardDoc";
                    break;
            }

            dObj = DataObject.GetNewInstance(dObjName);
            // PassportNumber and Lpu are set on every request type, and they are null when the
            // parameter is missing or not a string.
            dObj.SetString("PassportNumber", process.GetParameterValue("PassportNumber") as string);
            dObj.SetString("Lpu", process.GetParameterValue("Lpu") as string);

            if (dObjName == "EVVEVIKPregnantCardDocRequest")
            {
                // The pregnancy card needs process.Object to be an OBSTETRICS_SERVICES. Otherwise
                // an exception is thrown before anything is sent.
                if (process.Object is OBSTETRICS_SERVICES os)
                {
                    // Replaces any earlier fetch list. The paths go from the service through the
                    // emergency event, ambulance card and patient to four patient attributes, plus
                    // the service's own Year, so that Fetch loads the values read below.
                    os.FetchAttributes = new PathsCollection();
                    os.FetchAttributes.Add(new Path(
                        OBSTETRICS_SERVICES.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaBirthday));
                    os.FetchAttributes.Add(new Path(
                        OBSTETRICS_SERVICES.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaFatherName));
                    os.FetchAttributes.Add(new Path(
                        OBSTETRICS_SERVICES.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaFirstName));
                    os.FetchAttributes.Add(new Path(
                        OBSTETRICS_SERVICES.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaLastName));
                    os.FetchAttributes.Add(new Path(OBSTETRICS_SERVICES.siaYear));

                    os.Fetch();

                    if (!os.Year.IsNull)
                    {
                        // Builds the text "01-01-<year>", parses it with the invariant culture,
                        // and writes back only the year part. For example, Year 2019 gives
                        // "01-01-2019" and then "2019". A value that cannot form a date makes
                        // Parse throw, and a null Year leaves the field out.
                        DateTime Year1 = DateTime.Parse("01-01-" + os.Year.Value.ToString(), CultureInfo.InvariantCulture);

                        dObj.SetString("Year", Year1.Year.ToString());
                    }
                    // Birthday, LastName and FirstName are read without null checks. Only
                    // FatherName is optional.
                    dObj.SetString("Birthday", os.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    dObj.SetString("LastName", os.EmergencyEvent.AmbulanceCard.Patient.LastName.Value);
                    dObj.SetString("FirstName", os.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value);
                    if (!os.EmergencyEvent.AmbulanceCard.Patient.FatherName.IsNull)
                    {
                        dObj.SetString("FatherName", os.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value);
                    }
                }
                else
                    throw new Exception("Объект процесса не установлен или не правильного типа");
            }
            else if (dObjName == "EVVEVIKNewbornInformationDocRequest")
            {
                // ChildNumber and DocType must be boxed ints, or the unboxing throws.
                dObj.SetInt("ChildNumber", (int)process.GetParameterValue("ChildNumber"));
                dObj.SetInt("DocType", (int)process.GetParameterValue("DocType"));
            }
            else if (dObjName == "EVVEVIKChildbirthInformationDocRequest")
            {
                // This request carries DocType but no ChildNumber.
                dObj.SetInt("DocType", (int)process.GetParameterValue("DocType"));
            }
        }

        private static void Send(Process process, ProcessOutput processOutput, string procName, DataObject dObj)
        {
            var msgRequest = new MsgRequest();
            msgRequest.Name = procName;
            MsgResponse msgResponse = null;

            // The request travels as a byte array in Data using XML version V1. An error reply is
            // read from its XML property instead.
            msgRequest.Data = DataObject.SerializeToByteArray(dObj, DataObject.XmlVersion.V1);

            using (var srvCon = new MsgServiceClient("EVVEVIK.MsgService"))
            {
                msgResponse = srvCon.Operation(msgRequest);
                // On success the raw reply bytes become the output without deserializing. On error
                // the FullDescription is traced and the Description is thrown to the caller of
                // Prepare, after the client is disposed.
                if (msgResponse.ResultName != "error")
                    processOutput[process] = msgResponse.Data;
                else
                {
                    DataObject erObj = DataObject.Deserialize(msgResponse.XML);
                    TraceWrapper.WriteLine(erObj.GetString("FullDescription"));
                    throw new Exception(erObj.GetString("Description"));
                }
            }

        }

    }
}
