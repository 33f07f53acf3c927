/*
 * Builds a reply that lists sick calls for a set of patients, with a derived status for each call.
 * The request carries semicolon-separated patient GUIDs, a "top" limit and an optional
 * last-fetched call moment. One condition is built and shared by two queries: a row query that
 * preloads the related objects through attribute paths, and a count query that fills
 * "remainingSickCalls". Each returned call becomes a "sick_call_home" entry. Emergency calls and
 * accepted calls trigger one more small query each, to detect a rejection or a matching visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using AKUZ.Entities;
using AKUZ.Server.Services;
using PriteTra;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.SDProcessing;
using GCSCS = AKUZ.Common.GCSCS;

namespace AKUZ.Server
{
    partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        static DataObject getPersonHomeVisits(DataObject processObject)
        {
            var patientIds = processObject.GetString("patient_ids");
            // A missing or empty patient list stops the method early and returns an error object
            // built with code 200, so neither query runs.
            if (string.IsNullOrEmpty(patientIds)) return MsgService.GetErrorDataObject("Неопределен атрибут patient_ids", 200);
            // Empty segments are dropped, so "a;;b;" yields two ids, but any segment that is not a
            // valid GUID makes the Guid constructor throw.
            var guids = patientIds.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(x => new Guid(x)).ToArray();
            var top = processObject.GetInt("top");
            var c = new Criteria();
            c.Add(new Criterion(SICK_CALL_BASE.sipPatient, new ConstOperand(guids), CriterionOperator.In)); // пациент - среди указанных
            var q = new PriteTra.Expression.Query("AKUZ." + SICK_CALL_BASE._Entity);
            q.Top = top;
            // Step.All returns the call's own attributes, and the following paths preload related
            // objects that the loop reads below, such as the state, LPU, branch, address, accept
            // link and cancel.
            q.ReturnAttributes.Add(Step.All);
            q.ReturnAttributes.Add(SICK_CALL_BASE.sichSex);

            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipState, PriteTra.Common.BaseObject.SSDisplayName));

            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.sipResource));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.siaEntryDate));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_AMBULANCE.sipAmbulanceEvent));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.sipState, PriteTra.Common.BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallAccept, SICK_CALL_ACCEPT.siaAcceptDate));

            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelDate));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelPerson));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaReason));

            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallConfirm));

            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipState, STATE.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipState, STATE.sipLpuMain, LPU_MAIN.siaCode));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipState, STATE.sipDivision, DIVISION.sipBranch, PriteTra.Common.BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            q.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PriteTra.Common.BaseObject.SSDisplayName));

            // Calls are ordered by date first and then by time, so calls on the same date keep
            // their time order.
            q.AddLexemToOrderBy(SICK_CALL_BASE.siaCallDate, true);
            q.AddLexemToOrderBy(SICK_CALL_BASE.siaCallTime, true);


            // если присутствует атрибут последнего вызова, выбираем вызовы, поступившие позже него
            if (processObject.Contains("lastFetchedSickCallDateTime"))
            {
                // Only calls later than this moment are kept: a later date, or the same date with
                // a later time. With a last moment of day D 10:15, a call on D+1 at 08:00 passes,
                // D at 10:20 passes, and D at 10:15 does not. The time criterion compares against
                // the full date-time value.
                var lastFetchedSickCallDateTime = processObject.GetDateTime("lastFetchedSickCallDateTime");
                var c1 = new Criteria(ConditionType.Or);
                c1.Add(new Criterion(SICK_CALL_BASE.siaCallDate, new ConstOperand(lastFetchedSickCallDateTime.Date), CriterionOperator.Greater));
                var c2 = new Criteria();
                c2.Add(new Criterion(SICK_CALL_BASE.siaCallDate, new ConstOperand(lastFetchedSickCallDateTime.Date)));
                c2.Add(new Criterion(SICK_CALL_BASE.siaCallTime, new ConstOperand(lastFetchedSickCallDateTime), CriterionOperator.Greater));
                c1.Add(c2);
                c.Add(c1);
            }
            // The condition is assigned only after the optional filter is added, so the row query
            // and the count query below see the same criteria.
            q.Condition = c;

            var queryResult = q.Run();

            // посчитаем вызовы, удовлетворяющие тому же условию
            var countQuery = new QueryValue()
            {
                EntityName = "AKUZ." + SICK_CALL_BASE._Entity,
                Condition = c
            };
            countQuery.Value = new Count();
            var count = countQuery.Run();

            var result = DataObject.GetNewInstance(processObject.Name + "_result");

            // The count is the total number of matching calls and is not reduced by the number of
            // entries written to the list.
            result.SetInt("remainingSickCalls", (int)count[0, 0]);
            var list = result.SetList("sick_calls");
            // OfType keeps only results that are SICK_CALL_BASE instances and skips anything else
            // in the result.
            foreach (SICK_CALL_BASE sickCall in queryResult.OfType<SICK_CALL_BASE>())
            {
                var so = list.Add("sick_call_home");
                so.SetGuid("sickCallId", sickCall.SickCallBaseID.Value);
                // The patient name and age text are read as computed attributes by name rather
                // than through typed properties.
                so.SetString("patientFIO", (string)sickCall.GetAttribute(new StepString("FIOPatient")));
                so.SetString("ageText", (string)sickCall.GetAttribute(new StepString("CalcAge")));

                so.SetDateTime("callDate", sickCall.CallDate.Value);
                so.SetString("reason", sickCall.Reason.Value);

                // Birthday is the one field here guarded by a null check; when it is null the key
                // is simply not written.
                if (!sickCall.Birthday.IsNull) so.SetDateTime("birthday", sickCall.Birthday.Value);
                so.SetInt("number", sickCall.Number.Value);
                so.SetDateTime("callTime", sickCall.CallTime.Value);
                so.SetString("state", sickCall.State.DisplayName);
                so.SetString("address", sickCall.SickCallAddress.DisplayName);
                // The stored CallSign value is turned into its display text through the
                // attribute's choice description; the same pattern is used for the reject reason
                // below.
                var callSignDescription = (PriteTra.Description.Realization.ChoiceAttributeDescription)(object)sickCall.Description.Attributes["CallSign"];
                string callSign = callSignDescription.GetString(sickCall.CallSign.Value);
                so.SetString("callSign", callSign);
                // A sex code of 1 maps to "Мужской" and 2 maps to "Женский". Null or any other
                // code leaves the "sex" key out.
                if (!sickCall.Sex.IsNull && sickCall.Sex.Value == 1)
                {
                    so.SetString("sex", "Мужской");
                }
                else if (!sickCall.Sex.IsNull && sickCall.Sex.Value == 2)
                {
                    so.SetString("sex", "Женский");
                }
                so.SetString("lpuName", sickCall.State.LpuMain.DisplayName);
                so.SetString("lpuCode", sickCall.State.LpuMain.Code.Value);
                // Branch fields are written only when the state has a division with a branch.
                // Clients must tolerate their absence.
                if (sickCall.State.Division != null && sickCall.State.Division.Branch != null)
                {
                    so.SetString("branchName", sickCall.State.Division.Branch.DisplayName);
                    so.SetString("branchCode", sickCall.State.Division.Branch.BranchCode.Value);
                }
                // если вызов экстренный, необходимо проверить не отклонен ли он
                if (sickCall is SICK_CALL_EMERGENCY)
                {
                    // A match here is reported as a rejection, so the second criterion, with the
                    // null operand and the true flag, is what limits the records to those carrying
                    // a reject link.
                    var cc = new Criteria();
                    cc.Add(new Criterion(CALL_INFO.silSickCallEmergency, new BaseObjectOperand(sickCall)));
                    cc.Add(new Criterion(CALL_INFO.silSickCallReject, new ConstOperand((ConstOperand)null), true));
                    CALL_INFO callInfo;
                    var q1 = new Query()
                    {
                        EntityName = "AKUZ." + CALL_INFO._Entity,
                        Condition = cc
                    };
                    q1.ReturnAttributes.Add(CALL_INFO.silSickCallReject);
                    var callInfoResult = q1.Run();
                    // Only the first returned record is used, even if several match.
                    if (callInfoResult.Count > 0)
                    {
                        callInfo = callInfoResult[0] as CALL_INFO;
                        SICK_CALL_REJECT sickCallReject = callInfo.SickCallReject;
                        so.SetString("status", "rejected");
                        if (!sickCallReject.EnterDate.IsNull) so.SetDateTime("status_rejectDate", sickCallReject.EnterDate.Value);
                        so.SetString("status_rejectIntitiator", sickCallReject.RejectPerson.Value);
                        var rejectReasonDescription = (PriteTra.Description.Realization.ChoiceAttributeDescription)(object)sickCallReject.Description.Attributes["RejectReason"];
                        string rejectReason = rejectReasonDescription.GetString(sickCallReject.RejectReason.Value);
                        so.SetString("status_rejectReason", rejectReason);
                        // The continue makes "rejected" final: the cancel, accept and registered
                        // checks below are skipped for this call, and the fields already written
                        // stay in the entry.
                        continue;
                    }
                }

                // The order of checks sets the status priority: cancelled, then processed or
                // accepted, then registered for calls with neither a cancel nor an accept link.
                if (sickCall.SickCallCancel != null)
                {
                    so.SetString("status", "cancelled");
                    so.SetDateTime("status_cancelDate", sickCall.SickCallCancel.CancelDate.Value);
                    so.SetString("status_cancelInitiator", sickCall.SickCallCancel.CancelPerson.Value);
                    so.SetString("status_cancelReason", sickCall.SickCallCancel.Reason.Value);
                }
                else if (sickCall.SickCallAcceptLink != null)
                {
                    VISIT visit = null;
                    // A visit is looked for only when the accept link has an ambulance event.
                    // Without one, the call is always reported as "accepted".
                    if (sickCall.SickCallAcceptLink.AmbulanceEvent != null)
                    {
                        var c2 = new Criteria();
                        // A visit counts as the outcome when its date equals the accept link's
                        // entry date, its post is the accept link's resource, and it belongs to
                        // the same ambulance event.
                        c2.Add(new Criterion(VISIT.siaVisitDate, new ConstOperand(sickCall.SickCallAcceptLink.EntryDate.Value)));
                        c2.Add(new Criterion(VISIT.sipPost, new BaseObjectOperand(sickCall.SickCallAcceptLink.Resource)));
                        c2.Add(new Criterion(VISIT.sipAmbulanceEvent, new BaseObjectOperand(sickCall.SickCallAcceptLink.AmbulanceEvent)));
                        var visitQuery = new Query("AKUZ." + VISIT._Entity, c2);
                        // Top 1 means at most one visit is returned, so the Count == 1 check is
                        // the same as "any visit found".
                        visitQuery.Top = 1;
                        visitQuery.ReturnAttributes.Add(VISIT.siaVisitDate);
                        visitQuery.ReturnAttributes.Add(new Path(VISIT.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
                        var v = visitQuery.Run();
                        if (v.Count == 1) visit = v[0] as VISIT;
                    }

                    // A found visit upgrades the status from "accepted" to "processed" and reports
                    // the visit date and post instead of the accept details.
                    if (visit != null)
                    {
                        so.SetString("status", "processed");
                        so.SetDateTime("status_visitDate", visit.VisitDate.Value);
                        so.SetString("status_visitPost", visit.Post.DisplayName);
                    }
                    else
                    {
                        so.SetString("status", "accepted");
                        so.SetString("status_acceptPost", sickCall.SickCallAcceptLink.SickCallAccept.Post.DisplayName);
                        so.SetString("status_acceptState", sickCall.SickCallAcceptLink.SickCallAccept.State.DisplayName);
                        so.SetDateTime("status_acceptDate", sickCall.SickCallAcceptLink.SickCallAccept.AcceptDate.Value);
                    }
                }
                else
                {
                    so.SetString("status", "registered");
                }
            }
            // Each entry carries one "status" value of rejected, cancelled, processed, accepted or
            // registered, together with the status_* fields of that branch.
            return result;
        }
    }
}
