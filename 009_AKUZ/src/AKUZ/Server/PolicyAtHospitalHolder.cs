/*
 * Keeps an in-memory cache of hospital policy records keyed by Guid, plus a case-insensitive index
 * from surname to record keys, and answers two process requests. OnStart fills the surname index
 * from a query, and OnBaseObjectSave and OnBaseObjectDelete keep it in step with the base class
 * cache innerHashtable. CheckPolicyAtHospital finds candidates by surname, then checks birth date,
 * number and date range under the reader lock. GetInsPrkState builds a request from process
 * parameters, calls an external SOAP service on a primary endpoint and then a fallback one, and
 * copies the answer into the process output.
 */
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Text;
using ZalnovexServices;

namespace AKUZ.Server
{
    public class PolicyAtHospitalHolder : BaseObjectHolder<Guid, POLICY_AT_HOSPITAL>
    {
        /// <summary>
        /// Null until an instance is built; the constructor then points it at the most recently
        /// created holder.
        /// </summary>
        public static PolicyAtHospitalHolder CurrentHolder = null;
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PolicyAtHospitalHolder");

        /// <summary>
        /// Surname index: each surname maps to the Guid keys of records with that surname, the same
        /// keys GetHashKey gives innerHashtable.
        /// </summary>
        private IDictionary<string, List<Guid>> List;

        /// <summary>
        /// Конструктор
        /// </summary>
        public PolicyAtHospitalHolder()
        {
            // The CurrentCultureIgnoreCase comparer makes "Abc" and "ABC" share one entry, so
            // surname lookups in CheckPolicyAtHospitalForAllLPU also ignore case.
            List = new SortedList<string, List<Guid>>(StringComparer.CurrentCultureIgnoreCase);

            Description = "";
            refreshMode = RefreshMode.Never;
            // Save and delete compare DataName with this value, so only records of this entity
            // touch the surname index.
            storedEntity = "AKUZ.POLICY_AT_HOSPITAL";
            CurrentHolder = this;
        }

        #region BaseComponent
        /// <summary>
        /// Получение списка ссылок на другие компоненты приложения
        /// </summary>
        /// <returns>список ссылок на другие компоненты приложения</returns>
        public override IList<ComponentKey> GetReferences()
        {

            IList<ComponentKey> res = base.GetReferences();
            // Adds the two holders this one depends on to the references returned by the base
            // class.
            res.Add(ObjectDescriptionHolder.Key);
            res.Add(ParametersHolder.Key);
            return res;
        }

        /// <summary>
        /// Получить список имен задач обработки
        /// </summary>
        /// <returns>список имен процессов обработки</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> res = base.GetProcessKeys();

            // These names are the ones Prepare switches on; a new process needs an entry in both
            // places.
            res.Add(new ProcessKey("CheckPolicyAtHospital"));
            res.Add(new ProcessKey("GetInsPrkState"));
            return res;
        }
        #endregion

        #region MemoryHolder

        /// <summary>
        /// Получить набор обязательных атрибутов
        /// </summary>
        /// <returns>коллекция обязательных атрибутов</returns>
        protected override PathsCollection GetRequiredAttributes()
        {
            // The paths added here cover every field read later: surname, birth date, number and
            // dates in the check, the LpuMain name in its result text, and the LpuMain code in
            // PolicyAtHospitalForLPU.
            PathsCollection res = base.GetRequiredAttributes();

            res.Add(POLICY_AT_HOSPITAL.siaLastname);
            res.Add(POLICY_AT_HOSPITAL.siaDateborn);
            res.Add(POLICY_AT_HOSPITAL.siaNumber);
            res.Add(POLICY_AT_HOSPITAL.siaDateBegin);
            res.Add(POLICY_AT_HOSPITAL.siaDateEnd);
            res.Add(new Path(POLICY_AT_HOSPITAL.sipLpuMain, LPU_MAIN.siaCode));
            res.Add(new Path(POLICY_AT_HOSPITAL.sipLpuMain, LPU_MAIN.siaName));
            return res;
        }

        /// <summary>
        /// Получение hash-ключа по сущности
        /// </summary>
        /// <param name="bo"></param>
        /// <returns></returns>
        protected override Guid GetHashKey(POLICY_AT_HOSPITAL bo)
        {
            // This Guid is also the value stored in the surname index lists.
            return bo.PolicyAtHospitalID.Value;
        }

        /// <summary>
        /// Выполняется при старте системы
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // Clearing first keeps a second start from appending keys to lists left over from the
            // last one.
            List.Clear();

