/*
 * Saves a sick-call acceptance while holding a lock keyed by the accepting post's resource ID. It
 * builds one save process for the acceptance and adds an entry-history insert for each accept link
 * it handles. If a link-add object arrives as a process parameter, only that link is handled.
 * Otherwise every link of the acceptance is handled, and history is written only for new links.
 * When the ErWebServiceManager's CI is running, it also collects an ACCEPTED status record per
 * qualifying link and sends them with UpdateSickCallStatus after the save has run.
 */
#region

using System;
using System.Collections.Generic;
using AKUZ.Entities;
using AKUZ.Entities.BulkData;
using AKUZ.Entities.Dict;
using AKUZ.Entities.Enums;
using AKUZ.Infrastructure;
using AKUZ.Server.Processes.Data;
using AKUZ.Server.Processes.Financing.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Engine;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.SchemaCopy;
using Hl7.Fhir.Utility;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Data;
using VCLib.Logger;
using VCLib.Parametrization;
using VCLib.Sorting;
using VCLib.Tools;
using EHR.Entities;
using AKUZ.Common;
using VCLib.Server.Processes.SiteCommunication;
using VCLib.Smev2;
using VCLib.Tools.Compare;
using Excel = Microsoft.Office.Interop.Excel;
using NHapiTools.Base.Parser;
using PHARM.Entities.Processes;
using PHARM.Entities.Enums;
using VCLib.Server.Notification;
using PHARM.Entities.Hl7V231.ORU_R01;
using PHARM.Entities.Hl7V231.Segments;
using FIAS.Entities;
using VCLib.Data.Reportosaurus;
using STOR.Entities.Enums;
using STOR.Entities;
using VCLib.Expressions;
using OBSC.Entities;
using AKUZ.Entities.Illnesses;
using AKUZ.Entities.EvnClasses;
using AKUZ.Entities.Enums.EvnClasses;
using PriteTra.Expression.Filters;
using VCLib.Common.DoubleKeySemaphore;
using VCLib.CoreWCF.Configuration;
using POST = AKUZ.Entities.POST;
using ROOM = AKUZ.Entities.ROOM;

