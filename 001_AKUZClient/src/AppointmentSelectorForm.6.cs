/*
 * Builds new referral records (routes) for the cloned ambulance event held by the form. One kind
 * goes to a doctor consultation by speciality, the other to a diagnostic medical service. Both
 * read the form's shared state (cloneEvent, examinationClone, division, post, movement,
 * actualDate) and link the new route into the event's and the card's record lists. They take a
 * diagnosis code and text from the linked examination or fall back to defaults, then append
 * researches from template items in childList. When IsOnkDiagnosis accepts the route's code,
 * CreateRouteToOnk attaches an oncology record, and FillRouteToOnk fills its referral type and
 * research method by query; the out flags report whether further input is needed and whether
 * template items were merged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.SDProcessing;
using System.Security.Policy;
using VCLib.Extensions.Apartment;
using VCLib.VarConsts;
using PriteTra.UI;
using STOR.Entities;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm : BaseForm
    {
        /// <summary>
        /// Builds a consultation route for the given speciality. needExtraInformation is set to
        /// false and is not changed again in this method. mergedRoute becomes true only when
        /// childList has items and the loop over them finishes without an exception.
        /// </summary>
        private ROUTE_TO_DOCTOR_INSPECTION CreateRouteToConsultation(SPECIALITY speciality, PriteTra.Common.Collections.ChildList childList, out bool needExtraInformation, out bool mergedRoute)
        {
            // Code and name are added to the fetch list before the fetch, so they are loaded on
            // the speciality object the route will reference.
            speciality.FetchAttributes.Add(SPECIALITY.siaCode);
            speciality.FetchAttributes.Add(SPECIALITY.siaName);
            speciality.Fetch(false);

            needExtraInformation = false;
            mergedRoute = false;
            // The route is created in the clone event's apartment, the same working set as the
            // event it is added to below.
            ROUTE_TO_DOCTOR_INSPECTION newRoute = (ROUTE_TO_DOCTOR_INSPECTION)cloneEvent.Apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity, true);

            newRoute.Speciality = speciality;
            newRoute.RoutingDivision = division;
            newRoute.PostingDate.Value = actualDate.Date;
            newRoute.AmbulanceEvent = this.cloneEvent;
            newRoute.AmbulanceCard = cloneEvent.AmbulanceCard;
            // The route is added to both the card's records and the event's own records; dropping
            // either call leaves it missing from that list.
            this.cloneEvent.AmbulanceCard.AmbulanceRecords.AddChild(newRoute);
            this.cloneEvent.AmbulanceRecords.AddChild(newRoute);
            // Diagnosis source priority: the linked examination clone first, then the event itself
            // if it is an examination, otherwise the default code and text.
            if (examinationClone != null)
            {

                // Relationships of type 1 are created on both records, so each one links to the
                // other.
                MEDICAL_RECORD_RELATIONSHIP newExaminationRelationship = (MEDICAL_RECORD_RELATIONSHIP)newRoute.Relationships.AddNewChild();
                newExaminationRelationship.MedicalRecordLink = examinationClone;
                newExaminationRelationship.RelationshipType.Value = 1;

                MEDICAL_RECORD_RELATIONSHIP newRouteRelationship = (MEDICAL_RECORD_RELATIONSHIP)examinationClone.Relationships.AddNewChild();
                newRouteRelationship.MedicalRecordLink = newRoute;
                newRouteRelationship.RelationshipType.Value = 1;

                // If examinationClone is neither of these two types, the relationships are still
                // added but Mkb and Diagnosis are not assigned in this branch.
                if (examinationClone is MEDICAL_EXAMINATION)
                {
                    MEDICAL_EXAMINATION medExam = examinationClone as MEDICAL_EXAMINATION;
                    newRoute.Mkb.Value = medExam.Mkb.Value;
                    newRoute.Diagnosis.Value = medExam.Diagnosis.Value;
                }
                else if (examinationClone is NURSE_MEDICAL_EXAMINATION)
                {
                    NURSE_MEDICAL_EXAMINATION medExam = examinationClone as NURSE_MEDICAL_EXAMINATION;
                    newRoute.Mkb.Value = medExam.Mkb.Value;
                    newRoute.Diagnosis.Value = medExam.Diagnosis.Value;
                }
            }
            else if (cloneEvent is EXAMINATION_BASE)
            {
                EXAMINATION_BASE thisExam = cloneEvent as EXAMINATION_BASE;
                // Code and text each fall back to their default separately here, so an examination
                // type with only a code gets that code plus the default text.
                newRoute.Mkb.Value = !thisExam.ExaminationType.MKBCode.IsNull ? thisExam.ExaminationType.MKBCode.Value : "Z00";
                newRoute.Diagnosis.Value = !thisExam.ExaminationType.Diagnosis.IsNull ? thisExam.ExaminationType.Diagnosis.Value : "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза";
            }
            else
            {
                newRoute.Mkb.Value = "Z00";
                newRoute.Diagnosis.Value = "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза";
            }

            // A known movement is re-obtained in the route's apartment through GetTheSame.
            // Otherwise, for an emergency event, its medical card registration becomes the
            // movement, but only when that registration has no child registrations.
            if (movement != null)
            {
                newRoute.Movement = movement.GetTheSame<MOVEMENT>(newRoute.Apartment);
            }
            else
            {
                if (this.cloneEvent is EMERGENCY_EVENT)
                {
                    ((EMERGENCY_EVENT)this.cloneEvent).FetchAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration }));
                    ((EMERGENCY_EVENT)this.cloneEvent).Fetch(false);
                    // The fetch just above loads the registration together with its child
                    // registrations, so the count check below works on loaded data.
                    MEDICALCARD_REGISTRATION medCardReg = ((EMERGENCY_EVENT)this.cloneEvent).MedicalcardRegistration;
                    if ((medCardReg != null) && (medCardReg.ChildRegistration.Count == 0))
                    {
                        // GetTheSame is passed null here, unlike the movement branch, which passes
                        // the route's apartment.
                        newRoute.Movement = medCardReg.GetTheSame<MEDICALCARD_REGISTRATION>(null);
                    }
                }
            }
            newRoute.Post = post;
            // The performer LPU comes from the routing division's branch, so division and its
            // Branch must not be null.
            newRoute.PerformerLpu = division.Branch.LpuMain;
            // Enum members are stored in the route's fields as their integer values.
            newRoute.RouteType.Value = Convert.ToInt32(DirectionTypes.Common);
            newRoute.RequestSource.Value = Convert.ToInt32(RouteRequestSource.FinancialLpu);
            newRoute.ProcessingState.Value = Convert.ToInt32(TicketProcessingStates.NOT_PROCESSED);
            newRoute.AidType.Value = Convert.ToInt32(MedicalAidTypes.FIRST);
            newRoute.RouteDate.Value = actualDate.Date;
            newRoute.TicketDateTime.Value = actualDate.Date;
            // The oncology record is created only when a code is set and IsOnkDiagnosis accepts
            // it; the date passed becomes its planned execution date.
            if (!newRoute.Mkb.IsEmpty && IsOnkDiagnosis(newRoute))
            {
                AppointmentSelectorForm.CreateRouteToOnk(newRoute, actualDate.Date);
            }

            // Each child is cast to ROUTE_TEMPLATE_INCLUDE, and a child of another type throws
            // InvalidCastException. The catch below then sets mergedRoute to false, while research
            // items added before the failure stay on the route.
            if (childList != null && childList.Count > 0)
            {
                try
                {
                    foreach (BaseObject routeTemplInc in childList)
                    {
                        ROUTE_TEMPLATE_INCLUDE incItem = (ROUTE_TEMPLATE_INCLUDE)routeTemplInc;
                        DIAGNOSTIC_RESEARCHS newResearch = (DIAGNOSTIC_RESEARCHS)newRoute.DiagnosticResearchs.AddNewChild();
                        // A medical service that is not a RESEARCH leaves Research null on the
                        // added item rather than raising an error.
                        newResearch.Research = incItem.MedicalService as RESEARCH;
                        if (!incItem.TemplateContext.IsEmpty)
                        {
                            newResearch.TemplateContext.Value = incItem.TemplateContext.Value;
                        }
                    }

                    mergedRoute = true;
                }
                catch
                {
                    mergedRoute = false;
                }
            }

            return newRoute;
        }

        /// <summary>
        /// Builds a diagnostics route for a medical service. needExtraInformation turns true when
        /// the research has an X-ray research type with an economic code, a parameter entity, an
        /// "AddInfo" custom entry on its type description, an analysis template link, or any
        /// parameters. mergedRoute follows the same rule as in the consultation method.
        /// </summary>
        private ROUTE_TO_DIAGNOSTICS CreateRouteToDiagnosticks(MEDICAL_SERVICE service, PriteTra.Common.Collections.ChildList childList, out bool needExtraInformation, out bool mergedRoute)
        {
            needExtraInformation = false;
            mergedRoute = false;
            ROUTE_TO_DIAGNOSTICS newRoute = ROUTE_TO_DIAGNOSTICS.GetInstance(true, this.cloneEvent.Apartment);
            newRoute.RequiredEntry.Value = false;
            newRoute.RoutingDivision = division;
            newRoute.AmbulanceEvent = this.cloneEvent;
            newRoute.RouteDate.Value = actualDate.Date;
            newRoute.PostingDate.Value = actualDate.Date;
            newRoute.TicketDateTime.Value = actualDate.Date;
            newRoute.AmbulanceCard = this.cloneEvent.AmbulanceCard;
            // Diagnostic routes are created with the priority member named here and are not marked
            // as a required entry.
            newRoute.Priority.Value = Convert.ToInt32(PriorityType.Экстренный);
            newRoute.PatientBase = this.cloneEvent.AmbulanceCard.Patient;
            newRoute.PatientHivContingent = this.cloneEvent.PatientHivContingent;
            // The post is loaded by primary key into the route's apartment rather than assigned
            // directly as in the consultation method; post must not be null.
            newRoute.Post = POST.GetInstance(post.PrimaryKey, newRoute.Apartment);
                // The route joins three lists: the event's records, the event's diagnostic routes
                // and the card's records.
                this.cloneEvent.AmbulanceRecords.Add(newRoute);
            this.cloneEvent.RouteToDiagnosticss.Add(newRoute);
            this.cloneEvent.AmbulanceCard.AmbulanceRecords.Add(newRoute);
            if (movement != null)
            {
                newRoute.Movement = movement.GetTheSame<MOVEMENT>(newRoute.Apartment);
            }
            else
            {
                if (this.cloneEvent is EMERGENCY_EVENT)
                {
                    ((EMERGENCY_EVENT)this.cloneEvent).FetchAttributes.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration }));
                    ((EMERGENCY_EVENT)this.cloneEvent).Fetch(false);
                    MEDICALCARD_REGISTRATION medCardReg = ((EMERGENCY_EVENT)this.cloneEvent).MedicalcardRegistration;
                    if ((medCardReg != null) && (medCardReg.ChildRegistration.Count == 0))
                    {
                        newRoute.Movement = medCardReg.GetTheSame<MEDICALCARD_REGISTRATION>(null);
                        // Unlike the consultation method, the route is also added to the
                        // registration's own record list.
                        medCardReg.AmbulanceRecords.Add(newRoute);
                    }
                }
                
            }
            if (examinationClone != null)
            {
                MEDICAL_RECORD_RELATIONSHIP newExaminationRelationship = (MEDICAL_RECORD_RELATIONSHIP)newRoute.Relationships.AddNewChild();
                newExaminationRelationship.MedicalRecordLink = examinationClone;
                newExaminationRelationship.RelationshipType.Value = 1;

                MEDICAL_RECORD_RELATIONSHIP newRouteRelationship = (MEDICAL_RECORD_RELATIONSHIP)examinationClone.Relationships.AddNewChild();
                newRouteRelationship.MedicalRecordLink = newRoute;
                newRouteRelationship.RelationshipType.Value = 1;

                if (examinationClone is MEDICAL_EXAMINATION)
                {
                    MEDICAL_EXAMINATION medExam = examinationClone as MEDICAL_EXAMINATION;
                    newRoute.Mkb.Value = medExam.Mkb.Value;
                    newRoute.Diagnosis.Value = medExam.Diagnosis.Value;
                }
                else if (examinationClone is NURSE_MEDICAL_EXAMINATION)
                {
                    NURSE_MEDICAL_EXAMINATION medExam = examinationClone as NURSE_MEDICAL_EXAMINATION;
                    newRoute.Mkb.Value = medExam.Mkb.Value;
                    newRoute.Diagnosis.Value = medExam.Diagnosis.Value;
                }
            }
            else if (cloneEvent is EXAMINATION_BASE)
            {
                EXAMINATION_BASE thisExam = cloneEvent as EXAMINATION_BASE;
                // Here code and text must both be set on the examination type; if either is null,
                // both defaults are used together.
                if (!thisExam.ExaminationType.MKBCode.IsNull && !thisExam.ExaminationType.Diagnosis.IsNull)
                {
                    newRoute.Mkb.Value = thisExam.ExaminationType.MKBCode.Value;
                    newRoute.Diagnosis.Value = thisExam.ExaminationType.Diagnosis.Value;
                }
                else
                {
                    newRoute.Mkb.Value = "Z00";
                    newRoute.Diagnosis.Value = "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза";
                }
            }
            else
            {
                newRoute.Mkb.Value = "Z00";
                newRoute.Diagnosis.Value = "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза";
            }

            // The fetch list is replaced, not extended, so paths set earlier on service are
            // dropped. It loads what the checks below read: parameter entity, analysis link with
            // its template, research type ID, research parameters, samples, economic code and the
            // EHR identifier.
            service.FetchAttributes = new PathsCollection();
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipParamEntity));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipDirectionPrintTemplate));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions));
            service.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_SERVICE.sipResearchType,  VCLib.Entities.ENTITIES.siaEntityID}));
            service.FetchAttributes.Add(new Path(new ILexem[] {new StepAs(RESEARCH._Entity), RESEARCH.sicParameters }));
            service.FetchAttributes.Add(new Path(new ILexem[] {RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics }));
            service.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));
            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaEconomicCode));
            service.FetchAttributes.Add(new Path(new ILexem[] { new StepAs(RESEARCH._Entity), RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR }));
            service.Fetch();
            newRoute.Research = service as RESEARCH;
            // The X-ray branch needs a research type, a non-empty economic code and a type name
            // that is exactly "AKUZ.X_RAY_DIAGNOSTICS". A service that is not a RESEARCH makes
            // Research null, and the research checks below are skipped.
            if (newRoute.Research != null && newRoute.Research.ResearchType != null && !newRoute.Research.EconomicCode.IsEmpty && newRoute.Research.ResearchType.FullName == "AKUZ.X_RAY_DIAGNOSTICS")
            {
                needExtraInformation = true;
                Query medServiceByEconomicCodeQ = new Query(DIAGNOSTICS_DICTIONARY._Entity);
                medServiceByEconomicCodeQ.Condition = new Criterion(new Path(new ILexem[] { DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaEconomicCode }), new ConstOperand(newRoute.Research.EconomicCode.Value));
                medServiceByEconomicCodeQ.ReturnAttributes = new PathsCollection();
                medServiceByEconomicCodeQ.ReturnAttributes.Add(new Path(DIAGNOSTICS_DICTIONARY.sipParentID));
                medServiceByEconomicCodeQ.ReturnAttributes.Add(new Path(new ILexem[] { DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName }));
                medServiceByEconomicCodeQ.ReturnAttributes.Add(new Path(new ILexem[] { DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName }));
                medServiceByEconomicCodeQ.ReturnAttributes.Add(new Path(DIAGNOSTICS_DICTIONARY.sipResearch));
                medServiceByEconomicCodeQ.ReturnAttributes.Add(new Path(DIAGNOSTICS_DICTIONARY.siaName));

                // Top = 2 is enough to tell a unique match from an ambiguous one. X-ray info is
                // built only when exactly one dictionary entry has the research's economic code; 0
                // or 2 results leave RouteToDiagnosticsAddInfo unset while needExtraInformation
                // stays true.
                medServiceByEconomicCodeQ.Top = 2;
                QueryResult medServiceByEconomicCodeQRes = medServiceByEconomicCodeQ.Run();
                if (medServiceByEconomicCodeQRes.Count == 1)
                {
                    X_RAY_ADD_INFO xRayAddInfo = X_RAY_ADD_INFO.GetInstance(true, newRoute.Apartment);
                    // The X-ray type is set from the research first, then the extra parameters are
                    // filled from the matched dictionary entry.
                    XRayAddInfoForm.SetXRayTypeFromResearch(xRayAddInfo, newRoute);
                    XRayAddInfoForm.NewXRayAddParams(medServiceByEconomicCodeQRes[0] as DIAGNOSTICS_DICTIONARY, xRayAddInfo);
                    newRoute.RouteToDiagnosticsAddInfo = xRayAddInfo;
                }
            }

            // A research with a parameter entity gets a new instance of that entity type as the
            // route's extra parameters. For the two oncology types, the route's code and diagnosis
            // are copied into it.
            if (newRoute.Research != null && newRoute.Research.ParamEntity != null)
            {
                needExtraInformation = true;
                // The as cast gives null if the created entity is not an ADD_PARAMS_BASE, and then
                // neither oncology branch runs.
                newRoute.AddParamsBase = newRoute.Apartment.GetInstance(newRoute.Research.ParamEntity.EntityID.Value, true) as ADD_PARAMS_BASE;
                if (newRoute.AddParamsBase is ONK_CYTOLOGY_ROUTE_BASE)
                {
                    ((ONK_CYTOLOGY_ROUTE_BASE)newRoute.AddParamsBase).Mkb.Value = newRoute.Mkb.Value;
                    ((ONK_CYTOLOGY_ROUTE_BASE)newRoute.AddParamsBase).Diagnosis.Value = newRoute.Diagnosis.Value;
                }
                else if (newRoute.AddParamsBase is ONK_ANATOMICAL_EXAMINATION_PROTOCOL)
                {
                    ((ONK_ANATOMICAL_EXAMINATION_PROTOCOL)newRoute.AddParamsBase).MKBCode.Value = newRoute.Mkb.Value;
                    ((ONK_ANATOMICAL_EXAMINATION_PROTOCOL)newRoute.AddParamsBase).Diagnosis.Value = newRoute.Diagnosis.Value;
                }
            }
            else if (newRoute.Research != null && newRoute.Research.ResearchType != null && !String.IsNullOrEmpty(BaseObject.GetObjectDescription(newRoute.Research.ResearchType.EntityID.Value).Custom["AddInfo"]))
            {
                // Reached only when there is no parameter entity but the research type's
                // description has a non-empty custom "AddInfo" entry.
                needExtraInformation = true;
            }

            // With an analysis link, the route carries a serialized full context built from the
            // link's analysis template.
            if (newRoute.Research != null && newRoute.Research.AnalysisMedicalServiceLink != null)
            {
                needExtraInformation = true;
                ANALYSIS_TEMPLATE template = newRoute.Research.AnalysisMedicalServiceLink.AnalysisTemplate;
                newRoute.TemplateContext.Value = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(template).Serialize();
            }
            else
            {
                RESEARCH research = newRoute.Research;
                // Without an analysis link, any research parameters still call for further input.
                if(research != null && research.Parameters.Count > 0)
                {
                    needExtraInformation = true;
                }
            }

            if (myLPU.LpuSettings.Region == (int)Regions.TUMEN || myLPU.LpuSettings.Region == (int)Regions.YAR)
            {
                // Extension points are applied only for the two regions checked above.
                this.GetExtPoints(newRoute);
            }
            // This runs after Research is assigned, because FillRouteToOnk reads the research's
            // OnkType for diagnostic routes.
            if (!newRoute.Mkb.IsEmpty && IsOnkDiagnosis(newRoute))
            {
                AppointmentSelectorForm.CreateRouteToOnk(newRoute, actualDate.Date);
            }

            // Same template merge as in the consultation method, including the partial result when
            // a cast fails.
            if (childList != null && childList.Count > 0)
            {
                try
                {
                    foreach (BaseObject routeTemplInc in childList)
                    {
                        ROUTE_TEMPLATE_INCLUDE incItem = (ROUTE_TEMPLATE_INCLUDE)routeTemplInc;

                        DIAGNOSTIC_RESEARCHS newResearch = (DIAGNOSTIC_RESEARCHS)newRoute.DiagnosticResearchs.AddNewChild();
                        newResearch.Research = incItem.MedicalService as RESEARCH;
                        if (!incItem.TemplateContext.IsEmpty)
                        {
                            newResearch.TemplateContext.Value = incItem.TemplateContext.Value;
                        }
                    }
                    mergedRoute = true;
                }

                catch
                {
                    mergedRoute = false;
                }
            }
            return newRoute;
        }

        /// <summary>
        /// Decides whether the route needs an oncology record. For the three listed regions with
        /// code "Z03.1", the result depends only on the route's patient matching the event card's
        /// patient. In every other case, the route qualifies when its patient is unset or matches
        /// the card's patient and the local configuration accepts the code. route.Mkb.Value must
        /// not be null when a listed region is active.
        /// </summary>
        private bool IsOnkDiagnosis(PRESCRIPTION_RECORD route)
        {
            if ((LocalConfiguration.LpuSettings.Region == (int)Regions.TUMEN
                    || LocalConfiguration.LpuSettings.Region == (int)Regions.CHEL
                    || LocalConfiguration.LpuSettings.Region == (int)Regions.MURMANSK)
                && route.Mkb.Value.Equals("Z03.1"))
            {
                if (BaseObject.Equals(route.PatientBase, route.AmbulanceEvent.AmbulanceCard.Patient))
                {
                    return true;
                } else {
                    return false;
                }
            }
			return (route.PatientBase == null || BaseObject.Equals(route.PatientBase, route.AmbulanceEvent.AmbulanceCard.Patient)) 
				&& LocalConfiguration.IsOnkDiagnosis(route.Mkb.Value);
        }

        /// <summary>
        /// Creates a new oncology record and attaches it to the route, replacing any earlier one,
        /// and sets its planned execution date only when a date is given. For four regions, one
        /// more than IsOnkDiagnosis lists, the code "Z03.1" sets DS_ONK to true. The lookup
        /// references are filled last through FillRouteToOnk.
        /// </summary>
        public static void CreateRouteToOnk(ROUTE_RECORD route, DateTime? dateTime = null)
        {
            route.RouteToOnk = ROUTE_TO_ONK.GetInstance(true, route.Apartment);
            if (dateTime.HasValue)
            {
                route.RouteToOnk.PlannedExecutionDate.Value = dateTime.Value;
            }

            if (LocalConfiguration.LpuSettings.Region == (int)Regions.TUMEN
                || LocalConfiguration.LpuSettings.Region == (int)Regions.CHEL
                || LocalConfiguration.LpuSettings.Region == (int)Regions.MURMANSK
                || LocalConfiguration.LpuSettings.Region == (int)Regions.KRASNODAR)
            {
                // route.Mkb.Value must not be null here.
                if (route.Mkb.Value.Equals("Z03.1"))
                {
                    route.RouteToOnk.DS_ONK.Value = true;
                }
            }

            FillRouteToOnk(route);
        }

        /// <summary>
        /// Looks up the referral type in the V028 table, matching ID 3 for diagnostic routes and ID
        /// 1 for consultation routes. Other route types run the query without any condition set
        /// here.
        /// </summary>
        public static void FillRouteToOnk(ROUTE_RECORD route)
        {
            Query refTypeQ = new Query(V028_REFERRAL_TYPE._Entity);
            refTypeQ.Top = 1;
            refTypeQ.ReturnAttributes.Add(V028_REFERRAL_TYPE.siaN_VN);
            if (route is ROUTE_TO_DIAGNOSTICS)
            {
                refTypeQ.Condition = new Criterion(new Path(V028_REFERRAL_TYPE.siaIDVN), new ConstOperand(3));
            }

            if (route is ROUTE_TO_DOCTOR_INSPECTION)
            {
                refTypeQ.Condition = new Criterion(new Path(V028_REFERRAL_TYPE.siaIDVN), new ConstOperand(1));
            }

            QueryResult qResult = refTypeQ.Run();
            // A lookup with no result clears the reference instead of keeping an earlier value.
            if (qResult.Count > 0)
            {
                route.RouteToOnk.V028ReferralType = qResult[0] as V028_REFERRAL_TYPE;
            }
            else
            {
                route.RouteToOnk.V028ReferralType = null;
            }

            ROUTE_TO_DIAGNOSTICS diagnosticRoute = route as ROUTE_TO_DIAGNOSTICS;
            // The research method is looked up in the V029 table by the research's OnkType. A
            // consultation route, a missing research or a null OnkType clears it.
            if (diagnosticRoute != null && diagnosticRoute.Research != null && !diagnosticRoute.Research.OnkType.IsNull)
            {
                refTypeQ = new Query(V029_RESEARCH_METHOD._Entity);
                refTypeQ.Top = 1;
                refTypeQ.ReturnAttributes.Add(V029_RESEARCH_METHOD.siaN_MET);
                refTypeQ.Condition = new Criterion(new Path(V029_RESEARCH_METHOD.siaIDMET), new ConstOperand(diagnosticRoute.Research.OnkType.Value));
                qResult = refTypeQ.Run();
                if (qResult.Count > 0)
                {
                    route.RouteToOnk.V029ResearchMethod = qResult[0] as V029_RESEARCH_METHOD;
                }
                else
                {
                    route.RouteToOnk.V029ResearchMethod = null;
                }
            }
            else
            {
                route.RouteToOnk.V029ResearchMethod = null;
            }
        }


    }
}
