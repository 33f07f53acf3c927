/*
 * Serves three named request processes and reacts to saved diagnostics results so that a patient's
 * last and next fluorography dates and contingent stay in line with their matching results.
 * Prepare answers "VaccinationsFromAllLpu" through the central server, "GetInoculation" through a
 * local query over ambulance cards, and "GetLastDateFG" through a query for one diagnostics result
 * of the patient. Notify watches inserts, updates and deletes of AKUZ.DIAGNOSTICS_RESULTS. In its
 * Before stage it decides whether a result matters and leaves a marker in the process data, and in
 * its After stage it reads that marker and runs a KernelUpdateProcess on a PATIENT. The configured
 * service codes, their query criterion, the default contingent and the default period are filled
 * in OnStart and read by every later call, so OnStart has to run first.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.SDProcessing;
using AKUZ.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder that registers extra process keys and notify keys on top of HolderBase and keeps its
    /// configuration in instance fields between calls.
    /// </summary>
    internal class ExhangeMedicalInfoProcessHolder : HolderBase
    {
        /// <summary>
        /// Static key built from the module name and this class's name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ExhangeMedicalInfoProcessHolder");
        /// <summary>
        /// Query condition built in OnStart from _fgMedicalServiceCodesSet. It matches diagnostics
        /// results whose research, seen as AKUZ.RESEARCH, has a medical service code in that set.
        /// GetLastDiagnosticsResutsOfPatientFilteredByFgCodes adds it to every query it runs.
        /// </summary>
        private Criterion _fgMedicalServiceCodesCriterion;
        /// <summary>
        /// Service codes read from the pipe-separated FluorographyMedicalServiceCodes parameter.
        /// Because it is a HashSet, a repeated code is kept once, so "A|B|A" gives two entries.
        /// Notify tests each diagnostics result's research code against this set before it touches
        /// any patient.
        /// </summary>
        private readonly HashSet<string> _fgMedicalServiceCodesSet = new HashSet<string>();
        /// <summary>
        /// Contingent found by the DefaultPrgContingentCode parameter. It stays null when that
        /// parameter is empty or no row matches. It is passed to every bb.GetLastFgDateObject call,
        /// and Notify refreshes its period, Mantoux period and code when that same contingent is
        /// updated.
        /// </summary>
        private PRG_CONTINGENT _defaultPrgContingent;
        /// <summary>
        /// Period passed to every bb.GetLastFgDateObject call. It comes from
        /// bb.GetFgPeriodByContingent for the default contingent or from the
        /// DefaultPeriodForTheNextFluorographyInspection parameter. If a contingent code is
        /// configured but not found, neither source runs and the field keeps the int default of 0.
        /// </summary>
        private int _defaultFgPeriod;
        /// <summary>
        /// Attribute paths needed on a diagnostics result: posting date, research code, the
        /// patient's fluorography dates, contingent and change characteristic, and the contingent
        /// attributes reached through AKUZ.PRG_DIAGNOSTICS. Notify uses the list to fetch a result,
        /// and the patient query uses it as its return attributes, so both give the same loaded
        /// fields.
        /// </summary>
        private static readonly PathsCollection _drRequiredAttributes;

        /// <summary>
        /// Sets only the description text. All configuration is read later, in OnStart.
        /// </summary>
        public ExhangeMedicalInfoProcessHolder()
        {
            Description = "Холдер обработки медицинской информации";
        }

        /// <summary>
        /// Reads the holder parameters in a fixed order. The code set must be filled before the
        /// criterion is built from it, and the default contingent must be loaded before its period
        /// can be derived.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // Expected format is codes separated by '|'. An empty or missing value leaves the set
            // empty.
            string fluorographyMedicalServiceCodes = GetParameterValue(HolderParamNames.FluorographyMedicalServiceCodes);
            if (!string.IsNullOrEmpty(fluorographyMedicalServiceCodes))
            {
                // Each piece of the split is added as it stands, with no trimming, so "A| B"
                // stores "A" and " B".
                string[] airr = fluorographyMedicalServiceCodes.Split('|');
                foreach (string str in airr)
                {
                    _fgMedicalServiceCodesSet.Add(str);
                }
            }

            // One constant operand per configured code, in the set's enumeration order. The order
            // does not matter for an In test.
            LexemList lmOperands = new LexemList();
            foreach (string code in _fgMedicalServiceCodesSet)
            {
                lmOperands.Add(new ConstOperand(code));
            }
            // The StepAs step views the research reference as AKUZ.RESEARCH so that
            // MEDICAL_SERVICE.siaCode can be reached on it.
            _fgMedicalServiceCodesCriterion = new Criterion(DIAGNOSTICS_RESULTS.sipResearch + new StepAs("AKUZ.RESEARCH") + MEDICAL_SERVICE.siaCode, lmOperands, CriterionOperator.In);

            // When a contingent code is configured, the period comes from that contingent and the
            // DefaultPeriodForTheNextFluorographyInspection parameter is not read.
            string defaultPrgContingentCode = GetParameterValue(HolderParamNames.DefaultPrgContingentCode);
            if (!string.IsNullOrEmpty(defaultPrgContingentCode))
            {
                // Looks up one contingent by exact code, returning all of its attributes. Top = 1
                // keeps only the first row if several share the code.
                Query queryGetDefaultPrgContingent = new Query
                {
                    EntityName = "AKUZ.PRG_CONTINGENT",
                    Condition = new Criteria(new Criterion(PRG_CONTINGENT.siaCode, new ConstOperand(defaultPrgContingentCode))),
                    ReturnAttributes = new PathsCollection { Step.All },
                    Top = 1,
                };
                QueryResult qrGetDefaultPrgContingent = queryGetDefaultPrgContingent.Run();
                // On a miss only a warning is logged. _defaultPrgContingent stays null and
                // _defaultFgPeriod stays 0, because the fallback of 12 lives in the other branch.
                if (qrGetDefaultPrgContingent.Count == 0)
                {
                    // нет ни одного PRG_CONTINGENT с указанным кодом
                    TraceWrapper.WriteLine($"Не удалось найти PRG_CONTINGENT с указанным кодом {defaultPrgContingentCode}", "ExhangeMedicalInfoProcessHolder", LogLevel.Warning);
                }
                else
                {
                    // The `as` cast yields null rather than throwing if the row is not a
                    // PRG_CONTINGENT.
                    _defaultPrgContingent = qrGetDefaultPrgContingent[0] as PRG_CONTINGENT;
                    _defaultFgPeriod = bb.GetFgPeriodByContingent(_defaultPrgContingent);
                }
            }
            else
            {
                // 12 is passed as the fallback value for this integer parameter.
                _defaultFgPeriod = GetParameterValueInt(HolderParamNames.DefaultPeriodForTheNextFluorographyInspection, 12);
            }
        }

        /// <summary>
        /// Adds three process names to the base list. Each string must match a case in Prepare, or
        /// that process produces no output.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();

            result.Add(new ProcessKey("VaccinationsFromAllLpu"));
            result.Add(new ProcessKey("GetInoculation"));
            result.Add(new ProcessKey("GetLastDateFG"));

            return result;
        }

        /// <summary>
        /// Subscribes to kernel insert, update and delete of diagnostics results and to kernel
        /// update of contingents. Notify branches on these same names and entity types.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();

            result.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DIAGNOSTICS_RESULTS"));
            result.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.DIAGNOSTICS_RESULTS"));
            result.Add(new ProcessKey("KERNEL_DELETE", "AKUZ.DIAGNOSTICS_RESULTS"));
            result.Add(new ProcessKey("KERNEL_UPDATE", "AKUZ.PRG_CONTINGENT"));

            return result;
        }

        /// <summary>
        /// Dispatches on the process name. Each branch builds a DataObject, and only a non-null
        /// result is serialized into processOutput. A name with no case leaves the output
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            DataObject resDataObj = null;
            switch (process.Name)
            {
                case "VaccinationsFromAllLpu":
                    {
                        // This process carries the patient id as a Guid in process.Object. Abort
                        // is called with a message when it does not, and the cast follows.
                        if (!(process.Object is Guid))
                        {
                            process.Abort("Не указан пациент.");
                        }
                        // Receives either the central server's reply or the request object with an
                        // "Error" string added.
                        resDataObj = GetVaccinationsFromAllLpu((Guid)process.Object);
                    }
                    break;
                case "GetInoculation":
                    {
                        // Here process.Object is a serialized DataObject string. The deserialized
                        // request keeps its Name, and GetVaccinationsOnThisLpu applies the codeMO
                        // filter only when that Name is "GetInoculation".
                        resDataObj = GetVaccinationsOnThisLpu(DataObject.Deserialize(((string)process.Object)));
                    }
                    break;
                case "GetLastDateFG":
                    {
                        // Same Guid precondition as the VaccinationsFromAllLpu branch.
                        if (!(process.Object is Guid))
                        {
                            process.Abort("Не указан пациент.");
                        }
                        // The LastFgDateObject is converted to a DataObject named "PatientFgDates"
                        // before it is serialized like the other results.
                        resDataObj = GetLastDateFG((Guid)process.Object).ToDataObject("PatientFgDates");
                    }
                    break;
            }
            // A null result writes nothing to processOutput.
            if (resDataObj != null)
            {
                processOutput[process] = DataObject.Serialize(resDataObj);
            }
        }

        /// <summary>
        /// Runs for every subscribed kernel event, in both stages. Diagnostics results and the
        /// default contingent are checked independently. Any exception inside the try is caught and
        /// logged, not rethrown, so a failure here does not reach the caller of Notify.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            base.Notify(stage, process, processOutput);

            // Null when the process object is not a BaseObject. Both type checks below then fail
            // and nothing happens.
            BaseObject bo = process.Object as BaseObject;

            try
            {
                // Only diagnostics results enter this block. Contingent updates are handled after
                // it.
                DIAGNOSTICS_RESULTS dr = bo as DIAGNOSTICS_RESULTS;
                if (dr != null)
                {
                    switch (stage)
                    {
                        // Before stage: decide whether the change affects the patient and store a
                        // marker under "ExhangeMedicalInfoProcessHolder.NeedHandle". The matching
                        // After case reads it from the same process.
                        case NotifyStage.Before:
                            {
                                switch (process.Name)
                                {
                                    case "KERNEL_INSERT":
                                        {
                                            // Loads the research code and the patient fields
                                            // listed in _drRequiredAttributes, which the lines
                                            // below read through dr.
                                            bb.FetchRequiredFieldsAtCurrentHolderContext(dr, _drRequiredAttributes);
                                            // Results whose research code is not configured are
                                            // ignored entirely.
                                            if (_fgMedicalServiceCodesSet.Contains(dr.Research.Code.Value))
                                            {
                                                // The returned object gives LastFgDate, NextFgDate
                                                // and PrgContingent, the contingent's primary key as
                                                // a string. Each is compared with the patient's
                                                // current value below.
                                                LastFgDateObject lfrRes = bb.GetLastFgDateObject(dr, _defaultFgPeriod, _defaultPrgContingent);

                                                // Stays null unless at least one of the three values
                                                // differs. A null value means no update is run in
                                                // the After stage.
                                                PATIENT patientForUpdate = null;

                                                // Contingent is replaced only when the result names
                                                // one and the patient has none or a different one.
                                                // Keys are compared as strings. An empty
                                                // PrgContingent never clears the patient's
                                                // contingent.
                                                if (!String.IsNullOrEmpty(lfrRes.PrgContingent) && (dr.AmbulanceCard.Patient.PrgContingent == null || dr.AmbulanceCard.Patient.PrgContingent.PrimaryKeyAsString != lfrRes.PrgContingent))
                                                {
                                                    // Changes go on a PATIENT instance obtained by
                                                    // primary key, not on the one reached through dr.
                                                    patientForUpdate = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PrimaryKey);
                                                    PRG_CONTINGENT pc = PRG_CONTINGENT.GetInstance(new Guid(lfrRes.PrgContingent));
                                                    patientForUpdate.PrgContingent = pc;
                                                }
                                                // Only the date part is compared, so the same day at
                                                // 09:00 and at 15:30 counts as unchanged. A null
                                                // stored date always counts as changed.
                                                if (dr.AmbulanceCard.Patient.LastFgDate.IsNull || dr.AmbulanceCard.Patient.LastFgDate.Value.Date != lfrRes.LastFgDate.Date)
                                                {
                                                    if (patientForUpdate == null) patientForUpdate = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PrimaryKey);
                                                    patientForUpdate.LastFgDate.Value = lfrRes.LastFgDate;
                                                }
                                                // Same day-only comparison for the next date. The
                                                // patient field NextPrgDate receives the result's
                                                // NextFgDate.
                                                if (dr.AmbulanceCard.Patient.NextPrgDate.IsNull || dr.AmbulanceCard.Patient.NextPrgDate.Value.Date != lfrRes.NextFgDate.Date)
                                                {
                                                    if (patientForUpdate == null) patientForUpdate = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PrimaryKey);
                                                    patientForUpdate.NextPrgDate.Value = lfrRes.NextFgDate;
                                                }
                                                if (patientForUpdate != null)
                                                {
                                                    // Copies the change characteristic from the fetched
                                                    // patient, then calls SetFgDatesChangesAsAutomatic.
                                                    // The delete branch later tests
                                                    // FgDatesChangesIsAutomatic on the patient.
                                                    patientForUpdate.FieldsChangeCharacteristic.Value = dr.AmbulanceCard.Patient.FieldsChangeCharacteristic.Value;
                                                    patientForUpdate.SetFgDatesChangesAsAutomatic();
                                                    // The marker for an insert is the prepared PATIENT
                                                    // itself. Update and delete store true instead, so
                                                    // the type under this key depends on the process
                                                    // name.
                                                    process.SetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle", patientForUpdate);
                                                }
                                            }
                                        }
                                        break;
                                    // An update matters only when PostingDate was edited and the
                                    // research code is configured. Before only records the marker;
                                    // the lookup and comparison happen in the After stage.
                                    case "KERNEL_UPDATE":
                                        {
                                            bb.FetchRequiredFieldsAtCurrentHolderContext(dr, _drRequiredAttributes);
                                            if (dr.Fields["PostingDate"].WasEdited && _fgMedicalServiceCodesSet.Contains(dr.Research.Code.Value))
                                            {
                                                process.SetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle", true);
                                            }
                                        }
                                        break;
                                    // A delete is considered only when the patient's dates are
                                    // flagged automatic. Manually set dates are left alone.
                                    case "KERNEL_DELETE":
                                        {
                                            bb.FetchRequiredFieldsAtCurrentHolderContext(dr, _drRequiredAttributes);
                                            if (dr.AmbulanceCard.Patient.FgDatesChangesIsAutomatic && _fgMedicalServiceCodesSet.Contains(dr.Research.Code.Value))
                                            {
                                                LastFgDateObject lfoLast = bb.GetLastFgDateObject(dr, _defaultFgPeriod, _defaultPrgContingent);
                                                // Marks the patient only when both stored dates are
                                                // non-null and equal, by day, to the ones derived
                                                // from the result being deleted. Example: if stored
                                                // LastFgDate matches but NextPrgDate differs, no
                                                // marker is set and nothing is recomputed.
                                                if (!dr.AmbulanceCard.Patient.LastFgDate.IsNull && dr.AmbulanceCard.Patient.LastFgDate.Value.Date == lfoLast.LastFgDate.Date
                                                    && !dr.AmbulanceCard.Patient.NextPrgDate.IsNull && dr.AmbulanceCard.Patient.NextPrgDate.Value.Date == lfoLast.NextFgDate.Date)
                                                {
                                                    process.SetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle", true);
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        // After stage: act only when the Before stage left a marker for this
                        // process.
                        case NotifyStage.After:
                            {
                                switch (process.Name)
                                {
                                    case "KERNEL_INSERT":
                                        {
                                            object patientObj = process.GetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle");
                                            if (patientObj != null)
                                            {
                                                // The marker from the insert case is the PATIENT
                                                // prepared in Before, so it can be passed straight
                                                // to the update process.
                                                PATIENT patient = (PATIENT)patientObj;
                                                KernelUpdateProcess updateProcess = KernelUpdateProcess.Create(patient);
                                                updateProcess.Run();
                                            }
                                        }
                                        break;
                                    case "KERNEL_UPDATE":
                                        {
                                            // Any non-null marker triggers the recomputation. Its
                                            // value is not inspected.
                                            object patientObj = process.GetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle");
                                            if (patientObj != null)
                                            {
                                                // Recomputes from the single result that
                                                // GetLastDiagnosticsResutsOfPatientFilteredByFgCodes
                                                // returns for the patient, not from the edited
                                                // record. It then compares against the patient
                                                // values fetched in the Before stage.
                                                LastFgDateObject lfoLast = bb.GetLastFgDateObject(GetLastDiagnosticsResutsOfPatientFilteredByFgCodes(dr.AmbulanceCard.Patient.PatientID.Value), _defaultFgPeriod, _defaultPrgContingent);
                                                // Built lazily, as in the insert case, so a kernel
                                                // update runs only when the contingent or a date
                                                // differs.
                                                PATIENT patientLoadedByKernel = null;
                                                if (!String.IsNullOrEmpty(lfoLast.PrgContingent) && (dr.AmbulanceCard.Patient.PrgContingent == null || dr.AmbulanceCard.Patient.PrgContingent.PrimaryKeyAsString != lfoLast.PrgContingent))
                                                {
                                                    // The patient is looked up by PatientID here, while
                                                    // the insert case uses the primary key.
                                                    patientLoadedByKernel = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PatientID.Value);
                                                    patientLoadedByKernel.PrgContingent = PRG_CONTINGENT.GetInstance(new Guid(lfoLast.PrgContingent));
                                                }
                                                if (dr.AmbulanceCard.Patient.LastFgDate.IsNull || dr.AmbulanceCard.Patient.LastFgDate.Value.Date != lfoLast.LastFgDate.Date)
                                                {
                                                    if (patientLoadedByKernel == null) patientLoadedByKernel = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PatientID.Value);
                                                    patientLoadedByKernel.LastFgDate.Value = lfoLast.LastFgDate;
                                                }
                                                if (dr.AmbulanceCard.Patient.NextPrgDate.IsNull || dr.AmbulanceCard.Patient.NextPrgDate.Value.Date != lfoLast.NextFgDate.Date)
                                                {
                                                    if (patientLoadedByKernel == null) patientLoadedByKernel = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PatientID.Value);
                                                    patientLoadedByKernel.NextPrgDate.Value = lfoLast.NextFgDate;
                                                }
                                                if (patientLoadedByKernel != null)
                                                {
                                                    // Same finishing steps as the insert case, but the
                                                    // update runs immediately instead of being deferred.
                                                    patientLoadedByKernel.FieldsChangeCharacteristic.Value = dr.AmbulanceCard.Patient.FieldsChangeCharacteristic.Value;
                                                    patientLoadedByKernel.SetFgDatesChangesAsAutomatic();
                                                    KernelUpdateProcess rukp = KernelUpdateProcess.Create(patientLoadedByKernel);
                                                    rukp.Run();
                                                }
                                            }

                                        }
                                        break;
                                    case "KERNEL_DELETE":
                                        {
                                            // Present only when Before found the patient's stored
                                            // dates matched the deleted result.
                                            if (process.GetDataValue("ExhangeMedicalInfoProcessHolder.NeedHandle") != null)
                                            {
                                                // A freshly obtained patient instance receives the
                                                // new values.
                                                PATIENT patientForHandle = PATIENT.GetInstance(dr.AmbulanceCard.Patient.PatientID.Value);
                                                // The single result the query now returns decides
                                                // the new dates. Null means the query found no
                                                // matching result for this patient.
                                                DIAGNOSTICS_RESULTS lastDRResults = GetLastDiagnosticsResutsOfPatientFilteredByFgCodes(patientForHandle.PatientID.Value);
                                                if (lastDRResults == null)
                                                {
                                                    // With no result left, both dates are cleared. The
                                                    // contingent and change characteristic keep their
                                                    // values.
                                                    patientForHandle.LastFgDate.IsNull = true;
                                                    patientForHandle.NextPrgDate.IsNull = true;
                                                }
                                                else
                                                {
                                                    // Dates are overwritten unconditionally here, unlike
                                                    // the insert and update cases, which compare first.
                                                    LastFgDateObject lfoLast = bb.GetLastFgDateObject(lastDRResults, _defaultFgPeriod, _defaultPrgContingent);
                                                    patientForHandle.LastFgDate.Value = lfoLast.LastFgDate;
                                                    patientForHandle.NextPrgDate.Value = lfoLast.NextFgDate;
                                                    patientForHandle.FieldsChangeCharacteristic.Value = dr.AmbulanceCard.Patient.FieldsChangeCharacteristic.Value;
                                                    // The contingent is set only when the result names
                                                    // one. An empty value leaves the patient's
                                                    // contingent as it is.
                                                    if (!string.IsNullOrEmpty(lfoLast.PrgContingent))
                                                    {
                                                        patientForHandle.PrgContingent = PRG_CONTINGENT.GetInstance(new Guid(lfoLast.PrgContingent));
                                                    }
                                                }
                                                // патент мог быть загружен ядром 
                                                patientForHandle.SetFgDatesChangesAsAutomatic();
                                                // Runs in both branches, so the patient is always
                                                // saved once a delete was marked.
                                                KernelUpdateProcess krup = KernelUpdateProcess.Create(patientForHandle);
                                                krup.Run();
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                    }
                }

                // Keeps the cached default contingent current. It acts only after a kernel update
                // of the very contingent loaded in OnStart, matched by primary key.
                PRG_CONTINGENT prg = bo as PRG_CONTINGENT;
                if (prg != null && stage == NotifyStage.After && process.Name == "KERNEL_UPDATE" && _defaultPrgContingent != null && prg.PrimaryKey == _defaultPrgContingent.PrimaryKey)
                {
                    // Fetches period, code, name and Mantoux period into the updated object before
                    // they are copied.
                    prg.FetchAttributes = new PathsCollection { PRG_CONTINGENT.siaPeriod, PRG_CONTINGENT.siaCode, PRG_CONTINGENT.siaName, PRG_CONTINGENT.siaPeriodMantoux };
                    prg.Fetch(false);
                    // Values are copied into the cached instance field by field, so the reference
                    // held in _defaultPrgContingent does not change.
                    _defaultPrgContingent.Period.Value = prg.Period.Value;
                    _defaultPrgContingent.PeriodMantoux.Value = prg.PeriodMantoux.Value;
                    _defaultPrgContingent.Code.Value = prg.Code.Value;
                    // The default period is recomputed from the freshly fetched object, so later
                    // calls to bb.GetLastFgDateObject get the new period.
                    _defaultFgPeriod = bb.GetFgPeriodByContingent(prg);
                }
            }
            catch (Exception _ex)
            {
                // Logs the object's entity name and key, the stage, the process name and the full
                // exception text at error level.
                TraceWrapper.WriteLine($"Ошибка при обработке обьекта {bo.DataName} {bo.PrimaryKeyAsString} на стадии {stage} и {process.Name}. Exception: {_ex}", "ExhangeMedicalInfoProcessHolder", LogLevel.Error);
            }
        }

        /// <summary>
        /// Public entry used by Prepare for "GetLastDateFG". It passes the single result found for
        /// the patient, together with the default period and contingent, to bb.GetLastFgDateObject.
        /// </summary>
        public LastFgDateObject GetLastDateFG(Guid patientId)
        {
            DIAGNOSTICS_RESULTS dr = GetLastDiagnosticsResutsOfPatientFilteredByFgCodes(patientId);

            return bb.GetLastFgDateObject(dr, _defaultFgPeriod, _defaultPrgContingent);
        }

        /// <summary>
        /// Finds one diagnostics result of the patient whose research code is in the configured
        /// set. The patient is matched by PatientID through the ambulance card. Ordering is by
        /// posting date with the flag true, and only the first row is kept. The return attributes
        /// are _drRequiredAttributes, so the result carries the same fields Notify fetches. It
        /// returns null when nothing matches.
        /// </summary>
        private DIAGNOSTICS_RESULTS GetLastDiagnosticsResutsOfPatientFilteredByFgCodes(Guid patientId)
        {
            Query q = new Query(DIAGNOSTICS_RESULTS._Entity);
            q.Condition = new Criteria(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.siaPatientID, new ConstOperand(patientId)));
            q.Condition.Add(_fgMedicalServiceCodesCriterion);
            q.ReturnAttributes = _drRequiredAttributes;
            q.Top = 1;
            q.AddLexemToOrderBy(AMBULANCE_CARD_RECORD.siaPostingDate, true);
            QueryResult qr = q.Run();
            // No result returns null rather than an empty object.
            if (qr.Count == 0)
            {
                return null;
            }
            else
            {
                return (DIAGNOSTICS_RESULTS)qr[0];
            }
        }

        /// <summary>
        /// Builds the vaccination data of one patient's ambulance cards as a DataObject tree. The
        /// request must carry "patientId" as a Guid string; new Guid throws on a null or badly
        /// formatted value. Only cards that have at least one VACCINATION_ACCEPT child are queried,
        /// and an optional codeMO filter narrows them by medical organization code.
        /// </summary>
        public static DataObject GetVaccinationsOnThisLpu(DataObject reqDataObj)
        {
            Guid patientId = new Guid(reqDataObj.GetString("patientId"));
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(AMBULANCE_CARD.sipPatient + PATIENT.siaPatientID, new ConstOperand(patientId)));
            // Child-exists filter over the VaccinationAccepts collection with entity
            // AKUZ.VACCINATION_ACCEPT. A card with only cancellations does not pass it.
            CriterionChildExists cFilterHaveRec = new CriterionChildExists();
            cFilterHaveRec.Path = new Path(AMBULANCE_CARD.sicVaccinationAccepts);
            cFilterHaveRec.EntityName = "AKUZ.VACCINATION_ACCEPT";
            criteria.Add(cFilterHaveRec);
            // The codeMO filter applies only for a request named "GetInoculation". A null codeMO
            // adds no filter.
            if (reqDataObj.Name == "GetInoculation")
            {
                string codeMO = reqDataObj.GetString("codeMO");
                if (codeMO != null)
                {
                    criteria.Add(new Criterion(AMBULANCE_CARD.sipCardLpu + LPU_MAIN.siaLpuCode, new ConstOperand(codeMO), true));
                }
            }
            // Every attribute read in the loops below has to be listed here, so a new output field
            // needs its path added too.
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(AMBULANCE_CARD.sipCardLpu + LPU_MAIN.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sipCardLpu + LPU_MAIN.siaCode));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + AMBULANCE_CARD_RECORD.sipAmbulanceCard)); //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipCardLpu)); //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaSeria));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaControlNumber));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaExpiryDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaDose));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sichDoseType));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaMadeOtherLpu));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.siaLpuName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + AMBULANCE_CARD_RECORD.siaPatientAge)); //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + MEDICAL_RECORD.siaDiagOsn));  //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + MEDICAL_RECORD.siaMkbOsn));  //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + DICTIONARY_BASE.siaCode));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.siaDose));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.siaDescr));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.siaDose));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.sichDoseType));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.siaLand));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + DICTIONARY_BASE.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + DICTIONARY_BASE.siaDateAdd));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.siaProducer));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaCode));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaShortName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaIsThisVaccine));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.sipVaccineType + VACCINE_TYPE.siaName)); //относится также к VaccinationCancel
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sicVaccinationLinkLibrarys + VACCINATION_LINK.siaPlannedVaccinationDate)); // НА свое усмотрение
            // StepAs views each vaccination as a specific subtype, so that subtype-only attributes
            // such as the Mantoux hand and result can be loaded.
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.sichHand));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.silMantuResult + MANTU_RESULT.siaResultDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.silMantuResult + MANTU_RESULT.siaPapule));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.silMantuResult + MANTU_RESULT.siaGiperemia));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.silMantuResult + MANTU_RESULT.sichResult));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.MANTU_ACCEPT") + MANTU_ACCEPT.silMantuResult + MANTU_RESULT.sichPtdVisist));
            // BCG results are loaded through the AKUZ.BCG_ACCEPT view.
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults + BCG_RESULT.siaAffectSize));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults + BCG_RESULT.siaDescr));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults + BCG_RESULT.siaResultDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults + BCG_RESULT.sichPostExecInterval));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.BCG_ACCEPT") + BCG_ACCEPT.sicBcgResults + BCG_RESULT.sichDermalAffect));
            // Reaction data is loaded through the AKUZ.INOCULATION_ACCEPT view.
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.siaReaction));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.siaIsReactionNo));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.sicReactionsOnVaccinations + REACTIONS_ON_VACCINATION.siaDiagnosis));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.sicReactionsOnVaccinations + REACTIONS_ON_VACCINATION.siaResultDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.sicReactionsOnVaccinations + REACTIONS_ON_VACCINATION.sichPostExecInterval));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.sicReactionsOnVaccinations + REACTIONS_ON_VACCINATION.sichReactionType));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + new StepAs("AKUZ.INOCULATION_ACCEPT") + INOCULATION_ACCEPT.sicReactionsOnVaccinations + REACTIONS_ON_VACCINATION.sichSeverity));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationAccepts + VACCINATION_ACCEPT.sipVaccineDrug + VACCINE_DRUG.sichTypeDrug));
            // Cancellation paths, read in the VACCINATION_CANCEL loop further down.
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.siaPurpose));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.siaMovingDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.siaMkb));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + AMBULANCE_CARD_RECORD.siaPatientAge));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + MEDICAL_RECORD.siaDiagOsn));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + MEDICAL_RECORD.siaMkbOsn));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sipVacctinationOtvod));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sipVacctinationOtvod + VACCTINATION_OTVOD.siaIsConsant));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sipVacctinationOtvod + DICTIONARY_BASE.siaCode));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sipVacctinationOtvod + DICTIONARY_BASE.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.sipVaccineLibrary));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaShortName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaCode));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.sipVaccineLibrary + VACCINE_LIBRARY.siaIsThisVaccine));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK_VTYPE.sipVaccineType));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK_VTYPE.sipVaccineType + VACCINE_TYPE.siaName));
            paths.Add(new Path(AMBULANCE_CARD.sicVaccinationCancels + VACCINATION_CANCEL.sicVaccinationLinkVtypes + VACCINATION_LINK.siaPlannedVaccinationDate));

            // One query over ambulance cards, with the criteria and the attribute paths built
            // above.
            Query q = new Query(AMBULANCE_CARD._Entity, criteria);
            q.ReturnAttributes = paths;
            QueryResult qr = q.Run();

            // The response takes the request's name. "ListOfLpus" is created even when no card
            // matches, so an empty result still has the list.
            DataObject resDataObj = DataObject.GetNewInstance(reqDataObj.Name);
            DataObjectList dol = resDataObj.SetList("ListOfLpus");
            if (qr.Count > 0)
            {
                foreach (AMBULANCE_CARD ac in qr)
                {
                    // One "OnThisLpu" entry per matching card, labeled with its organization's
                    // name and code.
                    DataObject obj = dol.Add("OnThisLpu");
                    obj.SetString("Name", ac.CardLpu.Name.Value);
                    obj.SetString("Code", ac.CardLpu.Code.Value);
                    if (ac.VaccinationAccepts.Count > 0)
                    {
                        // The vaccination list is added only when the card has vaccinations.
                        DataObjectList vaccListDOL = obj.SetList("VACCINATION_ACCEPT_List");
                        foreach (VACCINATION_ACCEPT va in ac.VaccinationAccepts)
                        {
                            DataObject vaccDO = vaccListDOL.Add("VACCINETION_ACCEPT");
                            vaccDO.SetString("Dose", va.Dose.Value);
                            vaccDO.SetInt("DoseType", va.DoseType.Value);
                            // Nullable strings are written as explicit nulls, while nullable dates
                            // below are omitted when null.
                            vaccDO.SetString("Seria", va.Seria.IsNull ? null : va.Seria.Value);
                            vaccDO.SetString("ControlNumber", va.ControlNumber.IsNull ? null : va.ControlNumber.Value);
                            vaccDO.SetString("LpuName", va.LpuName.IsNull ? null : va.LpuName.Value);
                            vaccDO.SetString("MadeOtherLpu", va.MadeOtherLpu.Value.ToString());
                            // DataIndex of the vaccination record is written as "VAIndex".
                            vaccDO.SetInt("VAIndex", va.DataIndex); // общий
                            if (!va.ExpiryDate.IsNull)
                            {
                                vaccDO.SetDateTime("ExpiryDate", va.ExpiryDate.Value);
                            }
                            if (!va.PostingDate.IsNull)
                            {
                                vaccDO.SetDateTime("PostingDate", va.PostingDate.Value);
                            }
                            vaccDO.SetString("Code", va.VaccineDrug.Code.Value);
                            vaccDO.SetString("Descr", va.VaccineDrug.Descr.Value);
                            vaccDO.SetString("DoseDrug", va.VaccineDrug.Dose.Value);
                            vaccDO.SetString("Land", va.VaccineDrug.Land.Value);
                            vaccDO.SetString("Name", va.VaccineDrug.Name.Value);
                            vaccDO.SetString("Producer", va.VaccineDrug.Producer.Value);
                            vaccDO.SetInt("TypeDrug", va.VaccineDrug.TypeDrug.Value);
                            vaccDO.SetDateTime("DateAdd", va.VaccineDrug.DateAdd.Value);
                            // "DoseType" is written twice. This second SetInt uses the drug's dose
                            // type.
                            vaccDO.SetInt("DoseType", va.VaccineDrug.DoseType.Value);
                            // One "VACCINE_LIBRARY" entry per library link, with the library's
                            // type name and, when set, the link's planned date.
                            if (va.VaccinationLinkLibrarys != null)
                            {
                                DataObjectList dolVLL = vaccDO.SetList("VACCINE_LIBRARY_List");
                                foreach (VACCINATION_LINK_LIBRARY vll in va.VaccinationLinkLibrarys)
                                {
                                    DataObject objVLL = dolVLL.Add("VACCINE_LIBRARY");
                                    VACCINE_LIBRARY vac = vll.VaccineLibrary;
                                    objVLL.SetString("Code", vac.Code.Value);
                                    objVLL.SetString("Name", vac.Name.Value);
                                    objVLL.SetString("IsThisVaccine", vac.IsThisVaccine.Value);
                                    objVLL.SetString("ShortName", vac.ShortName.Value);
                                    objVLL.SetString("VaccineTypeName", vac.VaccineType.Name.Value);
                                    if (!vll.PlannedVaccinationDate.IsNull)
                                    {
                                        objVLL.SetDateTime("PlannedVaccineDate", vll.PlannedVaccinationDate.Value);
                                    }
                                }

                            }
                            // Branches on the entity name. Mantoux and BCG get their own fields,
                            // and every other subtype is cast to INOCULATION_ACCEPT.
                            if (va.DataName == "AKUZ.MANTU_ACCEPT")
                            {
                                MANTU_ACCEPT ma = (MANTU_ACCEPT)va;
                                vaccDO.SetInt("Hand", ma.Hand.Value);
                                // The Mantoux result object may be absent, and each of its fields
                                // is written only when non-null.
                                if (ma.MantuResult != null)
                                {
                                    if (!ma.MantuResult.Result.IsNull)
                                    {
                                        vaccDO.SetInt("Result", ma.MantuResult.Result.Value);
                                    }
                                    if (!ma.MantuResult.ResultDate.IsNull)
                                    {
                                        vaccDO.SetDateTime("ResultDate", ma.MantuResult.ResultDate.Value);
                                    }
                                    if (!ma.MantuResult.Papule.IsNull)
                                    {
                                        vaccDO.SetInt("Papule", ma.MantuResult.Papule.Value);
                                    }
                                    if (!ma.MantuResult.Giperemia.IsNull)
                                    {
                                        vaccDO.SetInt("Giperemia", ma.MantuResult.Giperemia.Value);
                                    }
                                    if (!ma.MantuResult.PtdVisist.IsNull)
                                    {
                                        vaccDO.SetInt("PtdVisist", ma.MantuResult.PtdVisist.Value);
                                    }
                                }
                            }
                            else if (va.DataName == "AKUZ.BCG_ACCEPT")
                            {
                                BCG_ACCEPT ba = (BCG_ACCEPT)va;
                                // BCG results become a "BCG_RESULT_List" only when there is at
                                // least one.
                                if (ba.BcgResults.Count > 0)
                                {
                                    DataObjectList dolBCG = vaccDO.SetList("BCG_RESULT_List");
                                    foreach (BCG_RESULT br in ba.BcgResults)
                                    {
                                        DataObject objBCG = dolBCG.Add("BCG_RESULT");
                                        objBCG.SetInt("AffectSize", br.AffectSize.Value);
                                        objBCG.SetString("Descr", br.Descr.IsNull ? null : br.Descr.Value);
                                        if (!br.ResultDate.IsNull)
                                        {
                                            objBCG.SetDateTime("ResultDate", br.ResultDate.Value);
                                        }
                                        objBCG.SetInt("PostExecInterval", br.PostExecInterval.Value);
                                        objBCG.SetInt("DermalAffect", br.DermalAffect.Value);
                                    }
                                }
                            }
                            else
                            {
                                INOCULATION_ACCEPT ia = (INOCULATION_ACCEPT)va;
                                vaccDO.SetString("Reaction", ia.Reaction.IsNull ? null : ia.Reaction.Value);
                                vaccDO.SetString("IsReactionNo", ia.IsReactionNo.Value.ToString());
                                // Reactions become a "REACTIONS_ON_VACCINATION_List" only when
                                // there is at least one. PostExecInterval is the one field here
                                // written conditionally.
                                if (ia.ReactionsOnVaccinations.Count > 0)
                                {
                                    DataObjectList dolROV = vaccDO.SetList("REACTIONS_ON_VACCINATION_List");
                                    foreach (REACTIONS_ON_VACCINATION rov in ia.ReactionsOnVaccinations)
                                    {
                                        DataObject objROV = dolROV.Add("REACTIONS_ON_VACCINATION");
                                        objROV.SetString("Diagnosis", rov.Diagnosis.IsNull ? null : rov.Diagnosis.Value);
                                        objROV.SetDateTime("ResultDate", rov.ResultDate.Value);
                                        objROV.SetInt("ReactionType", rov.ReactionType.Value);
                                        objROV.SetInt("Severity", rov.Severity.Value);
                                        if (!rov.PostExecInterval.IsNull)
                                        {
                                            objROV.SetInt("PostExecInterval", rov.PostExecInterval.Value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Cancellations of the card, each with its reason from VacctinationOtvod and
                    // its dates.
                    if (ac.VaccinationCancels.Count > 0)
                    {
                        DataObjectList vaccCancelListDOL = obj.SetList("VACCINATION_CANCEL_List");
                        foreach (VACCINATION_CANCEL vaccCancel in ac.VaccinationCancels)
                        {
                            DataObject vaccCancelDO = vaccCancelListDOL.Add("VACCINATION_CANCEL");
                            // Diagnosis fields are read through a path that views the cancellation
                            // as AKUZ.MEDICAL_RECORD, with the value cast to string.
                            vaccCancelDO.SetString("DiagOsn", (string)vaccCancel.GetAttribute(new Path(new StepAs("AKUZ.MEDICAL_RECORD") + MEDICAL_RECORD.siaDiagOsn)));
                            vaccCancelDO.SetString("MkbOsn", (string)vaccCancel.GetAttribute(new Path(new StepAs("AKUZ.MEDICAL_RECORD") + MEDICAL_RECORD.siaMkbOsn)));
                            vaccCancelDO.SetString("Mkb", vaccCancel.Mkb.IsNull ? null : vaccCancel.Mkb.Value);
                            vaccCancelDO.SetString("Purpose", vaccCancel.Purpose.IsNull ? null : vaccCancel.Purpose.Value);
                            vaccCancelDO.SetString("IsConsant", vaccCancel.VacctinationOtvod.IsConsant.Value.ToString());
                            vaccCancelDO.SetString("Name", vaccCancel.VacctinationOtvod.Name.Value);
                            vaccCancelDO.SetString("Code", vaccCancel.VacctinationOtvod.Code.Value);
                            vaccCancelDO.SetString("IsConsant", vaccCancel.VacctinationOtvod.IsConsant.Value.ToString());
                            if (!vaccCancel.PostingDate.IsNull)
                            {
                                vaccCancelDO.SetDateTime("PostingDate", vaccCancel.PostingDate.Value);
                            }
                            if (!vaccCancel.MovingDate.IsNull)
                            {
                                vaccCancelDO.SetDateTime("MovingDate", vaccCancel.MovingDate.Value);
                            }

                            // For each linked vaccine type, its name is written and then every
                            // library of that type. The link's planned date is repeated on each
                            // library entry as "PlannedVaccinationNext".
                            if (vaccCancel.VaccinationLinkVtypes.Count > 0)
                            {
                                DataObjectList dolVLV = vaccCancelDO.SetList("VACCINATION_LINK_VTYPE_List");
                                foreach (VACCINATION_LINK_VTYPE vlv in vaccCancel.VaccinationLinkVtypes)
                                {
                                    DataObject objVLV = dolVLV.Add("VACCINATION_LINK_VTYPE");
                                    VACCINE_TYPE vt = vlv.VaccineType;
                                    objVLV.SetString("Name", vt.Name.Value);
                                    if (vt.VaccineLibrarys.Count > 0)
                                    {
                                        DataObjectList dolVLV2 = objVLV.SetList("VACCINE_LIBRARY_List");
                                        foreach (VACCINE_LIBRARY vl in vt.VaccineLibrarys)
                                        {
                                            DataObject objVLV2 = dolVLV2.Add("VACCINE_LIBRARY");
                                            objVLV2.SetString("Name", vl.Name.Value);
                                            objVLV2.SetString("Code", vl.Code.Value);
                                            objVLV2.SetString("ShortName", vl.ShortName.Value);
                                            objVLV2.SetString("IsThisVaccine", vl.IsThisVaccine.Value);
                                            if (!vlv.PlannedVaccinationDate.IsNull)
                                            {
                                                objVLV2.SetDateTime("PlannedVaccinationNext", vlv.PlannedVaccinationDate.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return resDataObj;
        }

        /// <summary>
        /// Sends a "VaccinationsFromAllLpu" request carrying the patient id and two fixed strings
        /// to the central server through "process_central_server". On any exception it returns the
        /// request object itself with the message in "Error", so Prepare still serializes a reply.
        /// </summary>
        private DataObject GetVaccinationsFromAllLpu(Guid patientID)
        {
            DataObject dataObject = DataObject.GetNewInstance("VaccinationsFromAllLpu");
            dataObject.SetGuid("PatientId", patientID);
            dataObject.SetString("NeedVersion", "3.1.814");
            dataObject.SetString("MedicalInfoLabel", "VaccinationsFromAllLpu");
            try
            {
                return Services.MsgService.CallInCentralServer("process_central_server", dataObject, false);
            }
            catch (Exception e)
            {
                dataObject.SetString("Error", e.Message);
                return dataObject;
            }
        }

        /// <summary>
        /// Static constructor. The language runs it once, before the first instance is created or
        /// static member is used, so _drRequiredAttributes is ready for every instance method.
        /// </summary>
        static ExhangeMedicalInfoProcessHolder()
        {
            PathsCollection drRequiredAttributes = new PathsCollection();
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            drRequiredAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch + MEDICAL_SERVICE.siaCode);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.siaLastFgDate);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.siaNextPrgDate);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipPrgContingent + PRG_CONTINGENT.siaPeriod);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipPrgContingent + PRG_CONTINGENT.siaPeriodMantoux);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipPrgContingent + PRG_CONTINGENT.siaName);
            drRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sichFieldsChangeCharacteristic);
            // These three paths view the diagnostics result as AKUZ.PRG_DIAGNOSTICS and reach its
            // own contingent's attributes.
            drRequiredAttributes.Add(new StepAs("AKUZ.PRG_DIAGNOSTICS") + PRG_DIAGNOSTICS.sipPrgContingent + PRG_CONTINGENT.siaPeriod);
            drRequiredAttributes.Add(new StepAs("AKUZ.PRG_DIAGNOSTICS") + PRG_DIAGNOSTICS.sipPrgContingent + PRG_CONTINGENT.siaPeriodMantoux);
            drRequiredAttributes.Add(new StepAs("AKUZ.PRG_DIAGNOSTICS") + PRG_DIAGNOSTICS.sipPrgContingent + PRG_CONTINGENT.siaName);

            _drRequiredAttributes = drRequiredAttributes;
        }

        /// <summary>
        /// Names of the holder parameters read in OnStart. The string values, not the constant
        /// identifiers, are the keys looked up.
        /// </summary>
        private static class HolderParamNames
        {
            public const string FluorographyMedicalServiceCodes = "FluorographyMedicalServiceCodes";
            /// <summary>
            /// The configured parameter must use this exact string, whose spelling differs from the
            /// constant's identifier.
            /// </summary>
            public const string DefaultPeriodForTheNextFluorographyInspection = "DefaultPeriodForThenExtFluorographyInspection";
            public const string DefaultPrgContingentCode = "DefaultPrgContingentCode";
        }
    }

}
