/*
 * Builds case and patient DTOs from entity objects through maker classes, sends them to two remote
 * WCF services, and declares the attribute paths read from an EMERGENCY_EVENT. Each Send method
 * first creates its service channel if needed, then builds the DTO, and calls the service only
 * while the shared error builder is still empty. Caught service faults are written into that
 * builder and not rethrown. The three case methods return a tri-state bool?: null when the DTO was
 * not built or errors are present, false when the service answered with a caught fault, and true
 * on success. GetHospitalEventPaths assembles a nested PathsCollection once, caches it in a static
 * field, and composes it from helper builders that each return a new sub-collection.
 */
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Entities;
using System.ServiceModel;
using System.Text;
using N3.EMK.Dto.Case;
using EMKService.Data.Dto;
using N3.EMK.Domain.Enums;
using N3.EMK.Dto.Common;
using N3.EMK.Services;
using EHR.Entities;
namespace AKUZ.Server.Handlers.Netrica
{
    public partial class NetricaExchangeHandler
    {

        /// <summary>
        /// Builds a CaseAmb from the inspection and submits it with AddCase. The DTO is handed back
        /// through caseDto even when sending fails, so the caller can still inspect it. The result
        /// stays null if building throws or leaves errors, becomes false if AddCase raises one of
        /// the two caught fault types, and becomes true only after AddCase returns.
        /// </summary>
        private bool? SendAmbulanceEventInformation(DOCTOR_INSPECTION inspection, StringBuilder strErrors,out CaseAmb caseDto)
        {
            // The channel must exist before AddCase is used below. Its return value is not checked
            // here.
            Initialize_CaseSenderService();
            var result = default(bool?);
            // Prefix for every error line this method writes, so each message can be traced back
            // to the record's primary key.
            string str = "DOCTOR_INSPECTION. Идентификатор:" + ((BaseObject) inspection).PrimaryKeyAsString;
            var caseAmbMaker = new AmbulanceEventMaker(enumMapper);
            caseDto = null;
            try
            {
                // The maker writes its own validation messages into strErrors, and those messages
                // are checked just below.
                caseDto = caseAmbMaker.Create(inspection, strErrors);
            }
            catch 
            {
                strErrors.AppendLine(str + "Ошибка создания обьекта caseDto");
                result = default;
                return result;
            }
            // This tests the whole builder, not just what the maker added. Text already in
            // strErrors before the call also makes the method return null without sending.
            if (strErrors.Length > 0)
            {
                return result;
            }

            try
            {
                // Set to false before the call, so a caught fault leaves false rather than null.
                // Exceptions of other types pass out of the method.
                result = false;
                caseDtoSenderService.AddCase(Token, caseDto);
                result = true;
            }
            catch (FaultException<RequestFault> ex)
            {
                strErrors.AppendLine(str + " Ответ сервера:" + ex.Message + " Детали:" + ex.Detail.Message);
            }
            catch (FaultException<RequestFault[]> ex)
            {
                foreach (var f in ex.Detail)
                {
                    strErrors.AppendLine(str + " Ответ сервера:" + f.PropertyName + " Содержит детали: ");
                    foreach (var e in f.Errors)
                    {
                        strErrors.Append(", Поле:" + e.PropertyName + "  " + e.Message);
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// Same flow as SendAmbulanceEventInformation, but for an EMERGENCY_EVENT producing a
        /// CaseStat. The only differences are the prefix and creation-failure texts, and the error
        /// check sitting inside the try block.
        /// </summary>
        private bool? SendHospitalEventInformation(EMERGENCY_EVENT hospitalEvent, StringBuilder strErrors,out CaseStat caseStat)
        {
            Initialize_CaseSenderService();
            var result = default(bool?);
            string str = "EMERGENCY_EVENT. Идентификатор:" + ((BaseObject)hospitalEvent).PrimaryKeyAsString;
            var hospitalEventMaker = new HospitalEventMaker(enumMapper);
            caseStat = null;
            try
            {
             caseStat= hospitalEventMaker.Create(hospitalEvent, strErrors);
            }
            catch
            {
                strErrors.AppendLine(str + " Внутренняя ошибка обратитесь к разработчику");
                result = default;
                return result;
            }
            try
            {
                // Returns null when the maker, or an earlier caller, left text in strErrors. Here
                // this return happens inside the try block, but it behaves the same as the
                // ambulance version.
                if (strErrors.Length > 0)
                {
                    result = default;
                    return result;
                }
                result = false;
                caseDtoSenderService.AddCase(Token, caseStat);
                result = true;
            }
            catch (FaultException<RequestFault> ex)
            {
                strErrors.AppendLine(str + " Ответ сервера:" + ex.Message + " Детали:" + ex.Detail.Message);
            }
            catch (FaultException<RequestFault[]> ex)
            {
                foreach (var f in ex.Detail)
                {
                    strErrors.AppendLine(str + " Ответ сервера:" + f.PropertyName + " Содержит детали: ");
                    foreach (var e in f.Errors)
                    {
                        strErrors.Append(", Поле:" + e.PropertyName + "  " + e.Message);
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// Same tri-state flow as SendAmbulanceEventInformation, applied to an EXAMINATION_BASE
        /// through MedicalCheckupEventMaker. It also produces a CaseAmb.
        /// </summary>
        private bool? SendMedicalCheckupInformation(EXAMINATION_BASE inspection, StringBuilder strErrors,out CaseAmb caseDto)
        {
            Initialize_CaseSenderService();
            var result = default(bool?);
            string str = "EXAMINATION_BASE. Идентификатор:" + ((BaseObject)inspection).PrimaryKeyAsString;
            var medicalCheckupEventMaker = new MedicalCheckupEventMaker(enumMapper);
            caseDto = null;
            try
            {
                caseDto = medicalCheckupEventMaker.Create(inspection, strErrors);
            }
            catch
            {
                strErrors.AppendLine(str + "Ошибка создания обьекта caseDto");
                // result is still its initial null here, so the return matches the explicit reset
                // done in the other two methods.
                return result;
            }
            if (strErrors.Length > 0)
            {
                return result;
            }

            try
            {
                result = false;
                caseDtoSenderService.AddCase(Token, caseDto);
                result = true;
            }
            catch (FaultException<RequestFault> ex)
            {
                strErrors.AppendLine(str + " Ответ сервера:" + ex.Message + " Детали:" + ex.Detail.Message);
            }
            catch (FaultException<RequestFault[]> ex)
            {
                foreach (var f in ex.Detail)
                {
                    strErrors.AppendLine(str + " Ответ сервера:" + f.PropertyName + " Содержит детали: ");
                    foreach (var e in f.Errors)
                    {
                        strErrors.Append(", Поле:" + e.PropertyName + "  " + e.Message);
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// Creates the patient channel, builds the PatientDto, and asks the service whether the
        /// patient already exists. When the patient exists, it sends an update: true on success,
        /// false after a caught fault.
        /// </summary>
        private bool? SendPatientInformation(PATIENT patient, StringBuilder strErrors)
        {
            Initialize_patientSenderService();
            var result = default(bool?);
            // The DTO is built before the existence check, and any maker errors land in strErrors.
            // Unlike the case methods, this method does not test strErrors before sending.
            var patientDto = new PatientDtoMaker(enumMapper, _enumHolder).Create(patient, strErrors);
            // The null-conditional on FIO means a missing name adds nothing to the label, and the
            // concatenation does not throw.
            string str = "обьекта PatientDto.Пациент: " + ((object)patient.FIO)?.ToString() +" Идентификатор:" + ((BaseObject)patient).PrimaryKeyAsString+".Ошибка:";
            // The lookup runs outside any try block, so a fault from GetPatient passes out of this
            // method to the caller.
            if (FoundPatientFromService(patient))
            {                
                try
                {
                    result = false;
                    patientSenderService.UpdatePatient(Token, IdLPU,patientDto);
                    result = true;
                }
                catch (FaultException<RequestFault> ex)
                {
                    strErrors.AppendLine("Ошибка обновления" + str + ex.Detail.Message);
                }
                catch (FaultException<RequestFault[]> ex)
                {
                    // Each returned fault adds its own line, carrying only that fault's Message.
                    foreach (var f in ex.Detail)
                    {
                        strErrors.AppendLine("Ошибка обновления" + str + f.Message);
                    }
                }
            }
            else
            {

                try
                {
                    result = true;
                }
                catch (FaultException<RequestFault> ex)
                {
                    strErrors.AppendLine("Ошибка добавления" + str + ex.Detail.Message);
                }
                catch (FaultException<RequestFault[]> ex)
                {
                    foreach (var f in ex.Detail)
                    {
                        strErrors.AppendLine("Ошибка добавления" + str + f.Message);
                    }
                }
}

            return result;
        }

        /// <summary>
        /// Creates the PIX channel only while the field is null. Later calls reuse that same
        /// channel. Returns true whenever the field holds a channel.
        /// </summary>
        private bool Initialize_patientSenderService()
        {
            if (patientSenderService == null)
            {
                // A new ChannelFactory with a default BasicHttpBinding is built for each
                // initialization. The channel it creates is the only thing kept.
                ChannelFactory<IPixService> channel = new
                ChannelFactory<IPixService>(new
                BasicHttpBinding(), new
                EndpointAddress("http://r42-rc.pelneza.netrika.ru/EMK3/PixService.svc"));
                patientSenderService = channel.CreateChannel();

            }
            if (patientSenderService == null) { return false; }
            return true;
        }

        /// <summary>
        /// Lazily creates the EMK channel shared by all three case-sending methods. It works the
        /// same way as Initialize_patientSenderService, cached in caseDtoSenderService.
        /// </summary>
        private bool Initialize_CaseSenderService()
        {
            if (caseDtoSenderService == null)
            {
                ChannelFactory<IEmkService> channel = new
                ChannelFactory<IEmkService>(new
                BasicHttpBinding(), new
                EndpointAddress("http://r42-rc.pelneza.netrika.ru/EMK3/EMKService.svc"));
                caseDtoSenderService = channel.CreateChannel();

            }
            if (caseDtoSenderService == null) { return false; }
            return true;
        }

        /// <summary>
        /// Reports whether the PIX service knows the patient, searching only by IdPatientMIS, which
        /// is set to the entity's primary key as a string. It relies on patientSenderService having
        /// been initialized first.
        /// </summary>
        private bool FoundPatientFromService(PATIENT ac)
        {
            var foundPatients = patientSenderService.GetPatient(Token, IdLPU,
                new PatientDto
                {
                    IdPatientMIS = ((BaseObject)ac).PrimaryKeyAsString
                }
                ,SourceType.Reg);
            // Any non-empty result counts as found, whatever the number of matches. Only an empty
            // array means not found.
            if (foundPatients.Length != 0) { return true; }
            return false;
        }

        /// <summary>
        /// Builds the path set for an EMERGENCY_EVENT on the first call, caches it in
        /// hospitalEventpaths, and returns the same instance on later calls without rebuilding.
        /// Each Path is a chain of attribute steps starting from the event, for example card, then
        /// number.
        /// </summary>
        public static PathsCollection GetHospitalEventPaths()
        {
            // The cast to object makes this a plain reference comparison, so any overloaded
            // equality operator on PathsCollection is bypassed.
            if ((object)hospitalEventpaths == null)
            {
                hospitalEventpaths = new PathsCollection();
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.siaEventDate));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.siaCloseDate));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.siaDeliveryDate));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

                
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipPaymentType, ENUMS.siaCode));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalOutcome, ENUMS.siaCode));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sichHospitalisationState));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipSicknessStartTime, ENUMS.siaCode));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationNumber, ENUMS.siaCode));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType, ENUMS.siaCode));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipTransportType, ENUMS.siaCode));
                 
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sichSyffilis));
                hospitalEventpaths.Add( new Path(EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.sichHiv));
                // Some paths start from attributes declared on EVENT_BASE or AMBULANCE_EVENT
                // rather than EMERGENCY_EVENT. They are still resolved relative to the same event.
                hospitalEventpaths.Add( new Path(EVENT_BASE.sipDirection, DIRECTION.sipChannelsHospitalisation, DICTIONARY_BASE.siaCode));

                // GetCollection(path).Add nests a whole sub-collection under a reference or
                // collection path. The patient and post sub-paths are resolved relative to the
                // object that path reaches.
                hospitalEventpaths.GetCollection(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)).Add(GetPatientInfoPaths());
                hospitalEventpaths.GetCollection(new Path(EMERGENCY_EVENT.sipPost)).Add(GetPostPaths());

                // Two sub-collections are added under the same movement-results path, this one and
                // the outcome set on the next line. Both end up nested at that one node.
                hospitalEventpaths.GetCollection(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementResults)).Add(GetMovementResultInformation());
                hospitalEventpaths.GetCollection(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementResults)).Add(GetOutComeInformation());
                hospitalEventpaths.GetCollection(new Path(AMBULANCE_EVENT.sicMedicalCertificates)).Add(GetMedicalCertificateInformation());
                hospitalEventpaths.GetCollection(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicAccompanys)).Add(GetAccompanyInformation());
                // StepAs narrows the ambulance records to the named type, so the diagnostic-result
                // paths apply to records of that type.
                hospitalEventpaths.GetCollection(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))).Add( GetDiagnosticResultsInformation());
            }
            return hospitalEventpaths;
        }

        /// <summary>
        /// Returns a new path set relative to one diagnostic-result record on every call, with no
        /// caching. It lists attributes declared on DIAGNOSTICS_RESULTS, AMBULANCE_CARD_RECORD and
        /// MEDICAL_RECORD side by side. It also nests analysis paths and route-record paths.
        /// </summary>
        private static PathsCollection GetDiagnosticResultsInformation()
        {
            var diagnosticResultInformationPaths = new PathsCollection();
            diagnosticResultInformationPaths.Add( new Path(DIAGNOSTICS_RESULTS.siaMkb));
            diagnosticResultInformationPaths.Add( new Path(DIAGNOSTICS_RESULTS.siaDiagnosis));
            diagnosticResultInformationPaths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            diagnosticResultInformationPaths.Add(new Path(MEDICAL_RECORD.sipPost));
            diagnosticResultInformationPaths.Add(new Path(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode)));
            diagnosticResultInformationPaths.Add( new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            diagnosticResultInformationPaths.Add( new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            diagnosticResultInformationPaths.Add( new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
            diagnosticResultInformationPaths.Add( new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

            // The analysis sub-paths come from ANALYSIS.PrepareRequiredAttrs called with a null
            // list. They are nested under the analysis reached through the result-to-analysis
            // link.
            diagnosticResultInformationPaths.GetCollection(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)).Add(ANALYSIS.PrepareRequiredAttrs((PathsList)null));

            // Paths relative to a linked route record, mixing attributes of PRESCRIPTION_RECORD,
            // ROUTE_TO_DIAGNOSTICS and ROUTE_RECORD.
            var routeRecordPaths = new PathsCollection();
            routeRecordPaths.Add( new Path(PRESCRIPTION_RECORD.siaDiagnosis));
            routeRecordPaths.Add( new Path(PRESCRIPTION_RECORD.siaRouteDate));
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaNameFull));
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren));
            // Analysis codes and their code systems are requested twice: once through the
            // template's root children and once directly on the template.
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicRootChildren, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode));
            routeRecordPaths.Add( new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem));
            routeRecordPaths.Add( new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem));

            // The route paths are attached under the record's relationships, following each
            // relationship's linked record narrowed by StepAs.
            diagnosticResultInformationPaths.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"))).Add(routeRecordPaths);
            return diagnosticResultInformationPaths;
        }

        /// <summary>
        /// Returns a new path set relative to one movement result on every call. It includes
        /// outcome and result codes, dates, division and bed codes, and the speciality or service
        /// names of hospital records, each narrowed by StepAs to a route type.
        /// </summary>
        private static PathsCollection GetMovementResultInformation()
        {
            var movementResultInformationPaths = new PathsCollection();
            movementResultInformationPaths.Add( new Path(MOVEMENT_RESULT.sipTreatmentOutcome, V012_OUTCOME.siaIDIZ));
            movementResultInformationPaths.Add( new Path(MOVEMENT_RESULT.sipTreatmentResult, V009_RESULT.siaIDRMP));
            movementResultInformationPaths.Add( new Path(OUTCOME_OF_INSPECTION.siaDecision));
            movementResultInformationPaths.Add( new Path(MOVEMENT_RESULT.siaDatIn));
            movementResultInformationPaths.Add( new Path(MOVEMENT_RESULT.siaDatOut));
            movementResultInformationPaths.Add(new Path(BaseObject.SSDisplayName));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sipDivision, BaseObject.SSDisplayName));
            movementResultInformationPaths.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.siaMkbPosthumous));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType, ENUMS.siaCode));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.siaFactDays));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            movementResultInformationPaths.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            // Post sub-paths are nested under the movement result's post, reusing the same builder
            // that GetHospitalEventPaths uses for the event's post.
            movementResultInformationPaths.GetCollection(new Path(MEDICAL_RECORD.sipPost)).Add(GetPostPaths());

            return movementResultInformationPaths;
        }

        /// <summary>
        /// Returns a new set of nine paths relative to an ACCOMPANY record on every call. For the
        /// reference attributes, filiation is read by code, while document type is read by name.
        /// </summary>
        private static PathsCollection GetAccompanyInformation()
        {
            var movementResultInformationPaths = new PathsCollection();
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaBirthday));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.sipSex));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaFirstName));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaLastName));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaFatherName));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.sipFiliation, ENUMS.siaCode));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.sipDocType, ENUMS.siaName));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaDocSeries));
            movementResultInformationPaths.Add(new Path(ACCOMPANY.siaDocNumber));
            return movementResultInformationPaths;
        }

    }
}
