/*
 * Static helpers for the partial ArmExtension class, used by the workstation's hospital forms.
 * They carry a Mes value over from an earlier movement result and count the days of a stay. They
 * fill the epicris text from the first examination template whose condition holds, and group risk
 * indicators by the object path they save to. They also save an object in one of three modes and
 * let the user pick a diagnosis from the patient archive. The methods share no state of their own;
 * two of them read LocalConfiguration.LpuMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.SDProcessing.Types;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.Entities;
using FIAS.Client;
using PriteTra.Processes;
using AKUZ.Types;
using VCLib.WinForms.Controls;
using STOR.Entities;
using PriteTra.UI.Grid;
using STOR.Processes;
using AKUZ.Processes;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Copies Mes from the earlier result into the new one. If previusResult is null nothing
        /// happens. If the fetched Mes is null, result keeps whatever Mes it already had, and
        /// result is only touched in that non-null case.
        /// </summary>
        private static void RestoreValuesFromPreviusMovmentResult(MOVEMENT_RESULT result, MOVEMENT_RESULT previusResult)
        {
            if (previusResult != null)
            {
                // Mes is added to the fetch attributes already on previusResult rather than
                // replacing them, so the Fetch that follows also loads any attributes queued
                // earlier.
                previusResult.FetchAttributes.Add(OUTCOME_OF_INSPECTION.sipMes);
                previusResult.Fetch();

                if (previusResult.Mes != null)
                {
                    result.Mes = previusResult.Mes;
                }
            }
        }

        /// <summary>
        /// Counts the days of a stay, with 0 while DatOut is still null.
        /// </summary>
        private static int GetTotalDates(MOVEMENT_RESULT MovementResult)
        {
            var result = 0;

            if (!MovementResult.DatOut.IsNull)
            {
                // A stay that starts and ends on the same calendar date counts as 1 day, not as
                // the 0 the subtraction below would give.
                if (MovementResult.DatOut.Date == MovementResult.DatIn.Date)
                {
                    result = 1;
                }
                else
                {
                    // A day-hospital division counts days through its own GetWorkDays between the
                    // two dates. Any other division uses the plain calendar difference: in on day
                    // 3 and out on day 7 gives 7 - 3 = 4.
                    if (MovementResult.Division.IsDayHospital())
                    {
                        result = MovementResult.Division.GetWorkDays(MovementResult.DatIn.Date, MovementResult.DatOut.Date);
                    }
                    else
                    {
                        result = (MovementResult.DatOut.Date - MovementResult.DatIn.Date).Days;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Looks for templates whose type belongs to the given LPU and is bound to the
        /// HOSPITAL_SUMMARY_EPICRIS entity. It opens a fill form for the first template whose lexem
        /// evaluates to true on the examination and stores the form's result as the epicris text.
        /// It returns true whatever happens, including when no template matches.
        /// </summary>
        public static bool UseDefaultTemplate(VCLib.ISchemaComponent schemaComponent, HOSPITAL_SUMMARY_EPICRIS examination, LPU_MAIN lpu)
        {
            var query = new Query(EXAMINATION_TEMPLATE._Entity);
            var criteria = new Criteria(ConditionType.And);
            criteria.Add(new Criterion(new Path(EXAMINATION_TEMPLATE.sipExaminationTemplateType, EXAMINATION_TEMPLATE_TYPE.sipLpuMain), new BaseObjectOperand(lpu)));
            criteria.Add(new Criterion(new Path(EXAMINATION_TEMPLATE.sipExaminationTemplateType, EXAMINATION_TEMPLATE_TYPE.sipEntities), new BaseObjectOperand(VCLib.Entities.VCLibDataObject.GetEntity("AKUZ.HOSPITAL_SUMMARY_EPICRIS"))));
            query.Condition = criteria;
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(EXAMINATION_TEMPLATE.siaName);
            query.ReturnAttributes.Add(EXAMINATION_TEMPLATE.siaHTML);
            query.ReturnAttributes.Add(EXAMINATION_TEMPLATE.siaLexem);
            query.ReturnAttributes.Add(new Path(EXAMINATION_TEMPLATE.sipExaminationTemplateType, EXAMINATION_TEMPLATE_TYPE.siaName));
            var resutl = query.Run();
            foreach (EXAMINATION_TEMPLATE record in resutl)
            {
                bool saveParameters = false;
                // A template with a null Lexem is never chosen, because saveParameters stays false
                // for it.
                if (!record.Lexem.IsNull)
                {
                    ILexem lexem = LexemProcessor.ParseAny(record.Lexem.Value);
                    // The examination's fetch attributes are replaced, not extended, so only the
                    // attributes the lexem needs are loaded before Evaluate runs against the
                    // object.
                    examination.FetchAttributes = new PathsCollection();
                    examination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
                    examination.Fetch();
                    // The evaluation result goes through Convert.ToBoolean, so the lexem must
                    // yield something convertible to bool or this line throws.
                    saveParameters = Convert.ToBoolean(lexem.Evaluate(examination));

                }
                if (saveParameters)
                {
                    var form = new VCLib.Client.FillTemplateHtmlForm(examination, record.Name.Value, record.HTML.Value);
                    form.SchemaComponent = schemaComponent;
                    // Because of the as-cast, a form result that is not a string writes null into
                    // EpicrisText. The break means later matching templates are never offered.
                    examination.EpicrisText.Value = PriteTra.Processes.UI.OpenFormProcess.Run(form, true) as string;
                    break;
                }
            }
            return true;
        }
        /// <summary>
        /// ЗАГОТОВКА ПОД ИНДИКАТОРЫ
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="context"></param>
        /// <param name="currentDivision"></param>
        /// <returns></returns>
        public static Dictionary<ILexem, PriteTra.UI.DbcRiskIndicatorPanel.RiskObject> GetIndicators(string entityName, string context, DIVISION currentDivision)
        {
            // Maps each object-path lexem to a RiskObject that holds every indicator saving to
            // that path.
            Dictionary<ILexem, PriteTra.UI.DbcRiskIndicatorPanel.RiskObject> returnValues = new Dictionary<ILexem, PriteTra.UI.DbcRiskIndicatorPanel.RiskObject>();
            Query query = new Query(RISK_HOSPITAL_INDICATOR._Entity);
            QueryResult queryResult;
            Criteria criteria = new Criteria();
            // Only indicators bound to the entity named entityName are selected.
            criteria.Add(new Criterion(new Path(RISK_HOSPITAL_INDICATOR.sipIndicatorEntity, ENTITIES.siaEntName), new ConstOperand(entityName)));
            // With a context, an indicator matches if its Context contains that text, is "*", or
            // is empty. Without one, only "*" or empty contexts match.
            if (context != null)
            {
                Criteria subCriteria2 = new Criteria(ConditionType.Or);
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.siaContext, new ConstOperand("%" + context + "%"), CriterionOperator.Like));
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.siaContext, new ConstOperand("*")));
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.siaContext, new ConstOperand()));
                criteria.Add(subCriteria2);
            }
            else
            {
                Criteria subCriteria2 = new Criteria(ConditionType.Or);
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.siaContext, new ConstOperand("*")));
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.siaContext, new ConstOperand()));
                criteria.Add(subCriteria2);
            }

            // With a division, indicators with no division or with that exact division are taken.
            if (currentDivision != null)
            {
                Criteria subCriteria2 = new Criteria(ConditionType.Or);
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.sipDivision, new ConstOperand()));
                subCriteria2.Add(new Criterion(RISK_HOSPITAL_INDICATOR.sipDivision, new BaseObjectOperand(currentDivision)));
                criteria.Add(subCriteria2);
            }
            else
            {
                // Without a division, only indicators that have no division are taken. They are
                // further filtered by a child-existence test over their exclusion rows for the
                // local LpuMain.
                criteria.Add(new Criterion(RISK_HOSPITAL_INDICATOR.sipDivision, new ConstOperand()));
                CriterionChildExists childCriterion = new CriterionChildExists();
                childCriterion.EntityName = RISK_INDICATOR_ECLUDE_LPU._Entity;
                childCriterion.Path = new Path(RISK_HOSPITAL_INDICATOR.sicRiskIndicatorEcludeLpus);
                childCriterion.Condition = new Criterion(new Path(RISK_INDICATOR_ECLUDE_LPU.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain), true);
                criteria.Add(childCriterion);
            }
            query.Condition = criteria;
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(FILE.siaName);
            query.ReturnAttributes.Add(RISK_HOSPITAL_INDICATOR.siaLexem);
            query.ReturnAttributes.Add(FILE.siaContent);
            query.ReturnAttributes.Add(RISK_HOSPITAL_INDICATOR.siaIndicatorName);
            query.ReturnAttributes.Add(RISK_HOSPITAL_INDICATOR.siaTempTableMode);
            query.ReturnAttributes.Add(RISK_HOSPITAL_INDICATOR.siaSaveObjectPath);
            query.ReturnAttributes.Add(RISK_HOSPITAL_INDICATOR.sipSavedObjectEntName);
            queryResult = query.Run();
            // When nothing matches, the result is null rather than an empty dictionary, so callers
            // must check for null.
            if (queryResult.Count == 0)
            {
                return null;
            }
            // Results are sorted by file name before grouping, so indicators appear in each
            // RiskObject's list in that order.
            queryResult.Sort(new LexemList(FILE.siaName));
            foreach (RISK_HOSPITAL_INDICATOR hospitalIndicator in queryResult)
            {
                PriteTra.UI.DbcRiskIndicatorPanel.RiskIndicator riskIndicator = new PriteTra.UI.DbcRiskIndicatorPanel.RiskIndicator();
                PriteTra.UI.DbcRiskIndicatorPanel.RiskObject riskObject;
                PriteTra.UI.DbcRiskIndicatorPanel.TwoLexem twoLexem = new PriteTra.UI.DbcRiskIndicatorPanel.TwoLexem();
                // Indicator lexems are stored as XML and parsed with ParseXml, unlike the template
                // lexem above, which uses ParseAny.
                ILexem indicatorLexem = LexemProcessor.ParseXml(hospitalIndicator.Lexem.Value);
                ILexem objectLexem = null;
                // With no SaveObjectPath, the indicator applies to the current step object itself.
                if (hospitalIndicator.SaveObjectPath.IsNull)
                {
                    objectLexem = new Path(Step.CurrentObject);
                }
                else
                {
                    objectLexem = LexemProcessor.ParseXml(hospitalIndicator.SaveObjectPath.Value);
                }
                twoLexem.Lexem = indicatorLexem;
                twoLexem.Path = objectLexem;

                riskIndicator.TwoLexem = twoLexem;
                riskIndicator.Indicator = hospitalIndicator;
                // Grouping relies on the dictionary's key equality for ILexem. Indicators whose
                // parsed paths compare equal join one RiskObject; otherwise each gets its own
                // entry.
                if (returnValues.TryGetValue(riskIndicator.TwoLexem.Path, out riskObject))
                {
                    riskObject.RiskIndicators.Add(riskIndicator);
                }
                else
                {
                    returnValues.Add(riskIndicator.TwoLexem.Path, new PriteTra.UI.DbcRiskIndicatorPanel.RiskObject() { RiskIndicators = new List<PriteTra.UI.DbcRiskIndicatorPanel.RiskIndicator>() { riskIndicator } });
                }
            }
            return returnValues;
        }
        /// <summary>
        /// Режим сохранения объекта
        /// </summary>
        public enum ArmSaveMode
        {
            /// <summary>
            /// Режим сохранения объекта - none
            /// </summary>
            None,
            /// <summary>
            /// Режим сохранения объекта - fetch
            /// </summary>
            Fetch,
            /// <summary>
            /// Режим сохранения объекта - merge
            /// </summary>
            Merge
        }
        /// <summary>
        /// Функция сохранения объекта в одном из регимов сохранения
        /// </summary>
        /// <param name="baseObject">Сохраняемый объект</param>
        /// <param name="mode">Режим сохранения</param>
        public static void ArmSave(BaseObject baseObject, ArmSaveMode mode = ArmSaveMode.Merge)
        {
            // Each mode runs an interactive save process on baseObject and differs only in how the
            // in-memory object is refreshed afterwards. The default is Merge.
            switch (mode)
            {
                case ArmSaveMode.None:
                    // None saves and leaves baseObject exactly as it was in memory.
                    PriteTra.Processes.InteractiveSaveProcess.Create(baseObject).Run();
                    break;
                case ArmSaveMode.Fetch:
                    VCLib.Common.Process process1 = PriteTra.Processes.InteractiveSaveProcess.Create(baseObject);
                    // Fetch does not ask the process for the saved object. Instead it reloads
                    // baseObject with Fetch(true) after the save.
                    process1.NeedReturnObject = false;
                    process1.Run();
                    baseObject.Fetch(true);
                    break;
                case ArmSaveMode.Merge:
                    VCLib.Common.Process process2 = PriteTra.Processes.InteractiveSaveProcess.Create(baseObject);
                    // Merge asks for the saved object back. The process result is keyed by the
                    // process Guid followed by a fixed suffix.
                    process2.NeedReturnObject = true;

                    BaseObject result = process2.Run()[process2.Guid.ToString() + "PROCESS_OBJECT_KEY"] as BaseObject;
                    // KeepExisting is passed so values already on baseObject are kept, and the
                    // returned object only adds to it.
                    baseObject.MergeFrom(result, PriteTra.Common.MergeOverwriteMode.KeepExisting);
                    break;
            }
        }
        /// <summary>
        /// Открытие архива для добавления диагноза в анамнез
        /// </summary>
        /// <param name="card">Анамнез</param>
        /// <param name="currentPost">Пост</param>
        /// <param name="schemaComponent">Компоннет схем</param>
        /// <returns>Код и диагноз</returns>
        public static VCLib.SDProcessing.Types.Tuple<string, string> AddDiagnosisFromAnamnesis(AMBULANCE_CARD card, AKUZ.Entities.POST currentPost, VCLib.ISchemaComponent schemaComponent)
        {
            // Returns null when card is null or when the user closes the archive without choosing
            // a record. Otherwise it returns a (code, diagnosis) pair whose parts may be empty
            // strings.
            if (card != null)
            {
                // The archive lists only AMBULANCE_CARD_RECORD entries, sorted by Mkb, and is set
                // to return the chosen object.
                var form = new PatientArxiveForm(new List<String>() { "AKUZ.AMBULANCE_CARD_RECORD" }, PatientArxiveForm.ArchiveSort.Mkb, false);
                form.SchemaComponent = schemaComponent;
                form.NeedReturnObject = true;
                // With a post, the form is initialised from the post and the card's patient is
                // assigned afterwards. Without one, it is initialised from the local LpuMain
                // together with the patient.
                if (currentPost != null)
                {
                    form.Init(currentPost);
                    form.Patient = card.Patient;
                }
                else
                {
                    form.Init(LocalConfiguration.LpuMain, card.Patient);
                }

                var record = PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true) as BaseObject; // Полученная запись
                var mkb = string.Empty;
                var diadnosis = string.Empty;
                if (record != null)
                {
                    // Any record inheriting from DIAGNOSIS gives its Mkb and Diagnosis first. Null
                    // attributes leave the empty-string defaults in place.
                    if (BaseObject.IsInheritedFrom(DIAGNOSIS._Entity, record.KernelId.Entity))
                    {
                        var diag = record as DIAGNOSIS;
                        diag.FetchAttributes.Add(DIAGNOSIS.siaMkb);
                        diag.FetchAttributes.Add(DIAGNOSIS.siaDiagnosis);
                        diag.Fetch();
                        if (!diag.Mkb.IsNull)
                        {
                            mkb = diag.Mkb.Value;
                        }
                        if (!diag.Diagnosis.IsNull)
                        {
                            diadnosis = diag.Diagnosis.Value;
                        }
                    }
                    // A MEDICAL_EXAMINATION record overwrites any values taken above, and its
                    // fetch attributes are replaced rather than extended.
                    var examination = record as MEDICAL_EXAMINATION;
                    if (examination != null)
                    {
                        examination.FetchAttributes = new PathsCollection();
                        examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
                        examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaDiagnosis);
                        examination.Fetch();
                        if (!examination.Mkb.IsNull)
                        {
                            mkb = examination.Mkb.Value;
                        }
                        if (!examination.Diagnosis.IsNull)
                        {
                            diadnosis = examination.Diagnosis.Value;
                        }
                    }
                    else
                    {
                        // A DIAGNOSTICS_RESULTS record is checked only when the record is not a
                        // MEDICAL_EXAMINATION.
                        DIAGNOSTICS_RESULTS diagnostics = record as DIAGNOSTICS_RESULTS;
                        if (diagnostics != null)
                        {
                            diagnostics.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaMkb);
                            diagnostics.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaDiagnosis);
                            diagnostics.Fetch();
                            if (!diagnostics.Mkb.IsNull)
                            {
                                mkb = diagnostics.Mkb.Value;
                            }
                            if (!diagnostics.Diagnosis.IsNull)
                            {
                                diadnosis = diagnostics.Diagnosis.Value;
                            }
                        }
                    }
                    // A record of none of these types still yields a pair of two empty strings,
                    // not null.
                    return new VCLib.SDProcessing.Types.Tuple<string, string>(mkb, diadnosis);
                }
            }
            return null;
        }
    }
}
