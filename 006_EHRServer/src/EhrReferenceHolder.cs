/*
 * Holds EHR_REFERENCE rows keyed by entity full name plus attribute name, and caches records of
 * reference books. _ehrs maps a book ID to an EHRs value that indexes the book's records by IdEHR
 * and by CodeEHR. When the whole book has been read, that value also keeps the full query result.
 * CachingEHR runs a direct query when "pc" or "criteria" parameters are given; otherwise it reads
 * and fills this cache through QueryEHR and QueryEHRCode. OnLoad runs the stored procedure
 * "ehr.sp_EhrRefUpdate" before the base load until one call succeeds, and OnUnload empties the
 * cache.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Entities;
using EHR.Entities;
using System.ComponentModel;
using System;
using System.Xml.Serialization;

namespace EHR.Server
{
    /// <summary>
    /// Серверный холдер справочника зависимостей
    /// </summary>
    public partial class EhrReferenceHolder : PriteTra.Common.Holders.BaseObjectHolder<string, EHR_REFERENCE>
    {
        public static readonly ComponentKey Key = new ComponentKey("EHR", "EhrReferenceHolder");

        public EhrReferenceHolder()
        {
            // A ConcurrentDictionary lets TryGetValue, TryAdd and the indexer run from several
            // threads without a holder lock. Per-book work is serialised separately by locking
            // that book's codeEHRs.
            _ehrs = new ConcurrentDictionary<object, EHRs>();
            // Makes the first OnLoad run the stored procedure.
            firstUpdateEhrRef = true;
            // Настройка основных свойств
            Description = "Холдер зависимостей справочников";
            storedEntity = "EHR.EHR_REFERENCE";
            refreshMode = RefreshMode.LoadFromDb;
        }

        /// <summary>
        /// Keyed by the book ID object as passed in, with one EHRs entry per book. An entry is
        /// replaced only when a full-book read follows an entry that holds single codes.
        /// </summary>
        private ConcurrentDictionary<object, EHRs> _ehrs;
        /// <summary>
        /// Cleared only after the stored procedure succeeds, so a failed run is retried on the next
        /// OnLoad.
        /// </summary>
        private bool firstUpdateEhrRef;

        /// <summary>
        /// Получить необходимые атрибуты.
        /// </summary>
        /// <returns>Коллекция путей.</returns>
        protected override PathsCollection GetRequiredAttributes()
        {
            var attrs = base.GetRequiredAttributes();
            // GetHashKey reads the entity name and the attribute name, so both paths must be
            // loaded.
            attrs.Add(new Path(EHR_REFERENCE.sipEntities, ENTITIES.siaEntName));
            attrs.Add(EHR_REFERENCE.siaAttributeName);
            attrs.Add(new Path(EHR_REFERENCE.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));
            attrs.Add(new Path(EHR_REFERENCE.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaOID));
            attrs.Add(new Path(EHR_REFERENCE.sipEhrEntity, ENTITIES.siaEntName));
            return attrs;
        }

        /// <summary>
        /// Задать уникальный идентификатор записи.
        /// </summary>
        /// <param name="bo">Объект, для которого задается уникальный идентификатор.</param>
        /// <returns>Объект, считающийся уникальным идентификатором.</returns>
        protected override string GetHashKey(EHR_REFERENCE bo)
        {
            // Example: entity full name "EHR.X" and attribute "Y" give the key "EHR.X.Y".
            return string.Concat(bo.Entities.FullName, ".", bo.AttributeName.Value);
        }

        /// <summary>
        /// Получает список ключей процессов, которые делегируются данному холдеру.
        /// </summary>
        /// <returns>Список ключей делегируемых процессов.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("CheckRecordExist"));
            list.Add(new ProcessKey("GetEhrProcess"));
            return list;
        }

        protected override void OnUnload()
        {
            base.OnUnload();
            // Emptying the cache makes the next requests query the database again.
            _ehrs.Clear();
        }

        /// <summary>
        /// EHRs is a struct, but its dictionaries are references. A copy taken from _ehrs therefore
        /// adds to the same maps as the stored entry. Assigning qr on a copy would not reach the
        /// stored entry.
        /// </summary>
        public struct EHRs
        {
            /// <summary>
            /// Records keyed by their int IdEHR.
            /// </summary>
            public Dictionary<int, EHRDataObject> idEHRs;
            /// <summary>
            /// Records keyed by their string CodeEHR. The map also serves as the per-book lock
            /// object in CachingEHR.
            /// </summary>
            public Dictionary<string, EHRDataObject> codeEHRs;
            /// <summary>
            /// The full result of a whole-book read, or null when only single codes have been
            /// cached.
            /// </summary>
            public QueryResult qr;

            /// <summary>
            /// Seeds an entry with one record. An int code goes into idEHRs, a string code into
            /// codeEHRs, and any other code, null included, leaves both maps empty. A null er is
            /// stored as well, so a code that matched nothing is later found without a new query.
            /// </summary>
            public EHRs(EHRDataObject er, object code)
            {
                qr = null;
                idEHRs = new Dictionary<int, EHRDataObject>();
                codeEHRs = new Dictionary<string, EHRDataObject>();
                if (code is int)
                {
                    var idEhr = (int)code;
                    idEHRs.Add(idEhr, er);
                }
                else if (code is string codeEhr)
                {
                    codeEHRs.Add(codeEhr, er);
                }
            }
            /// <summary>
            /// Indexes a whole-book result in one pass per requested attribute. Records with a null
            /// value are skipped. On a duplicate IdEHR or CodeEHR the first record is kept and the
            /// duplicate is traced.
            /// </summary>
            public EHRs(QueryResult qr, bool idEHR, bool codeEHR)
            {
                this.qr = qr;
                idEHRs = new Dictionary<int, EHRDataObject>();
                codeEHRs = new Dictionary<string, EHRDataObject>();
                if (idEHR)
                {
                    foreach (var bObj in qr)
                    {
                        var id = bObj.GetAttribute(new StepString("IdEHR"));
                        if (id != null)
                        {
                            var idEhr = (int)id;
                            if (!idEHRs.ContainsKey(idEhr))
                                idEHRs.Add(idEhr, (EHRDataObject)bObj);
                            else
                                TraceWrapper.WriteLine("Имеется два одинаковых кода справочника " + bObj.DataName + " одной версии. IdEHR: " + idEhr + " .");
                        }
                    }
                }
                if (codeEHR)
                {
                    foreach (var bObj in qr)
                    {
                        var code = bObj.GetAttributeAsString(new StepString("CodeEHR"));
                        if (code != null)
                        {
                            if (!codeEHRs.ContainsKey(code))
                                codeEHRs.Add(code, (EHRDataObject)bObj);
                            else
                                TraceWrapper.WriteLine("Имеется два одинаковых кода справочника " + bObj.DataName + " одной версии. CodeEHR: " + code + " .");
                        }
                    }
                }
            }

            /// <summary>
            /// A non-int code is cast to string, so another type here throws rather than
            /// returning false; a null code is never cached and returns false.
            /// </summary>
            internal bool TryGetValue(object code, out EHRDataObject er)
            {
                if (code == null)
                {
                    er = null;
                    return false;
                }
                if (code is int)
                {
                    var idEhr = (int)code;
                    return idEHRs.TryGetValue(idEhr, out er);
                }
                return codeEHRs.TryGetValue((string)code, out er);
            }

            /// <summary>
            /// Uses Dictionary.Add, so adding a code that is already present throws. CachingEHR
            /// calls it only after a failed TryGetValue under the book's lock. A null code is
            /// ignored, so it is never cached.
            /// </summary>
            internal void Add(object code, EHRDataObject er)
            {
                if (code is int)
                {
                    var idEhr = (int)code;
                    idEHRs.Add(idEhr, er);
                }
                else if (code != null)
                {
                    codeEHRs.Add((string)code, er);
                }
            }
        }

        /// <summary>
        /// Chooses between three paths. With a "code" parameter, the type of code selects the
        /// attribute: int selects IdEHR, while string or null selects CodeEHR; any other type
        /// throws. If "pc" is also given, a one-row query runs. Without "code", a "criteria" or
        /// "pc" parameter runs a query filtered by the book and returns the whole result. Otherwise
        /// the cache is used: a single record when a code was given, the whole book when not.
        /// </summary>
        private void CachingEHR(Process process, ProcessOutput processOutput, string entity, object ehrRusRefBooksID)
        {
            string nameAttr = null;
            if (process.TryGetParameterValue("code", out var code))
            {
                if (code is int) nameAttr = "IdEHR";
                else if (code is null || code is string) nameAttr = "CodeEHR";
                else throw new ArgumentException($"Тип параметра 'code' - {code.GetType()} для процесса GetEhrProcess задан не верно.");

                // The entity must have the chosen attribute, for example IdEHR for an int code;
                // otherwise the request is rejected.
                if (!BaseObject.GetObjectDescription(entity).Attributes.Contains(nameAttr))
                {
                    throw new ArgumentException($"Тип параметра 'code' - {code?.GetType()} для процесса GetEhrProcess задан не верно.");
                }

                if (process.TryGetParameterValue<PathsCollection>("pc", out var pc))
                {
                    var q = new Query(entity) { ReturnAttributes = pc };
                    q.Condition = new Criteria
                    {
                        new Criterion(new StepString("EhrRusRefBooks"), new ConstOperand(ehrRusRefBooksID)),
                        new Criterion(new StepString(nameAttr), new ConstOperand(code))
                    };
                    q.Top = 1;
                    var qr = q.Run();
                    // With no match the output for the process is left unset.
                    if (qr.Count > 0)
                    {
                        processOutput[process] = qr[0];
                    }
                    return;
                }
            }
            else
            {
                var criteria = (ICriterion)process.GetParameterValue("criteria");
                var pc = (PathsCollection)process.GetParameterValue("pc");
                // When neither parameter is given, control falls through to the cache with
                // nameAttr null, which means a whole-book request.
                if (criteria != null || pc != null)
                {
                    var q = new Query(entity);
                    q.ReturnAttributes = pc;
                    if (criteria != null)
                    {
                        q.Condition = new Criteria()
                        {
                            new Criterion(new StepString("EhrRusRefBooks"), new ConstOperand(ehrRusRefBooksID)),
                            criteria
                        };
                    }
                    else q.Condition = new Criterion(new StepString("EhrRusRefBooks"), new ConstOperand(ehrRusRefBooksID));
                    // Without "top" the query is not limited.
                    if (process.TryGetParameterValue<int>("top", out var top))
                    {
                        q.Top = top;
                    }
                    var qr = q.Run();
                    processOutput[process] = qr;
                    return;
                }
            }

            using (new ApartmentContext(false))
            {
                EHRs ehrs;
                EHRDataObject ehr;
                // An entry exists for this book.
                if (_ehrs.TryGetValue(ehrRusRefBooksID, out ehrs))
                {
                    if (nameAttr != null)
                    {
                        // Locking the entry's codeEHRs makes check, query and add one step per
                        // book for int codes as well as string codes. A null code always misses
                        // here, queries, and is not stored.
                        lock (ehrs.codeEHRs)
                        {
                            // A true result with a null ehr is a cached miss and is returned
                            // without a query.
                            if (!ehrs.TryGetValue(code, out ehr))
                            {
                                ehr = QueryEHRCode(entity, ehrRusRefBooksID, nameAttr, code);
                                ehrs.Add(code, ehr);
                            }
                        }
                        processOutput[process] = ehr;
                        return;
                    }
                    // A null qr means the entry holds only single codes or the book was empty. The
                    // full read replaces the entry and discards those codes for the maps built
                    // from the result.
                    if (ehrs.qr == null)
                    {
                        var newEhrs = QueryEHR(entity, ehrRusRefBooksID);
                        _ehrs[ehrRusRefBooksID] = newEhrs;
                        processOutput[process] = newEhrs.qr;
                        return;
                    }
                    processOutput[process] = ehrs.qr;
                }
                else
                {
                    EHRDataObject ehr1;
                    if (nameAttr != null)
                    {
                        ehr1 = QueryEHRCode(entity, ehrRusRefBooksID, nameAttr, code);
                        // If another thread added an entry first, TryAdd keeps that one and this
                        // record is still returned.
                        _ehrs.TryAdd(ehrRusRefBooksID, new EHRs(ehr1, code));
                        processOutput[process] = ehr1;
                        return;
                    }
                    var ehrs1 = QueryEHR(entity, ehrRusRefBooksID);
                    // The same TryAdd rule as above applies to a whole-book read.
                    _ehrs.TryAdd(ehrRusRefBooksID, ehrs1);
                    processOutput[process] = ehrs1.qr;
                }
            }
        }

        /// <summary>
        /// Requests NameEHR, IdEHR and CodeEHR only where the entity has them, filters by book, and
        /// indexes by the two code attributes found.
        /// </summary>
        private EHRs QueryEHR(string entity, object ehrRusRefBooksID)
        {
            var q = new Query(entity);
            var description = BaseObject.GetObjectDescription(entity);
            if (description.Attributes.Contains("NameEHR")) q.ReturnAttributes.Add(new StepString("NameEHR"));
            var isIdEHR = description.Attributes.Contains("IdEHR");
            var isCodeEHR = description.Attributes.Contains("CodeEHR");
            if (isIdEHR) q.ReturnAttributes.Add(new StepString("IdEHR"));
            if (isCodeEHR) q.ReturnAttributes.Add(new StepString("CodeEHR"));
            q.Condition = new Criteria()
            {
                new Criterion(new StepString("EhrRusRefBooks"), new ConstOperand(ehrRusRefBooksID))
            };
            var qr = q.Run();
            if (qr.Count > 0)
            {
                return new EHRs(qr, isIdEHR, isCodeEHR);
            }
            // An empty book yields empty maps and a null qr, so a later full-book request reloads it.
            return new EHRs((EHRDataObject)null, null);
        }

        /// <summary>
        /// Returns the first record whose attribute equals code within the book, or null. Callers
        /// cache a null result as a known miss.
        /// </summary>
        private EHRDataObject QueryEHRCode(string entity, object ehrRusRefBooksID, string nameAttr, object code)
        {
            var q = new Query(entity);
            var description = BaseObject.GetObjectDescription(entity);
            if (description.Attributes.Contains("NameEHR")) q.ReturnAttributes.Add(new StepString("NameEHR"));
            var isIdEHR = description.Attributes.Contains("IdEHR");
            var isCodeEHR = description.Attributes.Contains("CodeEHR");
            if (isIdEHR) q.ReturnAttributes.Add(new StepString("IdEHR"));
            if (isCodeEHR) q.ReturnAttributes.Add(new StepString("CodeEHR"));
            q.Condition = new Criteria(ConditionType.LogicalAnd)
            {
                new Criterion(new Path(new StepString("EhrRusRefBooks")), new ConstOperand(ehrRusRefBooksID)),
                new Criterion(new StepString(nameAttr), new ConstOperand(code)),
            };
            q.Top = 1;
            var qr = q.Run();
            if (qr.Count > 0)
            {
                return (EHRDataObject)qr[0];
            }
            return null;
        }

        /// <summary>
        /// The stored procedure runs before base.OnLoad. A failure is traced and the load still
        /// proceeds.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            if (firstUpdateEhrRef)
            {
                try
                {
                    ExecStoredProcedureProcess.Create("ehr.sp_EhrRefUpdate", null).Run();
                    firstUpdateEhrRef = false;
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine($"EhrReferenceHolder: Не удалось обновить записи в сущности зависимостей справочников. Ошибка: {e}");
                }
            }
            base.OnLoad(data);
        }
    }
}