#endregion

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        #region methods

    #region SAVE methods

    /// <summary>
    /// Runs the save under the lock and merges the save's output into processOutput. Whether the
    /// status upload happens is decided once, before the lock is taken, so a CI state change
    /// partway through does not mix the two modes.
    /// </summary>
    private void SaveAcceptProcess(Process process, ProcessOutput processOutput, SICK_CALL_ACCEPT accept)
    {
        ErWebServiceManager erWebServiceManager = _erWebServiceManager.Get<ErWebServiceManager>();
        // The status upload and all extra reference paths are used only while the CI reports
        // Running; in any other state the method only saves and writes history.
        bool newErWsLoad = erWebServiceManager.CI.State == PriteTra.ExecutionState.Running;
        // The lock key is the acceptance's post resource ID, so saves for the same post run one
        // after another; Post.ResourceID must have a value here.
        int[] toLock = { accept.Post.ResourceID.Value };

        // The lock is taken before the try, and Set in the finally releases the same keys even
        // when the save or the status upload throws.
        WaitOne(toLock, nameof(SaveAcceptProcess), process.Guid);
        try
        {
            //Сохранение 
            Process my_process = SaveProcess.Create(accept);

            // The cast with as yields null both when the parameter is absent and when it holds
            // another type, and null selects the all-links branch below.
            SICK_CALL_ACCEPT_LINK_ADD acceptLinkAdd = process.GetParameterValue("AKUZ.SICK_CALL_ACCEPT_LINK_ADD") as SICK_CALL_ACCEPT_LINK_ADD;
            // The list exists only in upload mode and stays null otherwise; every Add to it is
            // inside a newErWsLoad check.
            List<ErWebServiceManager.USData> usStatusData = newErWsLoad ? new List<ErWebServiceManager.USData>() : null;
            if (acceptLinkAdd != null)
            {
                // A link can only be added between an acceptance and a sick call that are both
                // already stored, so either object being new rejects the call.
                if (accept.IsNew || acceptLinkAdd.SickCallBase.IsNew)
                {
                    process.Abort("Неверный вызов передачи вызова врачу!");
                }

                // These base paths are fetched in both modes, before FillEntryHistory reads the
                // link for the history record.
                acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                acceptLinkAdd.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
                acceptLinkAdd.FetchAttributes.Add(new Path(PriteTra.Common.BaseObject.SSObjectTypeID));
                acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sichEntryPlace));
                acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent));
                if (newErWsLoad)
                {
                    // The upload-mode paths load the branch, registry, worker, room, post-type and
                    // ticket values that the status record reads further down.
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaoid));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                    // StepAs("AKUZ.POST") follows the resource only as a post, so worker names and
                    // SNILS are loaded for posts; the ROOM step does the same for the room name.
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTimeLength));
                    acceptLinkAdd.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                    acceptLinkAdd.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallDate));
                    acceptLinkAdd.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallTime));
                }
                // A single Fetch loads all the listed paths at once, so the following reads come
                // from the loaded object.
                acceptLinkAdd.Fetch();

                // In this branch the save process's object is replaced by the link, so the link is
                // what gets saved, not the acceptance passed in.
                my_process.Object = acceptLinkAdd;

                //saving accept_link to history
                ENTRY_HISTORY acceptLinkAddHistory = acceptLinkAdd.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true) as ENTRY_HISTORY;
                // The history record is filled from the link with a null second argument and
                // false, the same call the all-links branch makes.
                FillEntryHistory(acceptLinkAdd, null, acceptLinkAddHistory, false);
                // The history insert becomes a child of the save process, so it executes only when
                // my_process.Run is called below.
                my_process.Add(KernelInsertProcess.Create(acceptLinkAddHistory));

                if (newErWsLoad)
                {
                    // A status record is built only when both the branch's main LPU registry entry
                    // and its branch registry entry are set; otherwise the link is left out
                    // silently.
                    if (acceptLinkAdd?.Resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null && acceptLinkAdd?.Resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
                    {
                        // The visit time is the date part of CallDate plus the time of day from
                        // CallTime; a CallDate at midnight with a CallTime of 14:30 gives that day
                        // at 14:30.
                        DateTime d1 = acceptLinkAdd.SickCallBase.CallDate.Date;
                        DateTime d2 = acceptLinkAdd.SickCallBase.CallTime.Value;
                        TimeSpan ts = d2.TimeOfDay;
                        DateTime dFull = d1.AddTicks(ts.Ticks);

                        string resourceID;
                        string resourceName;
                        // A post resource is identified by its SNILS with dashes and spaces
                        // removed, a dot and the resource ID, so "123-456-789 01" with resource 42
                        // gives "12345678901.42". Its name is last, first and father name joined
                        // by spaces.
                        if (acceptLinkAdd.Resource is POST p)
                        {
                            resourceID = $"{p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty)}.{p.ResourceID.Value}";
                            resourceName = $"{p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName))} {p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName))} {p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName))}";
                        }
                        else
                        {
                            // Any resource that is not a post is cast to ROOM; a room gets an
                            // empty SNILS part, so resource 42 gives ".42", and a type other than
                            // POST or ROOM would throw here.
                            resourceID = $".{acceptLinkAdd.Resource.ResourceID.Value}";
                            resourceName = ((ROOM)acceptLinkAdd.Resource).Name.Value;
                        }

                        // In this branch BookID and EntryPlace come from the link itself. MO_Name
                        // joins the branch registry name and the LPU short name with ", ", and
                        // TimeLenght is 0 when the link has no ticket.
                        usStatusData.Add(new ErWebServiceManager.USData { Status = "ACCEPTED", BookID = acceptLinkAdd.EntryBaseID.Value.ToString(), VisitTime = dFull, MO_Id = acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)), MO_Name = $"{acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))}, {acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort))}", MO_OID = acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)), Resource_Id = resourceID, Resource_Name = resourceName, ServiceSpec_Id = acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR)), ServiceSpec_Name = acceptLinkAdd.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR)), EntryPlace = acceptLinkAdd.EntryPlace.Value, TimeLenght = acceptLinkAdd.Ticket == null ? 0 : acceptLinkAdd.Ticket.TimeLength.Value, Entity = "AKUZ.SICK_CALL_ACCEPT_LINK" });
                    }
                }
            }
            else
            {
                // The acceptance's fetch list is replaced, and every path starts at
                // sicSickCallAcceptLinks so the attributes load for all links in one Fetch.
                accept.FetchAttributes = new PathsCollection();
                accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.siaEntryDate));
                accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, PriteTra.Common.BaseObject.SSDisplayName));
                accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, PriteTra.Common.BaseObject.SSObjectTypeID));
                accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sichEntryPlace));
                accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent));
                if (newErWsLoad)
                {
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silFerMo, FER_MO.siaoid));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.silTicket, TICKET.siaTimeLength));
                    // This path loads the entry place of the entry the sick call points to, which
                    // the loop prefers over the link's own entry place.
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silEntryToSickCall, ENTRY_BASE.sichEntryPlace));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallDate));
                    accept.FetchAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaCallTime));
                }
                accept.Fetch();

                // History is written only for new links, but a status record is built for every
                // qualifying link, both new and already stored.
                foreach (SICK_CALL_ACCEPT_LINK link in accept.SickCallAcceptLinks)
                {
                    //saving accept_link to history
                    if (link.IsNew)
                    {
                        ENTRY_HISTORY history = link.Apartment.GetInstance("AKUZ.ENTRY_HISTORY", true) as ENTRY_HISTORY;
                        FillEntryHistory(link, null, history, false);
                        my_process.Add(KernelInsertProcess.Create(history));
                    }
                    if (newErWsLoad)
                    {
                        // The same registry check as in the single-link branch; links that fail it
                        // get no status record.
                        if (link?.Resource?.Division?.Branch?.LpuMain?.EhrRusMdr308 != null && link?.Resource?.Division?.Branch?.EhrRusBr9ap1s2qb != null)
                        {
                            DateTime d1 = link.SickCallBase.CallDate.Date;
                            DateTime d2 = link.SickCallBase.CallTime.Value;
                            TimeSpan ts = d2.TimeOfDay;
                            DateTime dFull = d1.AddTicks(ts.Ticks);

                            string resourceID;
                            string resourceName;
                            if (link.Resource is POST p)
                            {
                                // Same identifier and name rules as above: stripped SNILS, a dot
                                // and the resource ID for a post, or a dot and the resource ID
                                // alone for a room.
                                resourceID = $"{p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaSnils)).Replace("-", string.Empty).Replace(" ", string.Empty)}.{p.ResourceID.Value}";
                                resourceName = $"{p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaLastName))} {p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFirstName))} {p.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFatherName))}";
                            }
                            else
                            {
                                resourceID = $".{link.Resource.ResourceID.Value}";
                                resourceName = ((ROOM)link.Resource).Name.Value;
                            }

                            // BookID and EntryPlace come from the sick call's EntryToSickCall when
                            // it is set and fall back to the link otherwise. The single-link
                            // branch always uses the link.
                            ENTRY_BASE entryToSickCall = (ENTRY_BASE)link.SickCallBase?.EntryToSickCall ?? link;

                            usStatusData.Add(new ErWebServiceManager.USData { Status = "ACCEPTED", BookID = entryToSickCall.EntryBaseID.Value.ToString(), VisitTime = dFull, MO_Id = link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID)), MO_Name = $"{link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR))}, {link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort))}", MO_OID = link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR)), Resource_Id = resourceID, Resource_Name = resourceName, ServiceSpec_Id = link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaIdEHR)), ServiceSpec_Name = link.GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365, EHR_RUS_MDP365.siaNameEHR)), EntryPlace = entryToSickCall.EntryPlace.Value, TimeLenght = link.Ticket == null ? 0 : link.Ticket.TimeLength.Value, Entity = "AKUZ.SICK_CALL_ACCEPT_LINK" });
                        }
                    }
                }
            }

            // Run executes the save together with the queued history inserts, and its output is
            // merged into the caller's processOutput.
            ProcessOutput res = my_process.Run();

            processOutput.Merge(res);

            // The status upload comes after Run, so it happens only if the save did not throw, and
            // it is still inside the lock. The list may be empty when no link passed the registry
            // check.
            if (newErWsLoad)
            {
                erWebServiceManager.UpdateSickCallStatus(usStatusData);
            }
        }
        finally
        {
            // Releases the same resource IDs that WaitOne locked, using the same array.
            Set(toLock);
        }
    }

    #endregion
        #endregion
    }
}
