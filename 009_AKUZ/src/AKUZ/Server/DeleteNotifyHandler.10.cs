/*
 * Prepares entities for deletion. Most methods take a Process whose Object is the entity being
 * deleted, name the linked data to load in FetchAttributes, call Fetch, and then empty child
 * collections with RemoveAll or set single links to null. FetchAttributes is always set before
 * Fetch, so the clearing steps work on links that were just loaded. Several handlers first test a
 * condition and call process.Abort with a message, either on a status value, an invoice state,
 * existing card notes or a query result. A few add follow-up work to the same process instead of
 * clearing links: a KernelUpdateProcess per detached item, a stored-procedure call, or child
 * Delete processes.
 */
using AKUZ.Entities;
using System;
using System.Collections;
using VCLib.Common;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Loads only the RegistrationCancel link and then sets it to null, so the registration no
        /// longer points at its cancellation record; the same fetch-then-null pattern is used for
        /// single links throughout this class.
        /// </summary>
        void REGISTRATION_Notify(Process process)
        {
            AKUZ.Entities.REGISTRATION requestAppointment = (AKUZ.Entities.REGISTRATION)process.Object;
            requestAppointment.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.REGISTRATION.silRegistrationCancel);
            requestAppointment.Fetch();

            requestAppointment.RegistrationCancel = null;
        }

        /// <summary>
        /// Same pattern as the registration handler, applied to the Document link of the result:
        /// load it, then set it to null.
        /// </summary>
        void DETACH_MO_RESULT_Notify(Process process)
        {
            AKUZ.Entities.DETACH_MO_RESULT detachMoResultQuery = (AKUZ.Entities.DETACH_MO_RESULT)process.Object;
            detachMoResultQuery.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.DETACH_MO_RESULT.silDocument);
            detachMoResultQuery.Fetch();

            detachMoResultQuery.Document = null;
        }

        /// <summary>
        /// Loads the subtype-specific child collections and the status, optionally blocks deletion
        /// by status, then empties whichever collections belong to the concrete request type.
        /// </summary>
        void BASE_DRUG_REQUEST_Notify(Process process)
        {
            AKUZ.Entities.BASE_DRUG_REQUEST drugRequestDrugDemand = (AKUZ.Entities.BASE_DRUG_REQUEST)process.Object;
            drugRequestDrugDemand.FetchAttributes = new PriteTra.Expression.PathsCollection();
            // StepAs narrows the path to the DRUG_REQUEST subtype so its collections can be
            // fetched through a BASE_DRUG_REQUEST reference. Paths for both subtypes are added
            // because the concrete type is only tested after the fetch.
            drugRequestDrugDemand.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DRUG_REQUEST"), AKUZ.Entities.DRUG_REQUEST.sicDrugDemands));
            drugRequestDrugDemand.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DRUG_REQUEST"),AKUZ.Entities.DRUG_REQUEST.sicDrugRequestCommentss));
            drugRequestDrugDemand.FetchAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.HOSPITAL_DRUG_REQUEST"), AKUZ.Entities.HOSPITAL_DRUG_REQUEST.sicHospitalDrugDemands));
            // Status is fetched here because the approval check below reads Status.Value.
            drugRequestDrugDemand.FetchAttributes.Add(AKUZ.Entities.BASE_DRUG_REQUEST.sichStatus);


            drugRequestDrugDemand.Fetch();

            // The status guard applies only when the ApprovalDLOApplication setting is on; with it
            // off, a request in any status reaches the clearing steps. Example: setting on and
            // Status 3 or 1 leads to Abort, while Status 2 does not.
            if(AKUZ.Entities.LocalConfiguration.LpuSettings.ApprovalDLOApplication)
            {
                if (drugRequestDrugDemand.Status.Value == 3 || drugRequestDrugDemand.Status.Value == 1)
                {
                    process.Abort("Удаление данной заявки запрещено.");
                }
            }

            // Only the collections of the actual subtype are cleared. A DRUG_REQUEST loses its
            // demands and comments, a HOSPITAL_DRUG_REQUEST loses its hospital demands, and an
            // object of neither type has nothing removed here.
            if (drugRequestDrugDemand is AKUZ.Entities.DRUG_REQUEST)
            {
                ((AKUZ.Entities.DRUG_REQUEST)drugRequestDrugDemand).DrugDemands.RemoveAll();
                ((AKUZ.Entities.DRUG_REQUEST)drugRequestDrugDemand).DrugRequestCommentss.RemoveAll();
            }
            else
                if (drugRequestDrugDemand is AKUZ.Entities.HOSPITAL_DRUG_REQUEST)
                {
                    ((AKUZ.Entities.HOSPITAL_DRUG_REQUEST)drugRequestDrugDemand).HospitalDrugDemands.RemoveAll();
                }

        }

        /// <summary>
        /// Loads files, the reject link and the executions with their invoice data, checks every
        /// execution against its storage invoice, and only then clears the children.
        /// </summary>
        void ROUTE_TO_DIAGNOSTICS_SAMPLES_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES routeToDiagnosticsSamples = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES)process.Object;

            routeToDiagnosticsSamples.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles);
            routeToDiagnosticsSamples.FetchAttributes.Add(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.silRouteToDiagnosticsSamplesReject);
            // This path walks each execution to its invoice item, that item's storage invoice and
            // the invoice's State, so the loop below can read State without further loads.
            routeToDiagnosticsSamples.FetchAttributes.Add(
                new PriteTra.Expression.Path
                (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState)
                );
            routeToDiagnosticsSamples.Fetch();

            foreach (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION execution in routeToDiagnosticsSamples.PatientAppointmentExecutions)
            {
                // An execution without an invoice item passes. One whose storage invoice has State
                // equal to 1 triggers Abort. The whole collection is scanned before anything is
                // emptied.
                if (execution.InvoiceItem != null && execution.InvoiceItem.StorageInvoice.State.Value == 1)
                {
                    process.Abort("Запрещено удалять услугу так как есть проведенная накладная на пациента!");
                }
            }

            // The clearing follows the check loop, covering the executions, the files and the
            // single reject link.
            routeToDiagnosticsSamples.PatientAppointmentExecutions.RemoveAll();
            routeToDiagnosticsSamples.RouteToDiagnosticsFiles.RemoveAll();
            routeToDiagnosticsSamples.RouteToDiagnosticsSamplesReject = null;
        }

        /// <summary>
        /// Clears the request's group valuations and, when present, its exam result together with
        /// that result's own children.
        /// </summary>
        void EXAMINATION_REQUEST_Notify(Process process)
        {
            AKUZ.Entities.EXAMINATION_REQUEST request = (AKUZ.Entities.EXAMINATION_REQUEST)process.Object;
            request.FetchAttributes = new PriteTra.Expression.PathsCollection(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations)
                );
            // The workplace link is included in the same fetch as the collections below.
            request.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_REQUEST.sipWorkplace));

            request.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult));
            // These two paths through ExamRequestResult load its recommendation links and its
            // periodical-examination data, both of which are cleared below before the result
            // itself is unlinked.
            request.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations));
            request.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination));
            request.Fetch(false);

            request.GroupValuations.RemoveAll();
            // ExamRequestResult may be null, so it is checked first. Its children are emptied
            // before the result link is set to null, because once that link is null the result is
            // no longer reached through the request.
            if (request.ExamRequestResult != null)
            {
                request.ExamRequestResult.ExamResultLinkRecomendations.RemoveAll();
                request.ExamRequestResult.AdddataPeriodicalExamination = null;
                request.ExamRequestResult = null;
            }
        }
        /// <summary>
        /// Empties the group valuation's individual valuations, work-factor links and
        /// medical-service links.
        /// </summary>
        void GROUP_VALUATION_Notify(Process process)
        {
            AKUZ.Entities.GROUP_VALUATION groupValuation = (AKUZ.Entities.GROUP_VALUATION)process.Object;
            // Each of these three paths goes through IndividualValuations into one of its links
            // (job, examination base, exam result), so every individual valuation arrives with
            // those links loaded before the collection is removed.
            groupValuation.FetchAttributes = new PriteTra.Expression.PathsCollection(
                new PriteTra.Expression.Path(AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations,
                    AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob));
            groupValuation.FetchAttributes.Add(
               new PriteTra.Expression.Path(AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations,
                   AKUZ.Entities.INDIVIDUAL_VALUATION.sipExaminationBase));
            groupValuation.FetchAttributes.Add(
                new PriteTra.Expression.Path(AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations,
                    AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult));
            // The two calc-link collections are fetched separately because they hang directly off
            // the group valuation, not off its individual valuations.
            groupValuation.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.GROUP_VALUATION.sicCalcLinkMedicalServices));
            
            groupValuation.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors));
            groupValuation.Fetch(false);

            groupValuation.IndividualValuations.RemoveAll();
            groupValuation.CalcLinkWorkFactors.RemoveAll();
            groupValuation.CalcLinkMedicalServices.RemoveAll();
        }
        /// <summary>
        /// Clears the three single links of one individual valuation: exam result, examination base
        /// and job. These are the same links that GROUP_VALUATION_Notify loads for each valuation
        /// in its collection.
        /// </summary>
        void INDIVIDUAL_VALUATION_Notify(Process process)
        {
            AKUZ.Entities.INDIVIDUAL_VALUATION individualValuation = (AKUZ.Entities.INDIVIDUAL_VALUATION)process.Object;
            individualValuation.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob);
            individualValuation.FetchAttributes.Add(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult);
            individualValuation.FetchAttributes.Add(AKUZ.Entities.INDIVIDUAL_VALUATION.sipExaminationBase);
            individualValuation.Fetch(false);

            individualValuation.IndividualExamResult = null;
            individualValuation.ExaminationBase = null;
            individualValuation.IndividualJob = null;
        }
        /// <summary>
        /// Empties an individual exam result's add attributes and linkers, and drops the
        /// examination-base link of the valuation that owns it.
        /// </summary>
        void INDIVIDUAL_EXAM_RESULT_Notify(Process process)
        {
            AKUZ.Entities.INDIVIDUAL_EXAM_RESULT individualExamResult = (AKUZ.Entities.INDIVIDUAL_EXAM_RESULT)process.Object;
            // These three paths load, for every linker, its factors, Mkbs and recommendations.
            // These are the same collections that IND_EXAM_RESULT_LINKER_Notify fetches and
            // empties for a single linker.
            individualExamResult.FetchAttributes = new PriteTra.Expression.PathsCollection(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,

                    AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicExamResultLinkFactors));
            individualExamResult.FetchAttributes.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,

                    AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicExamResultLinkMkbs));
            individualExamResult.FetchAttributes.Add(
                new PriteTra.Expression.Path(
                    AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,
                    AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicIndExamResultLinkRecomendations));
            individualExamResult.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicExaminationAddAttributes));
            // Loads the owning individual valuation together with its examination base, because
            // the first clearing step writes that link.
            individualExamResult.FetchAttributes.Add(new PriteTra.Expression.Path(
                AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sipIndividualValuation, AKUZ.Entities.INDIVIDUAL_VALUATION.sipExaminationBase));
            individualExamResult.Fetch(true);

            // This writes through to the owning valuation and sets its ExaminationBase to null.
            // The next two lines empty this result's own collections.
            individualExamResult.IndividualValuation.ExaminationBase = null;
            individualExamResult.ExaminationAddAttributes.RemoveAll();
            individualExamResult.IndExamResultLinkers.RemoveAll();            
        }
        /// <summary>
        /// Empties the factor, Mkb and recommendation collections of one exam-result linker after
        /// fetching all three.
        /// </summary>
        void IND_EXAM_RESULT_LINKER_Notify(Process process)
        { 
            AKUZ.Entities.IND_EXAM_RESULT_LINKER individualExamResultLinker = (AKUZ.Entities.IND_EXAM_RESULT_LINKER)process.Object;
            individualExamResultLinker.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicExamResultLinkFactors);
            individualExamResultLinker.FetchAttributes.Add(AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicExamResultLinkMkbs);
            individualExamResultLinker.FetchAttributes.Add(AKUZ.Entities.IND_EXAM_RESULT_LINKER.sicIndExamResultLinkRecomendations);
            individualExamResultLinker.Fetch(true);

            individualExamResultLinker.ExamResultLinkFactors.RemoveAll();
            individualExamResultLinker.ExamResultLinkMkbs.RemoveAll();
            individualExamResultLinker.IndExamResultLinkRecomendations.RemoveAll();
        }
        /// <summary>
        /// Uses as instead of a cast, so only an EXAMINATION_CUSTOM is handled. For any other
        /// object the cast yields null and the method does nothing.
        /// </summary>
        void BASE_EXAMINATION_WORK_FACTOR_Notify(Process process)
        {
            AKUZ.Entities.EXAMINATION_CUSTOM examinationCustom = process.Object as AKUZ.Entities.EXAMINATION_CUSTOM;

            if (examinationCustom != null)
            {
                // The query runs over CALC_LINK_WORK_FACTOR entities.
                var calcLinkWorkFactorQuery =
                                 new PriteTra.Expression.
                                     Query(AKUZ.Entities.CALC_LINK_WORK_FACTOR._Entity);


                var criteria = new PriteTra.Expression.Criteria();
                
                criteria.Add(
                          new PriteTra.Expression.Criterion(
                                  new PriteTra.Expression.Path(AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor),
                                  new PriteTra.Expression.BaseObjectOperand(examinationCustom, null)
                                  )
                              );
                // Top = 1 caps the run at one row, because only whether any row comes back
                // matters. Count > 0 aborts with a message, and the return skips the file step
                // below.
                calcLinkWorkFactorQuery.Top = 1;
                if (calcLinkWorkFactorQuery.Run().Count > 0)
                {

                    process.Abort("Нельзя удалить комиссию, которая используется в заявках на оказание услуг.");
                    return;
                }


                // Reached only when the query returned no rows. The examination file link is
                // loaded and then set to null.
                examinationCustom.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.EXAMINATION_CUSTOM.silExaminationFile);

                examinationCustom.Fetch(true);

                examinationCustom.ExaminationFile = null;
            }
        }

        /// <summary>
        /// Loads the route's BaseRoutePoints and empties them.
        /// </summary>
        void BASE_CONTROLED_ROUTE_Notify(Process process)
        {
            AKUZ.Entities.BASE_CONTROLED_ROUTE baseControlRoute = (AKUZ.Entities.BASE_CONTROLED_ROUTE)process.Object;

            baseControlRoute.FetchAttributes = new PriteTra.Expression.PathsCollection();
            baseControlRoute.FetchAttributes.Add(AKUZ.Entities.BASE_CONTROLED_ROUTE.sicBaseRoutePoints);

            baseControlRoute.Fetch();
            baseControlRoute.BaseRoutePoints.RemoveAll();
        }

        /// <summary>
        /// Empties both document collections of a route point, the added documents and the route
        /// point documents, after fetching them together.
        /// </summary>
        void BASE_ROUTE_POINT_Notify(Process process)
        {
            AKUZ.Entities.BASE_ROUTE_POINT baseRoutePoint = (AKUZ.Entities.BASE_ROUTE_POINT)process.Object;

            baseRoutePoint.FetchAttributes = new PriteTra.Expression.PathsCollection();
            baseRoutePoint.FetchAttributes.Add(AKUZ.Entities.BASE_ROUTE_POINT.sicPointAddedDocuments);
            baseRoutePoint.FetchAttributes.Add(AKUZ.Entities.BASE_ROUTE_POINT.sicRoutePointDocuments);

            baseRoutePoint.Fetch();
            baseRoutePoint.PointAddedDocuments.RemoveAll();
            baseRoutePoint.RoutePointDocuments.RemoveAll();
        }

        /// <summary>
        /// Empties the dictionary's route point entries and its role links after one fetch.
        /// </summary>
        void ROUTE_DICTIONARY_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_DICTIONARY routeDictionary = (AKUZ.Entities.ROUTE_DICTIONARY)process.Object;

            routeDictionary.FetchAttributes = new PriteTra.Expression.PathsCollection();
            routeDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_DICTIONARY.sicRoutePointDictionarys);
            routeDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_DICTIONARY.sicRoleRoutePointLinks);

            routeDictionary.Fetch();

            routeDictionary.RoutePointDictionarys.RemoveAll();
            routeDictionary.RoleRoutePointLinks.RemoveAll();
        }

        /// <summary>
        /// Loads four collections of the route point entry and empties each of them; the order of
        /// the RemoveAll calls differs from the fetch order.
        /// </summary>
        void ROUTE_POINT_DICTIONARY_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_POINT_DICTIONARY routePointDictionary = (AKUZ.Entities.ROUTE_POINT_DICTIONARY)process.Object;

            routePointDictionary.FetchAttributes = new PriteTra.Expression.PathsCollection();
            routePointDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_POINT_DICTIONARY.sicRouteTemplateLinks);
            routePointDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_POINT_DICTIONARY.sicRoleRoutePointLinks);
            routePointDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_POINT_DICTIONARY.sicImcomingCollection);
            routePointDictionary.FetchAttributes.Add(AKUZ.Entities.ROUTE_POINT_DICTIONARY.sicPointAttributesAccesss);
            routePointDictionary.Fetch();

            routePointDictionary.RouteTemplateLinks.RemoveAll();
            routePointDictionary.RoleRoutePointLinks.RemoveAll();
            routePointDictionary.PointAttributesAccesss.RemoveAll();
            routePointDictionary.ImcomingCollection.RemoveAll();
        }

        /// <summary>
        /// Empties the link attributes of a route points link after loading them.
        /// </summary>
        void ROUTE_POINTS_LINK_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_POINTS_LINK routePointLink = (AKUZ.Entities.ROUTE_POINTS_LINK)process.Object;

            routePointLink.FetchAttributes = new PriteTra.Expression.PathsCollection();
            routePointLink.FetchAttributes.Add(AKUZ.Entities.ROUTE_POINTS_LINK.sicPointLinkAttributes);

            routePointLink.Fetch();

            routePointLink.PointLinkAttributes.RemoveAll();
        }

        /// <summary>
        /// Empties the set's division links and its templates after one fetch.
        /// </summary>
        void ROUTE_TEMPLATES_SET_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_TEMPLATES_SET routeTemplatesSet = (AKUZ.Entities.ROUTE_TEMPLATES_SET)process.Object;

            routeTemplatesSet.FetchAttributes = new PriteTra.Expression.PathsCollection();
            routeTemplatesSet.FetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
            routeTemplatesSet.FetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates);

            routeTemplatesSet.Fetch();

            routeTemplatesSet.RouteTemplatesSetDivisions.RemoveAll();
            routeTemplatesSet.RouteTemplates.RemoveAll();
        }

        /// <summary>
        /// Empties the template's includes after loading them.
        /// </summary>
        void ROUTE_TEMPLATE_Notify(Process process)
        {
            AKUZ.Entities.ROUTE_TEMPLATE routeTemplate = (AKUZ.Entities.ROUTE_TEMPLATE)process.Object;

            routeTemplate.FetchAttributes = new PriteTra.Expression.PathsCollection();
            routeTemplate.FetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.sicRouteTemplateIncludes);            

            routeTemplate.Fetch();

            routeTemplate.RouteTemplateIncludes.RemoveAll();
            
        }

        /// <summary>
        /// Detaches the doctor's demand items instead of deleting them: each item's
        /// PatientDrugDemand link is set to null and saved through its own KernelUpdateProcess
        /// added to this process.
        /// </summary>
        void PATIENT_DRUG_DEMAND_Notify(Process process)
        {
            AKUZ.Entities.PATIENT_DRUG_DEMAND patientDrugDemand = (AKUZ.Entities.PATIENT_DRUG_DEMAND)process.Object;

            patientDrugDemand.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.PATIENT_DRUG_DEMAND.sicDoctorPatientDrugDemandItemss);
            patientDrugDemand.Fetch();

            // With no items this block is skipped and no update processes are added.
            if (patientDrugDemand.DoctorPatientDrugDemandItemss.Count > 0) 
            {
                foreach (AKUZ.Entities.DOCTOR_PATIENT_DRUG_DEMAND_ITEMS demand in patientDrugDemand.DoctorPatientDrugDemandItemss) 
                {
                    demand.PatientDrugDemand = null;
                    process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(demand));
                    // Registers a dependency of this process on the KERNEL_UPDATE for the same
                    // item, so each detached item is paired with its update.
                    process.SetDependencyOn("KERNEL_UPDATE", demand);
                }
            }
        }

                /// <summary>
                /// Fetches and clears nothing in memory. It adds a stored-procedure process
                /// instead, passing the package's primary key under the parameter name
                /// RdsdispPackageID.
                /// </summary>
                void EVVEVIK_DISP_PACKAGE_Notify(Process process)
        {
            AKUZ.Entities.EVVEVIK_DISP_PACKAGE evvevikDispPackageWhereId = (AKUZ.Entities.EVVEVIK_DISP_PACKAGE)process.Object;

            var hashtable = new Hashtable{ { "RdsdispPackageID", evvevikDispPackageWhereId.PrimaryKey } };

            process.Add(PriteTra.Processes.ExecStoredProcedureProcess.Create("sp_DirectDispancerEVVEVIKDelete", hashtable));
        }

        /// <summary>
        /// Removes the execution dates that a prolongation added, by queuing a Delete for each one.
        /// It aborts if any of those dates is already marked done.
        /// </summary>
        void APPOINTMENT_PROLONGATION_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.APPOINTMENT_PROLONGATION appointmentProlongation = (AKUZ.Entities.APPOINTMENT_PROLONGATION)process.Object;

            appointmentProlongation.FetchAttributes = new PriteTra.Expression.PathsCollection();
            appointmentProlongation.FetchAttributes.Add(AKUZ.Entities.APPOINTMENT_PROLONGATION.siaDateAdd);
            // Both paths go from the prolongation through its Destination to every execution date.
            // They load each date's DateExecution, used for sorting, and its Done flag, used for
            // the check.
            appointmentProlongation.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.APPOINTMENT_PROLONGATION.sipDestination,
                AKUZ.Entities.DESTINATION.sicDestinationExecutionDates,
                AKUZ.Entities.DESTINATION_EXECUTION_DATE.siaDateExecution));
            appointmentProlongation.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.APPOINTMENT_PROLONGATION.sipDestination,
                    AKUZ.Entities.DESTINATION.sicDestinationExecutionDates,
                    AKUZ.Entities.DESTINATION_EXECUTION_DATE.siaDone));

            appointmentProlongation.Fetch();

            // Sorting by DateExecution fixes which dates the loop takes. It visits positions 0 to
            // Amount-1 of the sorted list, so the result depends on this order.
            appointmentProlongation.Destination.DestinationExecutionDates.Sort(
                                    new PriteTra.Expression.LexemList(AKUZ.Entities.DESTINATION_EXECUTION_DATE.siaDateExecution), new bool[] { true });

            // Example: with Amount 2, the first two sorted dates are checked. A date whose Done is
            // false gets a child Delete process, and a date whose Done is true leads to Abort.
            for (int i = 0; i < appointmentProlongation.Amount.Value; i++)
            {
                AKUZ.Entities.DESTINATION_EXECUTION_DATE destinationExecutionDate = (AKUZ.Entities.DESTINATION_EXECUTION_DATE)appointmentProlongation.Destination.DestinationExecutionDates[i];

                if (!(bool)destinationExecutionDate.GetAttribute(AKUZ.Entities.DESTINATION_EXECUTION_DATE.siaDone))
                {
                    // The date is not removed inline. A new Delete process for it is added as a
                    // child of the current process.
                    process.Add(new VCLib.Common.Process("Delete", destinationExecutionDate));
                }
                else
                {
                    process.Abort("Невозможно удалить продление! Уже есть информация о выполнении назначения за эти дни.");
                }
            }
        }

        /// <summary>
        /// Empties the appointment execution times of one execution date after loading them.
        /// </summary>
        void DESTINATION_EXECUTION_DATE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.DESTINATION_EXECUTION_DATE destinationExecutionDate = (AKUZ.Entities.DESTINATION_EXECUTION_DATE)process.Object;

            destinationExecutionDate.FetchAttributes = new PriteTra.Expression.PathsCollection();
            destinationExecutionDate.FetchAttributes.Add(AKUZ.Entities.DESTINATION_EXECUTION_DATE.sicAppointmentExecutionTimes);

            destinationExecutionDate.Fetch();

            destinationExecutionDate.AppointmentExecutionTimes.RemoveAll();
        }

        /// <summary>
        /// Applies the same invoice-state check as ROUTE_TO_DIAGNOSTICS_SAMPLES_Notify to the
        /// executions of one execution time, then empties them.
        /// </summary>
        void DESTINATION_EXECUTION_TIME_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.DESTINATION_EXECUTION_TIME destinationExecutionTime = (AKUZ.Entities.DESTINATION_EXECUTION_TIME)process.Object;

            destinationExecutionTime.FetchAttributes = new PriteTra.Expression.PathsCollection();
            // Loads each execution's invoice item, storage invoice and State in one path, so the
            // check below needs no further loads.
            destinationExecutionTime.FetchAttributes.Add(
                new PriteTra.Expression.Path(AKUZ.Entities.DESTINATION_EXECUTION_TIME.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem, STOR.Entities.INVOICE_ITEM.sipStorageInvoice, STOR.Entities.STORAGE_INVOICE.sichState));
            destinationExecutionTime.Fetch();

            foreach (AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION execution in destinationExecutionTime.PatientAppointmentExecutions)
            {
                // An execution without an invoice item passes; a storage invoice State of 1 leads
                // to Abort.
                if (execution.InvoiceItem != null && execution.InvoiceItem.StorageInvoice.State.Value == 1)
                {
                    process.Abort("Запрещено удалять услугу, так как есть проведенная накладная на пациента!");
                }
            }

            destinationExecutionTime.PatientAppointmentExecutions.RemoveAll();
        }

        /// <summary>
        /// Empties the consumables collection of a medical-service-to-medicament link.
        /// </summary>
        void MEDICAL_SERVICE_LINK_MEDICAMENT_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT link = (AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT)process.Object;

            link.FetchAttributes = new PriteTra.Expression.PathsCollection();
            link.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless);
            link.Fetch();

            link.Consumabless.RemoveAll();
        }

        /// <summary>
        /// Loads three child collections of the treatment case and empties each of them.
        /// </summary>
        void ONK_TREATMENT_CASE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.ONK_TREATMENT_CASE entity = (AKUZ.Entities.ONK_TREATMENT_CASE)process.Object;

            entity.FetchAttributes = new PriteTra.Expression.PathsCollection();
            entity.FetchAttributes.Add(AKUZ.Entities.ONK_TREATMENT_CASE.sicBDiags);
            entity.FetchAttributes.Add(AKUZ.Entities.ONK_TREATMENT_CASE.sicBProts);
            entity.FetchAttributes.Add(AKUZ.Entities.ONK_TREATMENT_CASE.sicOnkoServices);
            entity.Fetch();

            entity.BDiags.RemoveAll();
            entity.OnkoServices.RemoveAll();
            entity.BProts.RemoveAll();
        }

        /// <summary>
        /// Empties the LekPrs collection of the service after loading it.
        /// </summary>
        void ONKO_SERVICE_Notify(VCLib.Common.Process process)
        {
            AKUZ.Entities.ONKO_SERVICE entity = (AKUZ.Entities.ONKO_SERVICE)process.Object;

            entity.FetchAttributes = new PriteTra.Expression.PathsCollection();
            entity.FetchAttributes.Add(AKUZ.Entities.ONKO_SERVICE.sicLekPrs);
            entity.Fetch();

            entity.LekPrs.RemoveAll();
        }

        /// <summary>
        /// Only guards; nothing is cleared. If any card notes still reference the template, the
        /// deletion is aborted with a message and the method returns.
        /// </summary>
        void EMDR_TEMPLATE_Notify(Process process)
        {
            AKUZ.Entities.EMDR_TEMPLATE entity = (AKUZ.Entities.EMDR_TEMPLATE)process.Object;

            entity.FetchAttributes = new PriteTra.Expression.PathsCollection();
            entity.FetchAttributes.Add(AKUZ.Entities.EMDR_TEMPLATE.sicCardNotes);
            entity.Fetch();

            if (entity.CardNotes.Count > 0)
            {
                process.Abort("Нельзя удалить шаблон, пока имеются связанные с ним медицинские документы");
                return;
            }
        }
    }
}
