/*
 * Caches, per ICM code, the IDs of the medical services whose linked ICM service carries that
 * code, and turns lists of codes into MEDICAL_SERVICE objects. ServicesByCodes first reads cached
 * codes under a reader lock through collectServiceIds. It then runs the LoadIcmsServicesProcess
 * for any codes that are missing. Prepare handles that process by querying MEDICAL_SERVICE rows
 * and grouping their IDs by code. The loaded IDs are stored under the writer lock, and codes that
 * matched nothing are recorded with an empty list.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    public class IcmMedicalServiceHolder : CachedDataHolder<string, List<Guid>>
    {
        #region Constants

        public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "IcmMedicalServiceHolder");
        /// <summary>
        /// Process name that ties the process started in ServicesByCodes to its handling in Prepare
        /// and to the key registered in GetProcessKeys.
        /// </summary>
        const string LoadIcmsServicesProcess = "LoadIcmsServicesProcessName";
        public const string ICMSCodeSystem = "icms";

        #endregion

        #region Constructors

        public IcmMedicalServiceHolder() : 
            base()
        {
            Description = "Холдер связи услуг с кодами ICM";
        }

        #endregion

        #region ICachedDataHolder Members

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            // On the client, the base keys are returned unchanged, so the load process is
            // registered only on the server side.
            if (CI.Provider.IsServerSide)
                result.Add(new ProcessKey(LoadIcmsServicesProcess, null));
            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == LoadIcmsServicesProcess)
            {
                // The process object is the list of codes missing from the cache, as built by
                // ServicesByCodes.
                List<string> icms = (List<string>)process.Object;

                // Filters MEDICAL_SERVICE by the code of its linked ICM service against the
                // requested codes. The selected columns below are the service ID (index 0) and
                // that code (index 1), which the loop reads back by position.
                QueryValue qv = new QueryValue("AKUZ.MEDICAL_SERVICE", 
                    new Criterion(
                        new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode),
                        icms,
                        CriterionOperator.Equal));
                LexemList values = new LexemList();
                values.Add(MEDICAL_SERVICE.siaMedicalServiceID);
                values.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
                qv.Value = values;

                QueryValueResult result = qv.Run();

                // If no rows match, no output is set, and ServicesByCodes falls back to an empty
                // dictionary when the result is null.
                if (result.Count > 0)
                {
                    Dictionary<string, List<Guid>> dResult = new Dictionary<string, List<Guid>>();
                    for (int i = 0; i < result.Count; i++)
                    {
                        Guid msid = (Guid)result[i, 0];
                        string icm = (string)result[i, 1];
                        List<Guid> lst;
                        // Groups the IDs by code, e.g. rows (A,"X1"), (B,"X1"), (C,"X2") give
                        // {"X1":[A,B], "X2":[C]}.
                        if (!dResult.TryGetValue(icm, out lst))
                        {
                            lst = new List<Guid>();
                            dResult.Add(icm, lst);
                        }
                        lst.Add(msid);
                    }
                    processOutput[process] = dResult;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns null for null or empty codes, a null apartment, or when no IDs are found. With
        /// fromApartmentOnly set, only services already present in the apartment are returned;
        /// otherwise each one is obtained through GetInstance. A code repeated in icms adds its IDs
        /// more than once.
        /// </summary>
        public List<MEDICAL_SERVICE> ServicesByCodes(List<string> icms, Apartment apartment, bool fromApartmentOnly)
        {
            if (icms == null || icms.Count == 0 || apartment == null)
                return null;

            List<Guid> ids;
            List<string> askIcms;
            ids = collectServiceIds(icms, out askIcms);
            if (askIcms.Count > 0)
            {
                Process p = new Process(LoadIcmsServicesProcess, askIcms);
                Dictionary<string, List<Guid>> serviceIds = (Dictionary<string, List<Guid>>)p.Run()[p] 
                    ?? new Dictionary<string, List<Guid>>();
                // The query runs before the writer lock is taken, so the lock is held only while
                // the cache entries are written.
                AcquireWriterLock();
                try
                {
                    foreach (string code in askIcms)
                    {
                        List<Guid> msids;
                        if (serviceIds.TryGetValue(code, out msids))
                        {
                            innerHashtable[code] = msids;
                            ids.AddRange(msids);
                        }
                        else
                        {
                            // Stores an empty list for a code with no services, so the code is
                            // recorded as loaded.
                            innerHashtable[code] = new List<Guid>();
                        }
                    }
                }
                finally
                {
                    ReleaseWriterLock();
                }
            }

            if (ids.Count == 0)
                return null;

            List<MEDICAL_SERVICE> result = new List<MEDICAL_SERVICE>();

            foreach (Guid msid in ids)
            {
                if (fromApartmentOnly)
                {
                    MEDICAL_SERVICE ms = 
                        apartment["AKUZ.MEDICAL_SERVICE", msid] as MEDICAL_SERVICE;
                    if (ms != null)
                        result.Add(ms);
                }
                else
                    result.Add((MEDICAL_SERVICE)
                        (apartment.GetInstance("AKUZ.MEDICAL_SERVICE", msid)));
            }
            return result;
        }

        /// <summary>
        /// Splits the codes into cached ones, whose IDs are appended to the result, and missing
        /// ones, which are returned through askIcms, all under the reader lock.
        /// </summary>
        private List<Guid> collectServiceIds(List<string> icms, out List<string> askIcms)
        {
            askIcms = new List<string>();
            List<Guid> result = new List<Guid>();
            AcquireReaderLock();
            try
            {
                foreach (string code in icms)
                {
                    List<Guid> msid;
                    if (TryGetValue(code, out msid))
                    {
                        result.AddRange(msid);
                    }
                    else
                    {
                        askIcms.Add(code);
                    }
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
            return result;
        }
    }
}
