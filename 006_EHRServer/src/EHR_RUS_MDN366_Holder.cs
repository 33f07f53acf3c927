/*
 * Caches EHR_RUS_MDN366 records and answers lookups by code. The base holder keeps the records in
 * innerHashtable keyed by EhrRusID. OnStart re-indexes them into byCode by CodeEHR, and OnUnload
 * drops that index. Prepare handles "GetEhrRusMdn366ByCodeProcess" by passing the "SmoCode"
 * parameter to GetItemByCode, which reads byCode under the reader lock.
 */
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using EHR.Entities;
using VCLib.Entities;

namespace EHR.Server
{
    /// <summary>
    /// Серверный холдер МДН
    /// </summary>
    public class EHR_RUS_MDN366_Holder : PriteTra.Common.Holders.BaseObjectHolder<object, EHR_RUS_MDN366>
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "EHR_RUS_MDN366_Holder");

        public EHR_RUS_MDN366_Holder()
        {
            // Настройка основных свойств
            Description = "";
            storedEntity = "EHR.EHR_RUS_MDN366";
        }

        /// <summary>
        /// Null before OnStart and after OnUnload, and GetItemByCode returns null in that state.
        /// </summary>
        private Dictionary<string, EHR_RUS_MDN366> byCode;    //справочник минимально допустимого набора

        /// <summary>
        /// Получает список ключей процессов, которые делегируются данному холдеру.
        /// </summary>
        /// <returns></returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("GetEhrRusMdn366ByCodeProcess"));
            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetEhrRusMdn366ByCodeProcess":
                    // The `as` cast turns a missing or non-string parameter into null.
                    var code = process.GetParameterValue("SmoCode") as string;
                    processOutput[process] = GetItemByCode(code);
                    break;
            }
        }

        /// <summary>
        /// Задает атрибуты которые должны быть получены при инициализации холдера.
        /// </summary>
        /// <returns></returns>
        protected override PathsCollection GetRequiredAttributes()
        {
            var attrs = base.GetRequiredAttributes();
            attrs.Add(Step.All);
            return attrs;
        }

        protected override object GetHashKey(EHR_RUS_MDN366 bo)
        {
            // This key indexes innerHashtable, so records that share a CodeEHR still sit side by
            // side there until OnStart chooses one per code.
            return bo.EhrRusID.Value;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // The index is built in a local and assigned only at the end, so readers of byCode
            // never see a half-filled dictionary.
            var tempByCode = new Dictionary<string, EHR_RUS_MDN366>();
            foreach (var m in ((IDictionary<object, EHR_RUS_MDN366>)innerHashtable).Values)
            {
                var mdn = m.CodeEHR.Value;
                // Example: two records with code "A" and IdEHR 3 and 7 leave the record with 7, in
                // either order. On equal IdEHR the first record seen stays.
                if (tempByCode.TryGetValue(mdn, out var get))
                {
                    //Для одного кода оставляется запись с наибольшим IdEHR
                    if (get.IdEHR.Value < m.IdEHR.Value)
                        tempByCode[mdn] = m;
                }
                else
                {
                    tempByCode.Add(mdn, m);
                }
            }
            byCode = tempByCode;
        }

        protected override void OnUnload()
        {
            base.OnUnload();
            // After unload every lookup returns null until the next start.
            byCode = null;
        }

        /// <summary>
        /// Получить запись справочника по коду
        /// </summary>
        /// <param name="code">Код записи</param>
        /// <returns></returns>
        public EHR_RUS_MDN366 GetItemByCode(string code)
        {
            // The lock is released in finally, so an exception from the lookup cannot leave it
            // held.
            AcquireReaderLock();
            try
            {
                // A null code reaches Dictionary.TryGetValue, which throws ArgumentNullException
                // once byCode exists.
                if (byCode != null && byCode.TryGetValue(code, out var mdn))
                {
                    return mdn;
                }
                else return null;
            }
            finally
            {
                ReleaseReaderLock();
            }
        }
    }
}
