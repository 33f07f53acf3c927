/*
 * Returns single records of reference books chosen by OID, version, column and value. Found
 * records are cached in innerHashtable as OID → version → column → value → record. OnStart reads
 * every non-deleted EHR_RUS_REF_BOOKS row that has an OID and a CurrVersion into two static maps.
 * RefBooksDict holds each OID's versions in ascending order, and CodeOidDict maps a book code to
 * its OID. GetEhrItem reads the cache under the reader lock. On a miss it queries through
 * QueryEhr, stores the record through CachingEhrRus under the writer lock, and returns a clone.
 */
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using EHR.Entities;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using System;

namespace EHR.Server
{
    /// <summary>
    /// Серверный кеширующий холдер записей справочников(EHR-справочников, HL7-справочников)
    /// </summary>
    public class GetEhrItemsHolder : CachedDataHolder<string, SortedList<Version, Dictionary<string, Dictionary<string, EHRDataObject>>>>
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "GetEhrItemsHolder");

        public GetEhrItemsHolder()
        {
            Description = "Серверный холдер получения записей справочников";
        }

        /// <summary>
        /// Static, so shared by all instances and replaced whole on each OnStart. Built only from
        /// rows whose version parsed.
        /// </summary>
        private static Dictionary<string, SortedList<Version, EHR_RUS_REF_BOOKS>> RefBooksDict;
        /// <summary>
        /// Book code to OID, where the first row read for a code wins.
        /// </summary>
        private static Dictionary<string, string> CodeOidDict;

        public override IList<ComponentKey> GetReferences()
        {
            var componentKeys = base.GetReferences();
            componentKeys.Add(ObjectDescriptionHolder.Key);
            componentKeys.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return componentKeys;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // The writer lock covers rebuilding both static maps.
            AcquireWriterLock();
            try
            {
                Query q = new Query("EHR.EHR_RUS_REF_BOOKS");
                q.ReturnAttributes.Add(Step.All);
                q.ReturnAttributes.Add(new Path(EHR_RUS_REF_BOOKS.sipEntities, ENTITIES.siaEntityID));
                Criteria c = new Criteria(ConditionType.LogicalAnd);
                c.Add(
                    new Criterion(
                        new Path(EHR_RUS_REF_BOOKS.siaOID),
                        new ConstOperand(null),
                        CriterionOperator.IsNot
                ));
                c.Add(
                    new Criterion(
                        new Path(EHR_RUS_REF_BOOKS.siaCurrVersion),
                        new ConstOperand(null),
                        CriterionOperator.IsNot
                ));
                c.Add(
                    new Criterion(
                        new Path(EHR_RUS_REF_BOOKS.siaDeleted),
                        new ConstOperand(false)
                ));
                q.Condition = c;
                var qr = q.Run();


                RefBooksDict = new Dictionary<string, SortedList<Version, EHR_RUS_REF_BOOKS>>(qr.Count);
                CodeOidDict = new Dictionary<string, string>(qr.Count);

                foreach (EHR_RUS_REF_BOOKS refBook in qr)
                {
                    // A repeated version of the same OID overwrites the earlier row. A version
                    // string that Version.TryParse rejects, such as "1" (at least major.minor is
                    // needed), is traced and skipped. For a new OID that leaves no entry at all.
                    if (RefBooksDict.TryGetValue(refBook.OID.Value, out SortedList<Version, EHR_RUS_REF_BOOKS> versions))
                    {
                        if (Version.TryParse(refBook.CurrVersion.Value, out Version v))
                            versions[v] = refBook;
                        else TraceWrapper.WriteLine($"Ошибка парсинга версии на справочнике {refBook.EhrRusRefBooksID.Value} версии {refBook.CurrVersion.Value}!");
                    }
                    else
                    {
                        var versions1 = new SortedList<Version, EHR_RUS_REF_BOOKS>();
                        if (Version.TryParse(refBook.CurrVersion.Value, out Version v))
                        {
                            versions1.Add(v, refBook);
                            RefBooksDict.Add(refBook.OID.Value, versions1);
                        }
                        else TraceWrapper.WriteLine($"Ошибка парсинга версии на справочнике {refBook.EhrRusRefBooksID.Value} версии {refBook.CurrVersion.Value}!");
                    }

                    // This runs even when the version failed to parse, so a code can point to an
                    // OID that RefBooksDict lacks.
                    if (!CodeOidDict.TryGetValue(refBook.Code.Value, out string ignore))
                    {
                        CodeOidDict.Add(refBook.Code.Value, refBook.OID.Value);
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the error is traced and rethrown so the holder does not start.
                TraceWrapper.WriteLine("Ошибка старта холдера GetEhrItemsHolder! " + e.Message);
                throw;
            }
            finally
            {
                ReleaseWriterLock();
            }
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("GetEhrItemProcess"));
            list.Add(new ProcessKey("GetEhrForClientProcess"));
            list.Add(new ProcessKey("GetLatestDownloadedVersionDictionaryProcess"));
            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetEhrItemProcess":
                case "GetEhrForClientProcess":
                    GetEhrItem(processOutput, process);
                    break;
                case "GetLatestDownloadedVersionDictionaryProcess":
                    GetLatestDownloadedVersionDictionaryByCode(process, processOutput);
                    break;
            }
        }


        /// <summary>
        /// Throws unless RefBooksDict holds this OID at exactly this version. The entity name comes
        /// from the book's entity ID. The query takes the first row in that book whose column
        /// equals value and throws when there is none. Before returning, the loaded book is merged
        /// into the row's EhrRusRefBooks attribute.
        /// </summary>
        private EHRDataObject QueryEhr(string oid, Version version2, string column, string value)
        {

            EHR_RUS_REF_BOOKS refBook = null;
            if (RefBooksDict.TryGetValue(oid, out SortedList<Version, EHR_RUS_REF_BOOKS> val))
            {
                if (!val.TryGetValue(version2, out refBook))
                    throw new Exception($"Не скачана версия {version2} справочника {oid}");
            }
            else throw new Exception($"Не скачана версия {version2} справочника {oid}");
            Query q = new Query(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(refBook.Entities.EntityID.Value).Name);
            q.ReturnAttributes.Add(Step.All);
            q.Condition = new Criteria(ConditionType.LogicalAnd)
                        {
                            new Criterion(new Path(new StepString("EhrRusRefBooks")), new BaseObjectOperand(refBook)),
                            new Criterion(new StepString(column), new ConstOperand(value))
                        };
            q.Top = 1;
            var qr = q.Run();

            if (qr.Count == 0)
            {
                throw new Exception("В справочнике " + refBook.OID.Value + " версии " + refBook.CurrVersion.Value + " нет записи с полем " + column + " и значением " + value);
            }
            else
            {
                EHRDataObject qrItem = qr[0] as EHRDataObject;
                ((EHR_RUS_REF_BOOKS)qrItem.GetAttribute(new StepString("EhrRusRefBooks"))).MergeFrom(refBook);
                return qrItem;
            }
        }
        /// <summary>
        /// Creates any missing level of the nested map. For an existing value the record is
        /// overwritten. Errors are traced and swallowed, so the caller still returns its record
        /// uncached.
        /// </summary>
        private void CachingEhrRus(string oid, Version version2, string column, string value, EHRDataObject cachedEhr)
        {
            AcquireWriterLock();
            try
            {
                if (innerHashtable.TryGetValue(oid, out SortedList<Version, Dictionary<string, Dictionary<string, EHRDataObject>>> @sort))
                {
                    if (innerHashtable[oid].TryGetValue(version2, out var versionDict))
                    {
                        if (innerHashtable[oid][version2].TryGetValue(column, out var columnDict))
                        {
                            innerHashtable[oid][version2][column][value] = cachedEhr;
                        }
                        else
                        {
                            innerHashtable[oid][version2].Add(column, new Dictionary<string, EHRDataObject>());
                            innerHashtable[oid][version2][column].Add(value, cachedEhr);
                        }
                    }
                    else
                    {
                        innerHashtable[oid].Add(version2, new Dictionary<string, Dictionary<string, EHRDataObject>>());
                        innerHashtable[oid][version2].Add(column, new Dictionary<string, EHRDataObject>());
                        innerHashtable[oid][version2][column].Add(value, cachedEhr);
                    }
                }
                else
                {
                    innerHashtable.Add(oid, new SortedList<Version, Dictionary<string, Dictionary<string, EHRDataObject>>>());
                    innerHashtable[oid].Add(version2, new Dictionary<string, Dictionary<string, EHRDataObject>>());
                    innerHashtable[oid][version2].Add(column, new Dictionary<string, EHRDataObject>());
                    innerHashtable[oid][version2][column].Add(value, cachedEhr);
                }
            }
            catch (Exception)
            {
                TraceWrapper.WriteLine("Ошибка кеширования справочника!");
            }
            finally
            {
                ReleaseWriterLock();
            }
        }
        /// <summary>
        /// Example: OID "X", CurrVersion "2.1", Column "CodeEHR", Value "5" look up
        /// innerHashtable["X"][2.1]["CodeEHR"]["5"]. Without CurrVersion the highest loaded version
        /// of the OID is used, and an unknown OID then throws.
        /// </summary>
        private void GetEhrItem(ProcessOutput processOutput, Process process)
        {
            EHRDataObject resItem = null;
            string oid = process.GetParameterValue("OID") as string;
            string currVersion = process.GetParameterValue("CurrVersion") as string;
            string value = process.GetParameterValue("Value") as string;
            string column = process.GetParameterValue("Column") as string;

            Version vers = null;
            if(currVersion != null)
            {
                // A version string that does not parse throws, even when a record with that text
                // might exist.
                if (!Version.TryParse(currVersion, out vers)) throw new Exception($"Некорректно передана версия в шаблоне!");
            }
            else
            {
                vers = GetLatestDownloadedVersionDictionaryByOid(oid);
            }
            
            // This read takes the reader lock, which the writers of the nested dictionaries exclude.
            AcquireReaderLock();
            try
            {
                if (innerHashtable.TryGetValue(oid, out SortedList<Version, Dictionary<string, Dictionary<string, EHRDataObject>>> oidDict)
                && oidDict.TryGetValue(vers, out Dictionary<string, Dictionary<string, EHRDataObject>> versDict)
                && versDict.TryGetValue(column, out Dictionary<string, EHRDataObject> colDict)
                && colDict.TryGetValue(value, out EHRDataObject cachedEhr))
                {
                    resItem = cachedEhr;
                }
            }
            finally
            {
                ReleaseReaderLock();
            }

            // Two threads that miss at the same time may both query. The second write to the cache
            // overwrites the first.
            if (resItem == null)
            {
                using (ApartmentContext current = new ApartmentContext(false))
                {
                    resItem = QueryEhr(oid, vers, column, value);
                    CachingEhrRus(oid, vers, column, value, resItem);
                }
            }
            // Callers get a clone, never the cached instance itself.
            processOutput[process] = resItem.Clone();
        }

        private void GetLatestDownloadedVersionDictionaryByCode(Process process, ProcessOutput processOutput)
        {
            var entity = process.GetParameterValue<string>("EhrEntity");
            // Example: "EHR_RUS_ABC" splits into three parts and yields the code "ABC". Any other
            // number of parts gives a null version.
            var expectedSplittedParts = entity.Split('_');
            Version version = null;
            if (expectedSplittedParts.Length == 3)
            {
                var code = expectedSplittedParts[2];
                if (CodeOidDict.TryGetValue(code, out var oid))
                {
                    version = GetLatestDownloadedVersionDictionaryByOid(oid, true);
                }
            }
            // Null when the name does not split into three parts, the code is unknown, or its OID
            // has no parsed version.
            processOutput[process] = version?.ToString();
        }

        private Version GetLatestDownloadedVersionDictionaryByOid(string oid, bool skipException = false)
        {
            if (RefBooksDict.TryGetValue(oid, out var versions))
            {
                // SortedList keeps keys ascending and Version compares numerically, so between 1.2
                // and 1.10 the result is 1.10. Each stored list holds at least one version.
                return versions.Keys[versions.Count - 1];
            }
            if (!skipException)
            {
                throw new Exception($"Не скачан справочник с OID {oid}");
            }
            return null;
        }
    }
}
