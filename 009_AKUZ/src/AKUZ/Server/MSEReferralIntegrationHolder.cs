/*
 * Keeps in-memory lookup tables and a document-locking table for CDA referral editing, and answers
 * named processes from them through Prepare. OnStart loads three small reference dictionaries by
 * query and builds a code-to-research index from the latest downloaded version of one
 * nomenclature. It then starts a background thread that drops stale locks. Prepare serves those
 * tables and lets callers take, refresh and release a lock on a document Guid. OnStop empties
 * every static cache, so each start rebuilds them from the database.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Tools;
using VCLib.Smev;
using VCLib.Server;

namespace AKUZ.Server
{
    internal class MSEReferralIntegrationHolder : HolderBase
    {
        /// <summary>
        /// Registration key under which this holder is known to other components.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "MSEReferralIntegrationHolder");

        private MSEUnblockingDocumentThread mseUnblockingDocumentThread;

        /// <summary>
        /// These three static caches are keyed by IdEHR and shared by all instances; OnStart fills
        /// them and OnStop clears them, and the loaders skip keys already present.
        /// </summary>
        private static Dictionary<int, EHR.Entities.EHR_RUS_672CB5S1Q8> vitalParamTypes = new Dictionary<int, EHR.Entities.EHR_RUS_672CB5S1Q8>();
        private static Dictionary<int, EHR.Entities.EHR_RUS_CTZ557> citizenships = new Dictionary<int, EHR.Entities.EHR_RUS_CTZ557>();
        private static Dictionary<int, EHR.Entities.EHR_RUS_6NN7A2B4RT> locationType = new Dictionary<int, EHR.Entities.EHR_RUS_6NN7A2B4RT>();

        /// <summary>
        /// Maps a document Guid to the user holding it and the time of the last refresh. Request
        /// threads in Prepare and the background thread both change it, hence the concurrent
        /// dictionary.
        /// </summary>
        private static ConcurrentDictionary<Guid, BlockingData> lockedDocuments = new ConcurrentDictionary<Guid, BlockingData>();

        /// <summary>
        /// Key is one trimmed piece of a CATEGORY_ICD10 value (a single code or a range such as
        /// "B15-B19"); value is the list of EhrRusID values of nomenclature rows that carry that
        /// piece.
        /// </summary>
        private static Dictionary<string, List<object>> researchesByMkb = new Dictionary<string, List<object>>();

        public MSEReferralIntegrationHolder()
        {
            Description = "Холдер работы с направлениями на МСЭ в формате CDA";
        }

        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> refs = base.GetReferences();
            refs.Add(ObjectDescriptionHolder.Key);
            refs.Add(ParametersHolder.Key);
            refs.Add(EHR.Server.GetEhrItemsHolder.Key);
            return refs;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("CdaMseReferralGetVitalParamTypesProcessName", null));
            processKeys.Add(new ProcessKey("CdaMseReferralGetLocationTypesProcessName", null));
            processKeys.Add(new ProcessKey("CdaMseReferralGetCitizenshipProcess", null));
            processKeys.Add(new ProcessKey("CdaMseReferralGetUserBlockingDocumentProcessName", null));
            processKeys.Add(new ProcessKey("CdaMseReferralDocumentUnlockingProcessName", null));
            processKeys.Add(new ProcessKey("CdaMseReferralUpdateTimeLifeProcessName", null));
            processKeys.Add(new ProcessKey("CdaMseReferralGetResearchesByMkbProcess", null));
            return processKeys;
        }

        /// <summary>
        /// Reads mseUnblockingDocumentThread.ThreadName, so this relies on OnStart having already
        /// created the thread.
        /// </summary>
        public override Dictionary<string, PriteTra.Threading.SafeLoopThread> GetThreads()
        {
            Dictionary<string, PriteTra.Threading.SafeLoopThread> thr = base.GetThreads();
            thr.Add(mseUnblockingDocumentThread.ThreadName, mseUnblockingDocumentThread);
            return thr;
        }

        protected override void OnStart(System.Collections.Generic.Dictionary<string, object> data)
        {
            base.OnStart(data);
            mseUnblockingDocumentThread = new MSEUnblockingDocumentThread();

            // The reference caches are loaded before the thread starts; the research index is
            // built last, after the thread is running.
            GetVitalParamTypes();
            GetCitizenship();
            GetLocationType();

            mseUnblockingDocumentThread.Start();

            FetchResearches();
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Clearing the caches matters for a restart: FetchResearches appends to existing
            // lists, so without Clear the same IDs would be added a second time.
            mseUnblockingDocumentThread = null;
            researchesByMkb.Clear();
            vitalParamTypes.Clear();
            citizenships.Clear();
            locationType.Clear();
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string strProcessName = process.Name;

            switch (strProcessName)
            {
                // The cached dictionary object itself is assigned to the output, not a new
                // collection.
                case "CdaMseReferralGetVitalParamTypesProcessName":
                    processOutput[process] = vitalParamTypes;
                    break;
                case "CdaMseReferralGetCitizenshipProcess":
                    processOutput[process] = citizenships;
                    break;
                case "CdaMseReferralGetLocationTypesProcessName":
                    processOutput[process] = locationType;
                    break;
                // Acquires or inspects a lock. If another entry exists, its holder's name is
                // returned, even when that holder is the current user. If the entry is absent, the
                // current user takes the lock and no output is set, so an empty output means "you
                // now hold it".
                case "CdaMseReferralGetUserBlockingDocumentProcessName":
                    Guid docIDForGetUserBlockingDocument = (Guid)process.Object;
                    BlockingData blockingData;
                    if (lockedDocuments.TryGetValue(docIDForGetUserBlockingDocument, out blockingData))
                    {
                        processOutput[process] = blockingData.UserName;
                    }
                    else
                    {
                        blockingData = new BlockingData
                        {
                            UserName = AKUZ.Entities.LocalConfiguration.CurrentUser.DisplayName,
                            Datetime = AKUZ.Entities.LocalConfiguration.GetDateTime()
                        };
                        // TryAdd fails only if another request inserted the same Guid in the
                        // meantime; the winner is then read back and its name returned, as in the
                        // first branch.
                        if (!lockedDocuments.TryAdd(docIDForGetUserBlockingDocument, blockingData)
                            && lockedDocuments.TryGetValue(docIDForGetUserBlockingDocument, out blockingData))
                        {
                            processOutput[process] = blockingData.UserName;
                        }
                    }
                    break;
                case "CdaMseReferralUpdateTimeLifeProcessName":
                    Guid docIDForUpdateTimeLife = (Guid)process.Object;
                    BlockingData blockingDataForUpdate;
                    if (lockedDocuments.TryGetValue(docIDForUpdateTimeLife, out blockingDataForUpdate))
                    {
                        BlockingData refreshedData = blockingDataForUpdate;
                        refreshedData.Datetime = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        // TryUpdate replaces the entry only if it still equals the copy that was
                        // read; if the entry was removed or changed meanwhile, the refresh is
                        // dropped without error.
                        lockedDocuments.TryUpdate(docIDForUpdateTimeLife, refreshedData, blockingDataForUpdate);
                    }
                    break;
                case "CdaMseReferralDocumentUnlockingProcessName":
                    Guid docID = (Guid)process.Object;
                    BlockingData removeValue;
                    // Removing a Guid that is not locked is a no-op.
                    lockedDocuments.TryRemove(docID, out removeValue);
                    break;
                case "CdaMseReferralGetResearchesByMkbProcess":
                    var mkbList = process.GetParameterValue("MkbList") as List<string>;
                    // With a missing or empty MkbList no output is set; otherwise the output may
                    // still be null when no index key matches.
                    if (mkbList != null && mkbList.Count > 0)
                        processOutput[process] = GetResearchesLexemListByMkb(mkbList);
                    break;
                default:
                    base.Prepare(process, processOutput);
                    break;
            }
        }

        private void GetVitalParamTypes()
        {
            // Reads only IdEHR and NameEHR, restricted to rows whose IdEHR is in a one-element
            // list containing 10.
            Query query = new Query("EHR.EHR_RUS_672CB5S1Q8");
            query.ReturnAttributes = new PathsCollection
            {
                EHR.Entities.EHR_RUS_672CB5S1Q8.siaIdEHR,
                EHR.Entities.EHR_RUS_672CB5S1Q8.siaNameEHR
            };
            LexemList values = new LexemList();
            values.Add(new ConstOperand(10));

            query.Condition = new Criterion(EHR.Entities.EHR_RUS_672CB5S1Q8.siaIdEHR, values, CriterionOperator.In);
            foreach (EHR.Entities.EHR_RUS_672CB5S1Q8 vitalParamType in query.Run())
            {
                // Rows with a null IdEHR are skipped, and for a duplicate IdEHR the first row read
                // wins.
                if (!vitalParamType.IdEHR.IsNull && !vitalParamTypes.ContainsKey(vitalParamType.IdEHR.Value))
                {
                    vitalParamTypes.Add(vitalParamType.IdEHR.Value, vitalParamType);
                }
            }

        }

        private void GetCitizenship()
        {
            Query query = new Query("EHR.EHR_RUS_CTZ557");
            query.ReturnAttributes = new PathsCollection
            {
                EHR.Entities.EHR_RUS_CTZ557.siaIdEHR,
                EHR.Entities.EHR_RUS_CTZ557.siaNAME_F_088_u
            };

            // Unlike the In filter above, this is a plain equality on IdEHR, so at most the rows
            // with that one ID are cached.
            query.Condition = new Criterion(EHR.Entities.EHR_RUS_CTZ557.siaIdEHR, new ConstOperand(1));
            foreach (EHR.Entities.EHR_RUS_CTZ557 citizenship in query.Run())
            {
                if (!citizenship.IdEHR.IsNull && !citizenships.ContainsKey(citizenship.IdEHR.Value))
                {
                    citizenships.Add(citizenship.IdEHR.Value, citizenship);
                }
            }
        }

        private void GetLocationType()
        {
            Query query = new Query("EHR.EHR_RUS_6NN7A2B4RT");
            query.ReturnAttributes = new PathsCollection
            {
                EHR.Entities.EHR_RUS_6NN7A2B4RT.siaIdEHR,
                EHR.Entities.EHR_RUS_6NN7A2B4RT.siaNameEHR
            };

            // Same pattern as GetCitizenship, filtering on IdEHR equal to 5.
            query.Condition = new Criterion(EHR.Entities.EHR_RUS_6NN7A2B4RT.siaIdEHR, new ConstOperand(5));
            foreach (EHR.Entities.EHR_RUS_6NN7A2B4RT locationTypeItem in query.Run())
            {
                if (!locationTypeItem.IdEHR.IsNull && !locationType.ContainsKey(locationTypeItem.IdEHR.Value))
                {
                    locationType.Add(locationTypeItem.IdEHR.Value, locationTypeItem);
                }
            }
        }

        private void FetchResearches()
        {
            // Only rows whose reference book's current version matches this latest downloaded
            // version are indexed.
            var latestVersionNomenclature = EHR.Entities.Processes.GetLatestDownloadedVersionDictionaryProcess
                    .Run("EHR.EHR_RUS_NPIJ31VJU7");

            Query query = new Query("EHR.EHR_RUS_NPIJ31VJU7");
            query.ReturnAttributes = new PathsCollection
            {
                EHR.Entities.EHR_RUS_NPIJ31VJU7.siaCATEGORY_ICD10
            };

            query.Condition = new Criterion(
                new Path(EHR.Entities.EHR_RUS_NPIJ31VJU7.sipEhrRusRefBooks, EHR.Entities.EHR_RUS_REF_BOOKS.siaCurrVersion),
                new ConstOperand(latestVersionNomenclature));

            var nomenclatures = query.Run();
            // With no rows, the index stays empty and an error is logged; every later MkbList
            // lookup then yields null.
            if (nomenclatures.Count > 0)
            {
                foreach (EHR.Entities.EHR_RUS_NPIJ31VJU7 nomenclature in nomenclatures)
                {
                    if (nomenclature.CATEGORY_ICD10.IsEmpty)
                        continue;

                    // Example: "A00-A09; B15" splits into "A00-A09" and " B15", which Trim turns
                    // into keys "A00-A09" and "B15", each getting this row's EhrRusID.
                    var mkbRangeList = nomenclature.CATEGORY_ICD10.Value.Split(';');
                    foreach (var mkbRange in mkbRangeList)
                    {
                        var preparedMkb = mkbRange.Trim();
                        if (researchesByMkb.TryGetValue(preparedMkb, out var researches))
                        {
                            // If one row repeats a piece, its ID is added to that key's list
                            // twice.
                            researches.Add(nomenclature.EhrRusID.Value);
                        }
                        else
                        {
                            researchesByMkb.Add(preparedMkb, new List<object> { nomenclature.EhrRusID.Value });
                        }
                    }
                }
            }
            else
            {
                TraceWrapper.WriteLine("Не удалось закэшировать справочник \"Медицинские обследования для медико-социальной экспертизы\", подбор необходимых обследований будет работать некорректно.", "MSEReferralIntegrationHolder", VCLib.Common.Logging.LogLevel.Error);
            }
        }

        /// <summary>
        /// Walks every index key and collects the IDs of all keys that IsInRange accepts. The list
        /// is created only on the first match, so no match returns null. IDs from overlapping keys
        /// may appear more than once.
        /// </summary>
        private LexemList GetResearchesLexemListByMkb(List<string> mkbList)
        {
            LexemList researchesLexemByMkb = null;
            foreach (var researchesMkb in researchesByMkb)
            {
                if (IsInRange(mkbList, researchesMkb.Key))
                {
                    if (researchesLexemByMkb == null)
                        researchesLexemByMkb = new LexemList();

                    foreach (var researchId in researchesMkb.Value)
                    {
                        researchesLexemByMkb.Add(new ConstOperand(researchId));
                    }
                }
            }
            return researchesLexemByMkb;
        }

        /// <summary>
        /// True if any code in mkbList equals mkbRange exactly or falls within it. A
        /// three-character code is widened to a range: "A00" becomes "A00-A00.9", so "A00.1"
        /// matches it.
        /// </summary>
        private bool IsInRange(List<string> mkbList, string mkbRange)
        {
            foreach (string mkb in mkbList)
            {
                if (mkb == mkbRange)
                    return true;
                // The widened value is written back into mkbRange, so from the second code on, the
                // exact-equality test compares against "A00-A00.9" rather than "A00".
                if (mkbRange.Length == 3)
                    mkbRange = mkbRange + "-" + mkbRange + ".9";
                if (mkbRange.Contains("-"))
                {
                    var rangeParts = mkbRange.Split('-');
                    string start = rangeParts[0];
                    string end = rangeParts[1];
                    // A three-character end is extended with ".9" so subcodes count: for "B15-B19"
                    // the end becomes "B19.9", and "B17.2" lies between "B15" and "B19.9".
                    if (end.Length == 3)
                        end = end + ".9";
                    // Ordinal, case-insensitive string order, not numeric order: "b16" is accepted
                    // for "B15-B19" because case is ignored.
                    if (String.Compare(mkb, start, StringComparison.OrdinalIgnoreCase) >= 0 && String.Compare(mkb, end, StringComparison.OrdinalIgnoreCase) <= 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Value type: a copy read from lockedDocuments must be written back to take effect, which
        /// is why the refresh step calls TryUpdate.
        /// </summary>
        private struct BlockingData
        {
            public string UserName;
            public DateTime Datetime;
        }

        private class MSEUnblockingDocumentThread : PriteTra.Threading.SafeLoopThread
        {
            public MSEUnblockingDocumentThread() : base("MSEUnblockingDocumentThread") { }

            /// <summary>
            /// Runs every two minutes and releases every lock whose last refresh is more than two
            /// minutes old, as measured by U.GetDateTimeDiff.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                timeout = TimeSpan.FromMinutes(2);
                try
                {
                    // Пробегаемся по всем заблокированным документам
                    List<Guid> removeKeys = new List<Guid>();
                    // Enumerating a ConcurrentDictionary while Prepare writes to it does not
                    // throw. Keys are gathered first and removed afterwards, in a separate pass.
                    foreach (var item in lockedDocuments)
                    {
                        // Если страница документа не менялась в течение 2 минут, то снимаем блокировку
                        if (U.GetDateTimeDiff(DatePartEnum.Minute, item.Value.Datetime, AKUZ.Entities.LocalConfiguration.GetDateTime()) > 2)
                        {
                            removeKeys.Add(item.Key);
                        }
                    }
                    foreach (var removeKey in removeKeys)
                    {
                        BlockingData removeValue;
                        lockedDocuments.TryRemove(removeKey, out removeValue);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the method still returns true, the same value as
                    // a normal pass.
                    TraceWrapper.WriteLine(ex.ToString(), "MSEUnblockingDocumentThread", VCLib.Common.Logging.LogLevel.Error);
                }
                return true;
            }
        }
    }
}
