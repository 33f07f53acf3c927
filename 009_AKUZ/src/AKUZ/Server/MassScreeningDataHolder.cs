/*
 * Turns DICOM file bytes into a mass-screening DTO and hands out a cached set of default base
 * objects, each as a named process of a holder component. Initialize must run first: it stores the
 * enum holder's component info, which the lazy _enumHolder property reads later. OnLoad then
 * builds the default objects from two single-row queries and one enum lookup, before the base load
 * runs. Prepare picks the work by process name, writes the result into the process output, and
 * then passes control to the base class. Any failure is logged in full and rethrown with a
 * flattened chain of messages.
 */
using AKUZ.Entities;
using FellowOakDicom;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Parsing;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.IO;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Adds two processes to the base holder: one parses a DICOM file, the other returns the cached
    /// default objects.
    /// </summary>
    public class MassScreeningDataHolder : HolderBase
    {
        /// <summary>
        /// Уникальный ключ
        /// </summary>
        public static new readonly ComponentKey Key = new ComponentKey("AKUZ", "MassScreeningDataHolder");

        private ComponentInfo _enumHolderComponentInfo;
        /// <summary>
        /// Stays null unless all three source objects were found in SetDefaultBOArray.
        /// </summary>
        private BaseObject[] _defaultBOForPrgDiagnostics;
        /// <summary>
        /// Shared by every parse call, so stream buffers can be pooled and reused.
        /// </summary>
        private readonly RecyclableMemoryStreamManager _memoryStreamManager = new RecyclableMemoryStreamManager();

        /// <summary>
        /// Resolved on each access. It throws if Initialize has not yet set the component info.
        /// </summary>
        private EnumHolder _enumHolder => _enumHolderComponentInfo.Get<EnumHolder>();

        /// <summary>
        /// Инициализация компонента
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Only the component info is kept here; the holder itself is fetched when first used.
            _enumHolderComponentInfo = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        /// <summary>
        /// Загрузка.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            SetDefaultBOArray();
            base.OnLoad(data);
        }

        /// <summary>
        /// Получение ключей обрабатываемых процессов
        /// </summary>
        /// <returns></returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            // These names must match the case labels in Prepare exactly, or the process is never
            // handled there.
            processKeys.Add(new ProcessKey("MSDP.PardeDicomFile"));
            processKeys.Add(new ProcessKey("MSDP.GetDefaultBaseObjects"));
            return processKeys;
        }

        /// <summary>
        /// Выполнение процесса.
        /// </summary>
        /// <param name="process">Процесс.</param>
        /// <param name="processOutput">Возвращаемые значения.</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            try
            {
                switch (process.Name)
                {
                    case "MSDP.PardeDicomFile":
                        {
                            // The DICOM process accepts only a raw byte array; any other object
                            // type fails before parsing starts.
                            if (!(process.Object is byte[] fileData))
                                throw new System.ArgumentException($@"Процесс {"MSDP.PardeDicomFile"} должен содержать обьект типа {typeof(byte[])}, а не {process.Object.GetType()}");

                            MassScreeningFileDto dto = GetDtoFromFileData(fileData);

                            processOutput[process] = dto;
                            break;
                        }
                    case "MSDP.GetDefaultBaseObjects":
                        {
                            // This is the case when the contingent, the risk group or the enum was
                            // missing at load time.
                            if (_defaultBOForPrgDiagnostics is null)
                                throw new System.NullReferenceException($@"Не установлены базовые обьекты для заполнения PRG_DIAGNOSTICS");

                            processOutput[process] = _defaultBOForPrgDiagnostics;

                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                // The log keeps the full exception with its stack trace. The rethrown exception
                // keeps only the joined messages, for example "outer|inner".
                LogError($@"Ошибка при исполнении процесса {process.Name}. {ex}");
                throw new System.InvalidOperationException($@"Ошибка при исполнении процесса {process.Name}. {ex.GetMessages("|")}");
            }

            // Reached for every process name, unknown ones included, but only when no exception
            // was thrown above.
            base.Prepare(process, processOutput);
        }

        private void SetDefaultBOArray()
        {
            QueryProcessor queryProcessor = QueryProcessor.Create(null);

            PRG_CONTINGENT contingent = null;

            Query contingentQuery = new Query
            {
                EntityName = "AKUZ.PRG_CONTINGENT"
            };
            // The contingent is matched on a string code, while the risk group below is matched on
            // the integer 0.
            contingentQuery.Condition = new Criterion(PRG_CONTINGENT.siaCode, new ConstOperand("99999"));
            contingentQuery.Top = 1;

            QueryResult queryResult = queryProcessor.Run(contingentQuery);

            if (queryResult.Count == 0)
                LogError($@"Обьект PRG_CONTINGENT с Code = 99999 не найден");
            else
                contingent = queryResult[0] as PRG_CONTINGENT;

            PRG_RISK_GROUP_DICTIONARY riskGroup = null;

            Query riskGroupQuery = new Query { EntityName = $@"AKUZ.{nameof(PRG_RISK_GROUP_DICTIONARY)}" };
            riskGroupQuery.Condition = new Criterion(PRG_RISK_GROUP_DICTIONARY.siaCode, new ConstOperand(0));
            riskGroupQuery.Top = 1;

            queryResult = queryProcessor.Run(riskGroupQuery);

            if (queryResult.Count == 0)
                LogError($@"Обьект {nameof(PRG_RISK_GROUP_DICTIONARY)} с Code = {0} не найден");
            else
                riskGroup = queryResult[0] as PRG_RISK_GROUP_DICTIONARY;

            ENUMS enums = null;
            enums = _enumHolder[nameof(ENUMS.PrgDecision), 0, queryProcessor.Apartment];

            // All three objects must be present. If any lookup fails, only an error is logged and
            // the field keeps its previous value.
            if (!(contingent is null) && !(riskGroup is null) && !(enums is null))
                _defaultBOForPrgDiagnostics =
                    PELVETEC.Processes.MassScreeningDataProcesses.GetDefaultBaseObjectsForPrgDiagnosticsProcess.MapObjectsToBOArray(contingent, riskGroup, enums);
        }

        private MassScreeningFileDto GetDtoFromFileData(byte[] data)
        {
            // Parsing and mapping both finish inside the using block, so the pooled stream is
            // returned only after the DTO is built.
            using (MemoryStream stream = _memoryStreamManager.GetStream(data))
            {
                DicomFile file = DicomFile.Open(stream);
                return file.MapToMassScreeningFileDto();
            }
        }

        private static void LogError(string message) => TraceWrapper.WriteLine(message, nameof(MassScreeningDataHolder), LogLevel.Error);

    }

    public static class DicomFileExt
    {
        public static MassScreeningFileDto MapToMassScreeningFileDto(this DicomFile file)
        {
            MassScreeningFileDto massScreeningFileDto = new MassScreeningFileDto();

            DateTime date;
            // The date must be exactly yyyyMMdd: "19800215" becomes 15 February 1980. A missing or
            // malformed value leaves Birthdate unset.
            if (file.Dataset.TryGetString(DicomTag.PatientBirthDate, out string birthDate)
                && DateTime.TryParseExact(birthDate, "yyyyMMdd", null, DateTimeStyles.None, out date))
                massScreeningFileDto.Birthdate = date;

            // DICOM person names separate their parts with "^", so "A^B" becomes "A B".
            if (file.Dataset.TryGetString(DicomTag.PatientName, out string patientName))
                massScreeningFileDto.FIO = patientName.Replace("^", " ");

            if (file.Dataset.TryGetString(DicomTag.PatientSex, out string sex))
            {
                // Both Latin and Cyrillic letters, in either case, are accepted. Any other value
                // maps to None, and a missing tag leaves Sex at its default.
                switch (sex)
                {
                    case "M":
                    case "m":
                    case "М":
                    case "м":
                        massScreeningFileDto.Sex = MassScreeningFileDto.SexEnum.Male;
                        break;
                    case "F":
                    case "f":
                    case "Ж":
                    case "ж":
                        massScreeningFileDto.Sex = MassScreeningFileDto.SexEnum.Female;
                        break;
                    default:
                        massScreeningFileDto.Sex = MassScreeningFileDto.SexEnum.None;
                        break;
                }
            }

            if (file.Dataset.TryGetString(DicomTag.PatientAddress, out string address))
                massScreeningFileDto.Address = address;

            // The study date follows the same yyyyMMdd rule as the birth date and reuses the same
            // date variable.
            if (file.Dataset.TryGetString(DicomTag.StudyDate, out string studyDate)
                && DateTime.TryParseExact(studyDate, "yyyyMMdd", null, DateTimeStyles.None, out date))
                massScreeningFileDto.StudyDate = date;

            return massScreeningFileDto;
        }
    }
}