            QueryValue qv = new QueryValue();
            LexemList list = new LexemList();
            qv.Value = list;
            // The query returns one row per record with two columns: surname at index 0 and record
            // ID at index 1.
            qv.EntityName = "AKUZ.POLICY_AT_HOSPITAL";

            list.Add(POLICY_AT_HOSPITAL.siaLastname);
            list.Add(POLICY_AT_HOSPITAL.siaPolicyAtHospitalID);
            QueryValueResult res = qv.Run();
            // Sorts the rows by column 0, the surname, so rows with one surname arrive together.
            res.Sort(new int[] { 0 });
            foreach (object[] o in res)
            {
                string lastname = (string)o[0];
                List<Guid> lastNameList;
                // The first row for a surname creates its list; later rows append. Rows ("A", g1)
                // and ("a", g2) end up as one entry holding [g1, g2].
                if (!List.TryGetValue(lastname, out lastNameList))
                {
                    lastNameList = new List<Guid>();
                    List.Add(lastname, lastNameList);
                }
                lastNameList.Add((Guid)o[1]);
            }
        }

        protected override POLICY_AT_HOSPITAL OnBaseObjectSave(POLICY_AT_HOSPITAL bo)
        {
            // The base save runs first; the record is then read back from innerHashtable by
            // primary key, so the index uses the cached surname.
            bo = base.OnBaseObjectSave(bo);
            if (bo.DataName == storedEntity)
            {
                Guid key = (Guid)bo.PrimaryKey;
                POLICY_AT_HOSPITAL policyAtHospital = innerHashtable[key];
                string lastname = policyAtHospital.Lastname.Value;
                List<Guid> lastNameList;
                // Lists emptied here stay in the index as empty entries; lookups on them find no
                // keys.
                foreach (List<Guid> surnameKeys in List.Values)
                    surnameKeys.Remove(key);
                if (!List.TryGetValue(policyAtHospital.Lastname.Value, out lastNameList))
                {
                    lastNameList = new List<Guid>();
                    List.Add(lastname, lastNameList);
                }
                // The Contains check keeps a resave from adding the same key twice. The key is first
                // removed from every surname list, so a changed surname leaves no old entry.
                if (!lastNameList.Contains(key))
                    lastNameList.Add(key);
            }

            return bo;
        }

        protected override void OnBaseObjectDelete(POLICY_AT_HOSPITAL bo)
        {
            if (bo.DataName == storedEntity)
            {
                Guid key = (Guid)bo.PrimaryKey;
                // The record is read from innerHashtable before base.OnBaseObjectDelete runs, and
                // its cached surname picks the list to update.
                POLICY_AT_HOSPITAL policyAtHospital = innerHashtable[key];
                string lastname = policyAtHospital.Lastname.Value;
                List<Guid> lastNameList;
                // Only the list for the cached surname is touched; if that surname has no entry,
                // nothing is removed.
                if (List.TryGetValue(lastname, out lastNameList))
                    lastNameList.Remove(key);
            }

            base.OnBaseObjectDelete(bo);
        }

        #endregion

        #region IDbProcess

        /// <summary>
        /// Обработать процесс
        /// </summary>
        /// <param name="process">Процесс</param>
        /// <param name="processOutput">Контейнер для обмена информацией между кодом процесса и формой</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Process names other than these two leave processOutput unchanged.
            switch (process.Name)
            {
                case "CheckPolicyAtHospital":
                    {
                        // The object must be a string array holding surname at [0] and policy
                        // number at [1]; any other object gives no output. The dateborn and ondate
                        // parameters are cast straight to DateTime.
                        if (process.Object is string[])
                        {
                            string[] arr = process.Object as string[];
                            processOutput[process] = CheckPolicyAtHospitalForAllLPU(arr[0], arr[1], (DateTime)process.GetParameterValue("dateborn"), (DateTime)process.GetParameterValue("ondate"));
                        }
                    }
                    break;
                case "GetInsPrkState":
                    {
                        GetInsPrkState(process, processOutput);
                    }
                    break;
            }
        }
        #endregion

        #region IPolicyAtHospitalHolder
        /// <summary>
        /// Проверка действия полиса во всех ЛПУ
        /// </summary>
        /// <param name="lastName">фамилия</param>
        /// <param name="policyNumber">номер полиса</param>
        /// <param name="dateborn">дата рождения</param>
        /// <param name="onDate">на дату</param>
        /// <returns></returns>
        public string CheckPolicyAtHospitalForAllLPU(string lastName, string policyNumber, DateTime dateborn, DateTime onDate)
        {
            // The reader lock covers reads of both the index and innerHashtable, and the finally
            // block releases it on every return path.
            AcquireReaderLock();
            try
            {
                List<Guid> policyList;
                // The surname lookup ignores case, while the policy number below is compared
                // exactly with ==.
                if (List.TryGetValue(lastName, out policyList))
                {
                    foreach (Guid key in policyList)
                    {
                        POLICY_AT_HOSPITAL policy;
                        // Keys in the index with no record in innerHashtable are skipped.
                        if (innerHashtable.TryGetValue(key, out policy))
                        {
                            // A record with no birth date matches any birth date given; otherwise
                            // the two DateTime values must be equal down to the tick, time part
                            // included.
                            if (policy.Dateborn.IsNull || dateborn == policy.Dateborn.Value)
                            {
                                // The comparison includes DateBegin and is strict at DateEnd, so a
                                // check made on DateEnd itself fails. A null
                                // DateEnd means the policy has no end.
                                if (policyNumber == policy.Number.Value && onDate >= policy.DateBegin.Value)
                                {
                                    // The first record in list order that passes returns text
                                    // "begin - end name"; an open end gives "begin -  ... name".
                                    if (policy.DateEnd.IsNull || onDate < policy.DateEnd.Value)
                                        return string.Format("{0} - {1} {2}", policy.DateBegin.ToShortDateString(), policy.DateEnd.IsNull ? " ..." : policy.DateEnd.ToShortDateString(), policy.LpuMain.Name.Value);
                                }
                            }
                        }
                    }
                }
                // Null means the surname is unknown or no record passed the checks.
                return null;
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        public List<POLICY_AT_HOSPITAL> PolicyAtHospitalForLPU(string sLpuCode)
        {
            AcquireReaderLock();
            try
            {
                // Scans every cached record rather than the surname index, matching the LpuMain
                // code exactly; the list is built while the lock is held.
                return (from POLICY_AT_HOSPITAL pol in innerHashtable.Values
                        where pol.LpuMain.Code.Value == sLpuCode
                        select pol).ToList();
            }
            finally
            {
                ReleaseReaderLock();
            }
        }
        #endregion

        /// <summary>
        /// Static: it reads only process parameters and the service answer, never the cache.
        /// </summary>
        private static void GetInsPrkState(Process process, ProcessOutput processOutput)
        {
            // A missing date1 or date2 falls back to today's date from LocalConfiguration, with
            // the time cut off.
            DateTime dtNow = LocalConfiguration.GetDateTime().Date;
            DateTime date1 = process.GetParameterValue("date1") == null ? dtNow : (DateTime)process.GetParameterValue("date1");
            DateTime date2 = process.GetParameterValue("date2") == null ? dtNow : (DateTime)process.GetParameterValue("date2");
            // nrec is a fresh Guid in "N" form, 32 hex digits with no hyphens. Dates go out as
            // yyyy-MM-dd. String parameters that are absent or not strings become null through
            // "as". dr has no default and is cast directly, so it must be present.
            ZalnovexServices.clGetInsPrkStateV2_In clIn = new clGetInsPrkStateV2_In()
            {
                nrec = Guid.NewGuid().ToString("N"),
                date1 = date1.ToString("yyyy-MM-dd"),
                date2 = date2.ToString("yyyy-MM-dd"),
                type_org = "1",
                code_org = process.GetParameterValue("code_org") as string,
                fam = process.GetParameterValue("fam") as string,
                im = process.GetParameterValue("im") as string,
                ot = process.GetParameterValue("ot") as string,
                w = process.GetParameterValue("w") as string,
                dr = ((DateTime)process.GetParameterValue("dr")).ToString("yyyy-MM-dd"),
                vpolis = process.GetParameterValue("vpolis") as string,
                npolis = process.GetParameterValue("npolis") as string,
                doctype = process.GetParameterValue("doctype") as string,
                docser = process.GetParameterValue("docser") as string,
                docnum = process.GetParameterValue("docnum") as string,
                snils = process.GetParameterValue("snils") as string,
                mr = process.GetParameterValue("mr") as string
            };

            ZalnovexServices.clGetInsPrkStateV2_Out clOut = null;
            try
            {
                // The primary endpoint is tried first; any exception is traced and the call is
                // retried once on the second endpoint.
                clOut = CallGetInsPrkState("ServiceSoap", clIn);
            }
            catch (Exception e)
            {

                TraceWrapper.WriteLine(string.Format("Ошибка при обращении к сервису 'ServiceSoap': {0}.", e.ToString()));
                try
                {
                    clOut = CallGetInsPrkState("ServiceSoap2", clIn);
                }
                catch(Exception e1)
                {
                    TraceWrapper.WriteLine(string.Format("Ошибка при обращении к сервису 'ServiceSoap2': {0}.", e1.ToString()));
                    // If the fallback fails too, its exception is rethrown with its stack; the
                    // first exception is kept only in the trace.
                    throw;
                }
            }

            // "No result" means no answer at all, or no errors together with either no insurer or
            // a first attachment entry with an empty mo. Example: err empty, ins.smo set, prk
            // empty passes on; err empty with ins null stops here. Any error entries skip this
            // check.
            if (clOut == null || ((clOut.err == null || clOut.err.Length == 0) &&
                (string.IsNullOrEmpty(clOut.ins?.smo) ||
                 (clOut.prk != null && clOut.prk.Length > 0 && string.IsNullOrEmpty(clOut.prk[0].mo)))))
            {
                // Only "code" is set in this case.
                processOutput["code"] = "В ответе сервиса не указан результат";
                return;
            }

            // Errors become one text block under "code", one tab-indented "errcode: errtext" line
            // each; processing continues, so the remaining fields are still filled.
            if (clOut.err != null && clOut.err.Length != 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Ошибки проверки полиса");
                foreach (ZalnovexServices.clGIPSV2_Err e in clOut.err)
                {
                    sb.AppendLine(string.Format("\t{0}: {1}", e.errcode, e.errtext));
                }
                processOutput["code"] = sb.ToString();
            }

            // When ins is null, "id" is set to null.
            processOutput["id"] = clOut.ins?.id;
            if (!string.IsNullOrEmpty(clOut.ins?.smo))
            {
                processOutput["smo"] = clOut.ins.smo;
            }
            // Only the first attachment entry is used; later entries are ignored.
            if (clOut.prk != null && clOut.prk.Length > 0 && !string.IsNullOrEmpty(clOut.prk[0].mo))
            {
                processOutput["mo"] = clOut.prk[0].mo;
                processOutput["modt"] = clOut.prk[0].modt;
            }
            // These three flags are copied whether or not errors were reported.
            processOutput["p_disp"] = clOut.p_disp;
            processOutput["p_proph"] = clOut.p_proph;
            processOutput["p_healthc"] = clOut.p_healthc;
        }

        private static ZalnovexServices.clGetInsPrkStateV2_Out CallGetInsPrkState(string endpoint, ZalnovexServices.clGetInsPrkStateV2_In clIn)
        {
            // Each call builds a new client from the named endpoint configuration, so the two
            // names must exist in the service client configuration.
            ZalnovexServices.ServiceSoapClient client = new ZalnovexServices.ServiceSoapClient(endpoint);
            try
            {
                client.Open();
                return client.GetInsPrkState(clIn);
            }
            finally
            {
                // Close can throw, for example on a faulted channel; Abort then tears the channel
                // down instead. If GetInsPrkState itself threw, that exception still propagates
                // after cleanup.
                try
                {
                    client.Close();
                }
                catch
                {
                    client.Abort();
                }
            }
        }

        #region xml
        /// <summary>
        /// Serializes q to a string. The declaration is skipped by the writer and written by hand,
        /// because a writer over a StringBuilder would declare utf-16. The empty prefix mapping
        /// keeps the default xsi and xsd namespace declarations off the root.
        /// </summary>
        private static string QueryToXml<T>(T q)
        {
            XmlWriterSettings xws = new XmlWriterSettings();
            xws.OmitXmlDeclaration = true;
            StringBuilder sbXml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            using (XmlWriter writer = XmlWriter.Create(sbXml, xws))
            {
                XmlSerializerNamespaces nss = new XmlSerializerNamespaces();
                nss.Add("", "");
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(writer, q, nss);
            }
            return sbXml.ToString();
        }

        /// <summary>
        /// Deserializes xml into T; through "as", a root object of another type gives null instead
        /// of a cast exception.
        /// </summary>
        private static T XmlToAnswer<T>(string xml) where T : class
        {
            using (System.IO.StringReader reader = new System.IO.StringReader(xml))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return serializer.Deserialize(reader) as T;
            }
        }
        #endregion
    }
}
