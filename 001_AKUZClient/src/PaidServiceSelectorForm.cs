/*
 * Builds diagnostics results for the paid services chosen on the selector form and links them back
 * to those services. Both methods work on a clone, either of the service or of its ambulance
 * event. They attach a new or existing result to that clone and let a doctor form, a shared entry
 * form or preset values fill it in. Only when a record comes back is the clone merged into the
 * original with overwrite and saved. The multi-result path gathers every paid research service
 * from the list view, opens one shared form for all their parameters, and falls back to the
 * single-result path when fewer than two results are gathered. When the auto-result check box is
 * ticked, both paths pass the main service and its included services with their records to
 * CreateEventServiceResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Extensions.BaseObject;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Common.Data;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.CL;
using VCLib.Entities;
using VCLib.Extensions.CommonObject;
using VCLib.Interop.Texts;
using VCLib.Reporting;
using VMP.Entities;
using AKUZ.Client.UI.Clinic;
using PriteTra.Processes;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class PaidServiceSelectorForm
    {
        /// <summary>
        /// Создание результата диагностики очень похожего на результат заранее описанный адаптором
        /// в AutoGen:
        /// <see cref="AutoGen.SetInitValues"/>
        /// Создает результат для одной услуги диагностики.
        /// </summary>
        /// <param name="service">Услуга диагностики</param>
        /// <param name="element">Результат диагностики</param>
        private Boolean CreateAloneDiagnosticResult(EVENT_SERVICE service, Element element)
        {
            //Создаем новый результат диагностики
            EVENT_SERVICE clonService = (EVENT_SERVICE)service.Clone();
            // med_rec ends up holding the record returned by the doctor form or built from preset
            // values; while it stays null the method returns false and nothing is merged or saved.
            MEDICAL_RECORD med_rec = null;
            // The event is taken from the clone, so the new result is built around the clone and
            // reaches the original service only through the MergeFrom at the end.
            AMBULANCE_EVENT int_am_event = clonService.AmbulanceEvent;
            MEDICAL_RECORD msRec = null;
            // Only the first record of relationship type _1 is used, through GetTheSame; with no
            // relationships, or none of that type, msRec stays null and no link is added.
            if (clonService.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> listsRecord =
                    clonService.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._1);
                if (listsRecord.Count > 0)
                {
                    msRec = listsRecord[0].GetTheSame();
                }
            }
            // GetInstance with true creates a new diagnostics result in the event's apartment
            // rather than loading an existing one.
            DIAGNOSTICS_RESULTS diagnosticsResult = (DIAGNOSTICS_RESULTS)
                int_am_event.Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
            if (msRec != null)
            {
                // A relationship child of type _2 on the new result points at the record found
                // above.
                MEDICAL_RECORD_RELATIONSHIP ticketLink = (MEDICAL_RECORD_RELATIONSHIP)
                     diagnosticsResult.Relationships.AddNewChild();
                ticketLink.RelationshipType.Value =
                    Convert.ToInt32(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
                ticketLink.MedicalRecordLink = msRec;

            }
            diagnosticsResult.AmbulanceEvent = int_am_event;
            // The result is given the event as owner and is also registered in the event's own
            // diagnostics collection.
            diagnosticsResult.AmbulanceEvent.DiagnosticsResultss.Add(diagnosticsResult);
            // The research is the original service's medical service mapped into the result's
            // apartment by GetTheSame; the cast means a medical service that is not a RESEARCH
            // throws InvalidCastException here.
            diagnosticsResult.Research = (RESEARCH)service.MedicalService.GetTheSame(diagnosticsResult.Apartment);
            // An analysis link is created only when a template is selected, and the template value
            // is copied into its TemplateSelection.
            if (!service.AnalisisTemplate.IsEmpty)
            {
                ANALYSIS_DIAGNOSTIC_RESULT_LINK analisisLink = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)
                    diagnosticsResult.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
                analisisLink.TemplateSelection.Value = clonService.AnalisisTemplate.Value;
                diagnosticsResult.AnalysisDiagnosticResultLink = analisisLink;
            }

            // One DIAGNOSTIC_PARAMS child is added per research parameter, each pointing at its
            // parameter in the child's apartment; a research with no parameters yields a result
            // with no parameter rows.
            foreach (RESEARCH_PARAMS researchParam in ((RESEARCH)clonService.MedicalService).Parameters)
            {
                DIAGNOSTIC_PARAMS diagnosticsParams = (DIAGNOSTIC_PARAMS)diagnosticsResult.Parameters.AddNewChild();
                diagnosticsParams.Parameter = researchParam.GetTheSame(diagnosticsParams.Apartment);
            }
            diagnosticsResult.AmbulanceEvent.AmbulanceCard = int_am_event.AmbulanceCard;
            // The posting date is the current date from LocalConfiguration with the time part cut
            // off, and the post is the current one.
            diagnosticsResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            diagnosticsResult.Post = LocalConfiguration.CurrentPost;
            // The result is added to both the card's and the event's record lists.
            int_am_event.AmbulanceCard.AmbulanceRecords.Add(diagnosticsResult);
            int_am_event.AmbulanceRecords.Add(diagnosticsResult);
            // A single MKB row with code Z00.0 is looked up, returning only its name and code, to
            // serve as the default diagnosis.
            PriteTra.Expression.Query mkb_query = new PriteTra.Expression.Query(MKB._Entity);
            mkb_query.Condition = new PriteTra.Expression.Criterion(MKB.siaMCBCode,new PriteTra.Expression.ConstOperand("Z00.0"));
            mkb_query.Top = 1;
            mkb_query.ReturnAttributes.Add(MKB.siaName);
            mkb_query.ReturnAttributes.Add(MKB.siaMCBCode);
            PriteTra.Common.QueryResult int_mkb = mkb_query.Run();
            
            // The default is applied only when exactly one row comes back; otherwise Mkb and
            // Diagnosis stay empty unless set below.
            if (int_mkb.Count == 1)
            {
                diagnosticsResult.Mkb.Value = ((MKB)int_mkb[0]).MCBCode.Value;
                diagnosticsResult.Diagnosis.Value =((MKB)int_mkb[0]).Name.Value;
            }
   
            // Preset insertValues override the Z00.0 default and skip the doctor form entirely, so
            // the built result is accepted at once.
            if (this.insertValues != null)
            {
                diagnosticsResult.Mkb.Value = insertValues.Mkb;
                diagnosticsResult.Diagnosis.Value = insertValues.Diagnosis;
                med_rec = diagnosticsResult;
            }
            else if (LiteOsmotrCheckBox.Checked)
            {
                // The lite form gets the clone as parameter 'service' and its included services as
                // a data value 'services'.
                Process process = OpenFormProcess.Create(diagnosticsResult, true, "paid_lite_service_doctor", this);
                process.SetParameterValue("service", clonService);
                List<EVENT_SERVICE> services = new List<EVENT_SERVICE>();
                foreach (EVENT_SERVICE int_es in clonService.IncludedEventServices)
                {
                    services.Add(int_es);
                }
                process.SetDataValue("services", services);
                // The process output is looked up by the process itself; a null or
                // non-MEDICAL_RECORD output leaves med_rec null.
                med_rec = process.Run()[process] as MEDICAL_RECORD;
            }
            else
            {
                // Full doctor form, with the same inputs except that the included services are
                // passed as a parameter rather than a data value.
                Process process = OpenFormProcess.Create(diagnosticsResult, true, "paid_service_doctor", this);
                process.SetParameterValue("service", clonService);
                List<EVENT_SERVICE> services = new List<EVENT_SERVICE>();
                foreach (EVENT_SERVICE int_es in clonService.IncludedEventServices)
                {
                    services.Add(int_es);
                }
                process.SetParameterValue("services", services);
                med_rec = process.Run()[process] as MEDICAL_RECORD;
            }
            // The record is stored on the list element, so the multi-result path later treats this
            // service as one that already has a result.
            if (med_rec != null)
            {
                ((Element)element).record = med_rec;
                // A relationship of type _2 on the clone ties the service to its record; later
                // lookups by type _2 follow this link, and it must exist before the merge below
                // carries it to the original.
                SERVICE_RELATION_SHIPS comment = (SERVICE_RELATION_SHIPS)clonService.ServiceRelationShips.AddNewChild();
                comment.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                comment.MedicalRecord = med_rec;
                if (AutoServiceResultCheckBox.Checked)
                {
                    // Example: a clone with included services A and B, where only A already has a
                    // type _2 record R, maps clone to med_rec, A to R and B to med_rec.
                    // Dictionary.Add throws ArgumentException if an included service equals the
                    // clone or appears twice.
                    Dictionary<EVENT_SERVICE, MEDICAL_RECORD> evntDict = 
                        new Dictionary<EVENT_SERVICE, MEDICAL_RECORD>();
                    evntDict.Add(clonService, med_rec);
                    foreach (EVENT_SERVICE evntSrv in clonService.IncludedEventServices)
                    {
                        MEDICAL_RECORD mRec = med_rec;
                        List<MEDICAL_RECORD> ls =
                            evntSrv.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                        if (ls.Count > 0)
                        {
                            mRec = ls[0];
                        }
                        evntDict.Add(evntSrv,mRec);
                    }
                    foreach (KeyValuePair<EVENT_SERVICE, MEDICAL_RECORD> kvp in evntDict)
                    {
                        CreateEventServiceResult(kvp.Key, kvp.Value);
                    } 
                }
                // Only here do the clone's changes, including the new relationship, reach the
                // original service, which is then saved.
                service.MergeFrom(clonService, MergeOverwriteMode.Overwrite);
                service.Save();
                return true;

            }
            return false;
        }

        /// <summary>
        /// Создание единого результата диагностики к которому
        /// будут привязаны услуги лаборатории
        /// <see cref="AutoGen.SetInitValues"/>
        /// </summary>
        /// <param name="service">Основная услуга diagnostics</param>
        /// <param name="elementN">Контейнер для результата диагностики elements</param>
        private Boolean CreateMultiDiagnosticResult(EVENT_SERVICE service, Element elementN)
        {
            // All work is done on a clone of the service's ambulance event, so the original is
            // touched only if the shared form returns a result.
            AMBULANCE_EVENT cloneObj = (AMBULANCE_EVENT)service.AmbulanceEvent.Clone();
            // paidServices collects the services whose research has parameters; diagnosticsResults
            // collects one result per such service, either existing or newly built.
            List<EVENT_SERVICE> paidServices = new List<EVENT_SERVICE>();
            List<DIAGNOSTICS_RESULTS> diagnosticsResults = new List<DIAGNOSTICS_RESULTS>();
            /*СОБИРАЕМ колекции для множественного ввода результатов диагностики
             * и коллекцию платных услуг*/
            foreach (ListViewItem listViewItem in this.ServiceListView.Items)
            {
                // Each list item's Tag must be an Element, or the cast throws.
                Element element = (Element)listViewItem.Tag;
                EVENT_SERVICE srv = element.service;
                // An element with a service and no record is a candidate only if the service is
                // paid; an element with neither a service nor a record is skipped.
                if (srv != null && element.record == null)
                {
                    // Unboxing to Boolean requires the paid flag to hold a value; a null attribute
                    // throws.
                    if ((Boolean)srv.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                    {
                        // The research parameters are fetched first so that the count check below
                        // sees them.
                        srv.FetchAttributes.Add(new Path(
                            EVENT_SERVICE.sipMedicalService,
                            new StepAs(RESEARCH._Entity),
                            RESEARCH.sicParameters));
                        srv.Fetch();
                        // Services whose medical service is not a research, or is a research
                        // without parameters, have nothing to enter and are left out.
                        if (srv.MedicalService is RESEARCH
                            && ((RESEARCH)srv.MedicalService).Parameters.Count > 0)
                        {
                            paidServices.Add(srv);
                        }
                    }
                }
                else if (element.record != null && element.record is DIAGNOSTICS_RESULTS)
                {
                    // An element that already holds a diagnostics result is traced back to its
                    // first service of relationship type _2, so services already done by the
                    // single path still join the shared entry.
                    List<EVENT_SERVICE> services = ((DIAGNOSTICS_RESULTS)element.record)
                        .GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                    if (services.Count > 0 && services[0].MedicalService is RESEARCH)
                    {
                        services[0].FetchAttributes.Add(new Path(
                            EVENT_SERVICE.sipMedicalService,
                            new StepAs(RESEARCH._Entity),
                            RESEARCH.sicParameters));
                        services[0].Fetch();
                        if (((RESEARCH)services[0].MedicalService).Parameters.Count > 0)
                        {
                            paidServices.Add(services[0]);
                        }
                    }
                }

            }
            /*Формируем колекцию результатов диагностики
            взамен объединенных услуг*/
            foreach (EVENT_SERVICE serv in paidServices)
            {
                // The service is loaded again by primary key into the cloned event's apartment, so
                // all later changes belong to the clone.
                EVENT_SERVICE clonService = (EVENT_SERVICE)cloneObj.Apartment
                    .GetInstance(EVENT_SERVICE._Entity, serv.PrimaryKey);
                // These fetch paths cover what the shared form needs: the medical service,
                // template, count, relationships, paid flag, name, and each research parameter's
                // order, name, range, unit and allowed values.
                clonService.FetchAttributes.Add(EVENT_SERVICE.sipMedicalService);
                clonService.FetchAttributes.Add(EVENT_SERVICE.siaAnalisisTemplate);
                clonService.FetchAttributes.Add(EVENT_SERVICE.siaServiceCount);
                clonService.FetchAttributes.Add(EVENT_SERVICE.sicServiceRelationShips);
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.siaIsPaidService));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,MEDICAL_SERVICE.siaName));

                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                    new StepAs(RESEARCH._Entity), RESEARCH.sicParameters, RESEARCH_PARAMS.siaOrderNum));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                    new StepAs(RESEARCH._Entity), RESEARCH.sicParameters,
                    RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                   new StepAs(RESEARCH._Entity), RESEARCH.sicParameters,
                   RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMaxValue));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                  new StepAs(RESEARCH._Entity), RESEARCH.sicParameters,
                  RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMinValue));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                    new StepAs(RESEARCH._Entity), RESEARCH.sicParameters,
                    RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure,
                    ENUMS.siaName));
                clonService.FetchAttributes.Add(new Path(EVENT_SERVICE.sipMedicalService,
                    new StepAs(RESEARCH._Entity), RESEARCH.sicParameters,
                    RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParamValues));
                clonService.Fetch();
                // A service that already has a type _2 record reuses it; its parameters and their
                // details are fetched and it joins the list in place of a new result.
                List<MEDICAL_RECORD> medRecords = clonService.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                if (medRecords.Count > 0)
                {
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(DIAGNOSTICS_RESULTS.sicParameters);
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.siaDecimalValue));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        MEDICAL_RECORD.sicServiceRelationShips));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.siaParamValue));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.siaOrderNum));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.siaName));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.siaMaxValue));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.siaMinValue));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.sipUnitMeasure,
                        ENUMS.siaName));
                    ((DIAGNOSTICS_RESULTS)medRecords[0]).FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sicParameters,
                        DIAGNOSTIC_PARAMS.sipParameter,
                        RESEARCH_PARAMS.sipResearchParam,
                        RESEARCH_PARAM.siaParamValues));

                    ((DIAGNOSTICS_RESULTS)medRecords[0]).Fetch();
                    diagnosticsResults.Add(medRecords[0] as DIAGNOSTICS_RESULTS);
                }
                else
                {
                    // Otherwise a new result is built as in CreateAloneDiagnosticResult, except
                    // that the research is taken straight from the clone, the quantity and payment
                    // type are set, and the type _2 link is made here rather than after a form
                    // closes.
                    MEDICAL_RECORD msRec = null;
                    if (clonService.ServiceRelationShips.Count > 0)
                    {
                        List<MEDICAL_RECORD> listsRecord =
                            clonService.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._1);
                        if (listsRecord.Count > 0)
                        {
                            msRec = listsRecord[0].GetTheSame();
                        }
                    }
                    DIAGNOSTICS_RESULTS diagnosticsResult = (DIAGNOSTICS_RESULTS)
                        cloneObj.Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
                    if (msRec != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP ticketLink = (MEDICAL_RECORD_RELATIONSHIP)
                             diagnosticsResult.Relationships.AddNewChild();
                        ticketLink.RelationshipType.Value =
                            Convert.ToInt32(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
                        ticketLink.MedicalRecordLink = msRec;

                    }
                    diagnosticsResult.AmbulanceEvent = cloneObj;
                    diagnosticsResult.AmbulanceEvent.DiagnosticsResultss.Add(diagnosticsResult);
                    diagnosticsResult.Research = (RESEARCH)clonService.MedicalService;
                    if (!clonService.AnalisisTemplate.IsEmpty)
                    {
                        ANALYSIS_DIAGNOSTIC_RESULT_LINK analisisLink = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)
                            cloneObj.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
                        analisisLink.TemplateSelection.Value = clonService.AnalisisTemplate.Value;
                        diagnosticsResult.AnalysisDiagnosticResultLink = analisisLink;
                    }
                    diagnosticsResult.AmbulanceEvent.AmbulanceCard = cloneObj.AmbulanceCard;
                    diagnosticsResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    // Quantity copies the service count; for example, a service ordered 3 times
                    // gives a result with quantity 3.
                    diagnosticsResult.Quantity.Value = clonService.ServiceCount.Value;
                    // The payment type is the PaymentType enum entry for NonBudget, resolved in
                    // the result's apartment through the form's EnumHolder.
                    EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>
                        (this, EnumHolder.Key);
                    diagnosticsResult.PaymentType = enumHolder["PaymentType"
                        , (int)PaymentType.NonBudget,
                        diagnosticsResult.Apartment];
                    diagnosticsResult.Post = LocalConfiguration.CurrentPost;
                    cloneObj.AmbulanceCard.AmbulanceRecords.Add(diagnosticsResult);
                    cloneObj.AmbulanceRecords.Add(diagnosticsResult);
                    // The type _2 link is added to both the service's and the result's
                    // relationship lists, so the result can later be traced back to its service.
                    SERVICE_RELATION_SHIPS comment = (SERVICE_RELATION_SHIPS)clonService.ServiceRelationShips.AddNewChild();
                    comment.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                    diagnosticsResult.ServiceRelationShips.Add(comment);
                    comment.MedicalRecord = diagnosticsResult;
                    foreach (RESEARCH_PARAMS researchParam in ((RESEARCH)clonService.MedicalService).Parameters)
                    {
                        DIAGNOSTIC_PARAMS diagnosticsParams = (DIAGNOSTIC_PARAMS)diagnosticsResult.Parameters.AddNewChild();
                        diagnosticsParams.Parameter = researchParam.GetTheSame(diagnosticsParams.Apartment);
                    }
                    diagnosticsResults.Add(diagnosticsResult);
                }
            }
            // With fewer than two results there is nothing to combine, so the single path handles
            // the main service; for example, one paid research in the list gives one result and
            // goes there. True is returned whatever that call returns.
            if (diagnosticsResults.Count < 2)
            {
                CreateAloneDiagnosticResult(service, elementN);
                return true;
            }
            /*Заполняем диагностические параметры для объединенных результатов диагностики*/
            List<DIAGNOSTIC_PARAMS> int_diaParams = new List<DIAGNOSTIC_PARAMS>();
            // All parameters of all results are flattened into one list for the shared form, in
            // the order the results were gathered.
            foreach (DIAGNOSTICS_RESULTS diagnostic in diagnosticsResults)
            {
                foreach (DIAGNOSTIC_PARAMS param in diagnostic.Parameters)
                {
                    int_diaParams.Add(param);
                }
            }
            /*Открываем форму результата диагностики для множественного ввода*/
            MultiDiagnosticsResultForm multiDiagnosticsResultForm = new MultiDiagnosticsResultForm(int_diaParams);
            // The first gathered result is the form's data object, and the form's output is read
            // as a DIAGNOSTICS_RESULTS.
            multiDiagnosticsResultForm.Data = diagnosticsResults[0];
            multiDiagnosticsResultForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
            DIAGNOSTICS_RESULTS multiResult =
                OpenFormProcess.Run(multiDiagnosticsResultForm, true, null, this, null) as DIAGNOSTICS_RESULTS;
            /*При нажатии кнопки сохранить (определенной по умолчанию в DiagnosticsResultSmartForm)
             * предпологается выйти из формы выведя результат в переменной diagnosticsResult*/
            if (multiResult != null)
            {
                ((Element)elementN).record = multiResult;
                // listId holds primary keys as strings so that each result is processed once, even
                // though several of the form's parameters belong to it.
                List<String> listId = new List<string>();
                // The parameter list is replaced by the one the form reports after editing.
                int_diaParams = multiDiagnosticsResultForm.Multidiagparams;
                foreach (DIAGNOSTIC_PARAMS param in int_diaParams)
                {
                    if (!listId.Contains(param.DiagnosticsResult.PrimaryKey.ToString()))
                    {
                        listId.Add(param.DiagnosticsResult.PrimaryKey.ToString());
                        if (AutoServiceResultCheckBox.Checked)
                        {
                            // Each result's first type _2 service is used; a result without one
                            // throws ArgumentOutOfRangeException at the index below.
                            List<EVENT_SERVICE> eventServices = ((MEDICAL_RECORD)param.DiagnosticsResult)
                                .GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                            // The MKB code and diagnosis entered on the shared form are copied to
                            // every result, but only when non-empty and only with the auto-result
                            // check box ticked.
                            if (!multiResult.Mkb.IsEmpty)
                            {
                                param.DiagnosticsResult.Mkb.Value = multiResult.Mkb.Value;
                            }
                            if(!multiResult.Diagnosis.IsEmpty)
                            {
                                param.DiagnosticsResult.Diagnosis.Value = multiResult.Diagnosis.Value;
                            }
                            // Services that already have an event service result are skipped, so
                            // running the form again does not create a second one.
                            if (eventServices[0].EventServiceResult == null)
                            {
                                // Here the main service is mapped to the shared result, and
                                // included services without their own type _2 record are left out
                                // instead of falling back to it.
                                Dictionary<EVENT_SERVICE, MEDICAL_RECORD> evntDict =
                                    new Dictionary<EVENT_SERVICE, MEDICAL_RECORD>();
                                evntDict.Add(eventServices[0], multiResult);
                                foreach (EVENT_SERVICE evntSrv in eventServices[0].IncludedEventServices)
                                {
                                    List<MEDICAL_RECORD> ls =
                                        evntSrv.GetServiceRelationByType(SERVICE_RELATION_SHIPS._RelationshipType._2);
                                    if (ls.Count > 0)
                                    {
                                        evntDict.Add(evntSrv, ls[0]);
                                    }
                                }
                                foreach (KeyValuePair<EVENT_SERVICE, MEDICAL_RECORD> kvp in evntDict)
                                {
                                    CreateEventServiceResult(kvp.Key, kvp.Value);
                                }
                            }
                        }
                    }
                }
                // The cloned event, with every new result and link, is merged back with overwrite
                // and the service saved; a null form result returns false and leaves the original
                // unchanged.
                service.AmbulanceEvent.MergeFrom(cloneObj, MergeOverwriteMode.Overwrite);
                service.Save();
                return true;

            }
            return false;
        }
    }
}
