/*
 * Reads a query condition from an XML file and runs it against appointment records (doctor visits
 * by default, or diagnostics results). It then sends one appointment-status update per record
 * found. Records are split into consecutive blocks by the shares given in parameter p1, and each
 * block gets the matching p2 value as its EntryPlace. Each record also gets a random time of day
 * added to its date. Updates are either published to a RabbitMQ exchange or sent directly through
 * UpdateAppointmentStatus, depending on p6. The process output is set to a client message box that
 * shows how many records were handled.
 */
using PriteTra.Common;
using System;
using System.Collections.Generic;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Handles one server process and takes all of its input from the named parameters p1 to
        /// p6. It writes its only visible result into processOutput, keyed by the same process
        /// object.
        /// </summary>
        private void CallUpdateAppointmentStatus(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Space-separated integers, each read as a percentage of the result count, which
            // decides how many consecutive records fall into each block.
            string pLpuId = process.GetParameterValue("p1") as string;
            string pPercent = process.GetParameterValue("p2") as string;
            string fileCondition = process.GetParameterValue("p3") as string;
            // Unboxing requires p4 to hold a boxed int. A null value throws NullReferenceException
            // and any other type throws InvalidCastException. The value is later clamped into
            // TimeLenght.
            int length = (int)process.GetParameterValue("p4");
            string entities = (process.GetParameterValue("p5") as string) ?? "AKUZ.DOCTOR_VISIT";
            // Only the exact string "1" switches delivery to RabbitMQ; null or any other value
            // means direct calls.
            string pSendToRabbit = process.GetParameterValue("p6") as string;
            // The conditional yields fer3 either way. This one value picks both the exchange name
            // and, at send time, the Endpoints entry.
            Fe3Exchange fe3Exchange = pSendToRabbit == "1" ? Fe3Exchange.fer3 : Fe3Exchange.fer3;
            // A null exchangeName is what later routes each record to the direct
            // UpdateAppointmentStatus call instead of SendRabbit.
            string exchangeName = pSendToRabbit == "1" ? GetExchangeName(fe3Exchange) : null;

            // The message passed to Abort reads "Empty parameters, or file does not exist"
            // followed by the path.
            if (pLpuId == null || pPercent == null || fileCondition == null || !System.IO.File.Exists(fileCondition))
            {
                process.Abort("Пустые параметры, либо не существует файл " + fileCondition);
            }

            // Split(' ') keeps empty entries, so a doubled or trailing space makes int.Parse throw
            // FormatException, as does any non-numeric token.
            int[] lpus = System.Array.ConvertAll(pLpuId.Split(' '), delegate (string s) { return int.Parse(s); });
            int[] percents = System.Array.ConvertAll(pPercent.Split(' '), delegate (string s) { return int.Parse(s); });

            // The query targets the entity named by p5, and the return attributes below are chosen
            // by that same name.
            PriteTra.Expression.Query q = new PriteTra.Expression.Query(entities);

            // Diagnostics results hang off MEDICAL_RECORD and AMBULANCE_CARD_RECORD attributes, so
            // their return paths start there rather than at VISIT.
            if (entities == "AKUZ.DIAGNOSTICS_RESULTS")
            {
                // Lists every attribute path read while building USData, so the query returns
                // those values together with the objects. The order matches the visit list below:
                // id, date, organisation, worker name and SNILS, post type, specialty and patient.
                q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                {
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID),
                    new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuID),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday),
                    new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sichLocation)
                };
            }
            else
            {
                // Same set of paths as the diagnostics list, rooted at VISIT for doctor visits.
                q.ReturnAttributes = new PriteTra.Expression.PathsCollection
                {
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitID),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuID),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday),
                    new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.sichLocation)
                };
            }

            // The whole file is read as text and deserialized into the condition expression; a
            // malformed file fails here, before any query runs.
            q.Condition = PriteTra.Expression.XmlHRSerializer.ReadString(System.IO.File.ReadAllText(fileCondition));
            // Read-uncommitted lets the query read rows that other transactions have not yet
            // committed, without waiting on their locks.
            q.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

            // Runs the query once; every record below is indexed from this single result, and
            // res.Count also drives the interval sizes.
            QueryResult res = q.Run();
            TraceWrapper.WriteLine(string.Format("CallUpdateAppointmentStatus for {0}, objects: {1}", entities, res.Count), "UpdateAppointmentStatus", VCLib.Common.Logging.LogLevel.Debug);
            // With no results the interval building and sending are skipped, and only the message
            // box with zero is produced.
            if (res.Count > 0)
            {
                //Проставляем интервалы
                List<int[]> intervals = new List<int[]>(lpus.Length);
                // Running upper bound, exclusive, of the records assigned so far; each interval
                // stores it together with its p2 value.
                int prev = 0;
                for (int i = 0; i < lpus.Length; i++)
                {
                    // The share is rounded up with decimal arithmetic. Example: 10 records with p1
                    // "30 70" gives ceil(3.0)=3, then ceil(7.0)=7, so the bounds are 3 and 10.
                    // With 7 records and "50 50", each block is ceil(3.5)=4, so the bounds are 4
                    // and 8. The second bound exceeds the count, so the final block is just
                    // shorter.
                    int aa = (int)(Math.Ceiling(decimal.Divide(((decimal)res.Count) * ((decimal)lpus[i]), new decimal(100))));
                    prev += aa;
                    intervals.Add(new int[] { prev, percents[i] });
                }
                //добиваем остаток
                intervals.Add(new int[] { res.Count + 2,percents[percents.Length-1] });
                // The entry added just above, with bound res.Count + 2, is never reached by any
                // index i (at most res.Count - 1). Because of it, pp never moves past the last
                // entry.
                int pp = 0;
                // Each seed is the last nine digits of the current tick count, which always fits
                // in an int (at most 999,999,999). The two generators supply the hour and the
                // minute.
                Random hh = new Random(int.Parse(DateTime.Now.Ticks.ToString().Substring(DateTime.Now.Ticks.ToString().Length - 9))), mm = new Random(int.Parse(DateTime.Now.Ticks.ToString().Substring(DateTime.Now.Ticks.ToString().Length - 9)));

                // Records are sent one at a time in result order, so which block a record lands in
                // depends on the order the query returns.
                for (int i = 0; i < res.Count; i++)
                {
                    // pp moves forward at most one interval per record. Example with bounds 3 and
                    // 10: records 0 to 2 stay in interval 0, and record 3 moves to interval 1.
                    if (pp <= intervals.Count && i >= intervals[pp][0])
                    {
                        pp++;
                    }
                    // Takes the p2 value stored with the current interval. With p2 "1 2" and the
                    // bounds above, records 0 to 2 get 1 and records 3 to 9 get 2.
                    int lpuId = pp<=intervals.Count?intervals[pp][1]: percents[percents.Length - 1];
                    // Next has an exclusive upper bound, so the hour falls in 8 to 16 and the
                    // minute in 0 to 58. This offset is added to the record's date.
                    TimeSpan aaa = new TimeSpan(hh.Next(8, 17), mm.Next(0, 59), 0);

                    USData ws = null;

                    if (entities == "AKUZ.DIAGNOSTICS_RESULTS")
                    {
                        // In this branch, organisation and specialty values are read through the
                        // record's Post, using paths relative to POST.
                        AKUZ.Entities.DIAGNOSTICS_RESULTS or = (AKUZ.Entities.DIAGNOSTICS_RESULTS)res[i];
                        AKUZ.Entities.POST post = or.Post;
                        // Resource_Id is the SNILS with dashes and spaces removed, plus "." and
                        // the post's ResourceID. For example, "123-456-789 00" with ResourceID 42
                        // gives "12345678900.42". TimeLenght keeps p4 only when it is within 0 to
                        // 180; any other value, such as 200 or -1, becomes 15. MO_Name joins the
                        // branch name and the main organisation's short name with ", ".
                        ws = new USData
                        {
                            Status = "RECORDED",
                            BookID = or.GetAttributeAsString(AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID),
                            VisitTime = or.PostingDate.Value.Add(aaa),
                            MO_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaLpuID)),
                            MO_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort)),
                            MO_OID = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
                            Resource_Id = string.Format("{0}.{1}", post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty), post.ResourceID.Value),
                            Resource_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName)) + " " + post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName)) + " " + post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName)),
                            ServiceSpec_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR)),
                            ServiceSpec_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR)),
                            EntryPlace = lpuId,
                            TimeLenght = length >= 0 && length <= 180 ? length : 15,
                            Entity = "AKUZ.DIAGNOSTICS_RESULTS",
                            Status3N = "RECORDED",
                            AppointmentType3N = (System.Enum.GetName(typeof(global::ws.telritec.fer3N.Callback.Type), global::ws.telritec.fer3N.Callback.Type.PRIMARY)),
                            SpecLast_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName)),
                            SpecFirst_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName)),
                            SpecMiddle_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName)),
                            SpecSNILS = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty),
                            SpecPost_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR)),
                            SpecSpecialty_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR)),
                            Service_Id = "B01.026.001"
                        };
                        // The patient is reached through the ambulance event and card, and is then
                        // cast to PATIENT; its birthday and real address fill the last two fields.
                        AKUZ.Entities.PATIENT pat = (AKUZ.Entities.PATIENT)or.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
                        ws.PatientBirthday = pat.Birthday.Value;
                        // A location value of exactly 1 gives bool.TrueString and any other value
                        // gives bool.FalseString; the field stores that text rather than a bool.
                        ws.PatientIsVillager = pat.AddressReal.Location.Value == 1 ? bool.TrueString : bool.FalseString;
                    }
                    else
                    {
                        // The direct cast throws InvalidCastException for any object that is not a
                        // DOCTOR_VISIT.
                        AKUZ.Entities.DOCTOR_VISIT dv = (AKUZ.Entities.DOCTOR_VISIT)res[i];
                        // The post is read through the VISIT view of the record and supplies the
                        // worker name, SNILS, post type and specialty fields below.
                        AKUZ.Entities.POST post = ((AKUZ.Entities.VISIT)dv).Post;
                        // Entity depends on whether the record is a DOCTOR_INSPECTION.
                        // AppointmentType3N is REPEATED only for DOCTOR_INSPECTION_RE and PRIMARY
                        // otherwise. These are two separate type tests, so the two fields are
                        // decided independently.
                        ws = new USData
                        {
                            Status = "RECORDED",
                            BookID = dv.GetAttributeAsString(AKUZ.Entities.VISIT.siaVisitID),
                            VisitTime = ((AKUZ.Entities.VISIT)dv).VisitDate.Value.Add(aaa),
                            MO_Id = dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaLpuID)),
                            MO_Name = dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)) + ", " + dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.sianameShort)),
                            MO_OID = dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR)),
                            Resource_Id = string.Format("{0}.{1}", post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace("-",string.Empty).Replace(" ",string.Empty), post.ResourceID.Value),
                            Resource_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName)) + " " + post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName)) + " " + post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName)),
                            ServiceSpec_Id = dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaIdEHR)),
                            ServiceSpec_Name = dv.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365, EHR.Entities.EHR_RUS_MDP365.siaNameEHR)),
                            EntryPlace = lpuId,
                            TimeLenght = length >= 0 && length <= 180 ? length : 15,
                            Entity = dv is AKUZ.Entities.DOCTOR_INSPECTION ? "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" : "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE",
                            Status3N = "RECORDED",
                            AppointmentType3N = (dv is AKUZ.Entities.DOCTOR_INSPECTION_RE) ? (System.Enum.GetName(typeof(global::ws.telritec.fer3N.Callback.Type), global::ws.telritec.fer3N.Callback.Type.REPEATED)) : (System.Enum.GetName(typeof(global::ws.telritec.fer3N.Callback.Type), global::ws.telritec.fer3N.Callback.Type.PRIMARY)),
                            SpecLast_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName)),
                            SpecFirst_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName)),
                            SpecMiddle_Name = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFatherName)),
                            SpecSNILS = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty),
                            SpecPost_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR)),
                            SpecSpecialty_Id = post.GetAttributeAsString(new PriteTra.Expression.Path(AKUZ.Entities.POST.sipEhrRusLS9R0Q4VR4, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR)),
                            Service_Id = "B01.026.001"
                        };
                        // The patient is resolved the same way as in the diagnostics branch, and
                        // the same villager rule follows.
                        AKUZ.Entities.PATIENT pat = (AKUZ.Entities.PATIENT)dv.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
                        ws.PatientBirthday = pat.Birthday.Value;
                        ws.PatientIsVillager = pat.AddressReal.Location.Value == 1 ? bool.TrueString : bool.FalseString;
                    }
                    // Routing is fixed once for the whole run by p6, so every record takes the
                    // same path.
                    if (exchangeName != null)
                    {
                        // The Service and endpoint are set only here, for queued messages; records
                        // sent directly leave both unset.
                        ws.Service = USDataService.UpdateAppointmentStatus;
                        // Endpoints is indexed by the enum's integer value, so its order has to
                        // follow the Fe3Exchange values.
                        ws.EndpointConfigName = Endpoints[(int)fe3Exchange];
                        SendRabbit(ws, exchangeName);
                    }
                    else
                    {
                        // The direct call runs once per record inside the loop, so the loop's
                        // total time grows with the number of records.
                        UpdateAppointmentStatus(ws);
                    }
                }
            }
            // The message box text reads "Processed {0} visits." It reports res.Count, the number
            // of records queried, not a count of successful sends.
            processOutput[process] = new VCLib.Common.Process("GenerateMessageBoxOnClient", 
                new ClientMessageBoxInfo { 
                    Caption = "UpdateAppointmentStatus", 
                    Text = string.Format("Обработано {0} посещений.", res.Count), 
                    Buttons = PriteTra.Common.UI.MessageBoxButtons.OK, 
                    Icon = PriteTra.Common.UI.MessageBoxIcon.Information 
                });
        }
    }
}
