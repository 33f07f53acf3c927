/*
 * Builds four in-memory lookup tables on start, one each for the T, N, M and stage reference
 * entities. Each table maps a value from the entity's DS attribute to the list of its KOD codes.
 * The tables are filled once in OnStart and dropped in OnUnload. Prepare then serves two named
 * processes. "GetTNMSValuesFromMKB" reads the four tables with a fallback key search.
 * "GetDictionariesBaseObjects" skips the tables and queries the database directly for one
 * reference object per category.
 */
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;


namespace AKUZ.Server
{
    /// <summary>
    /// Holder that answers the two process keys it registers and keeps the four lookup tables
    /// between OnStart and OnUnload.
    /// </summary>
    public class TNMSValuesHolder : HolderBase
    {
        /// <summary>
        /// Component key other components use to reference this holder.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "TNMSValuesHolder");

        /// <summary>
        /// Each of these four tables maps a DS value to its KOD codes, as built by fillDict. The
        /// empty-string key collects rows whose DS was null, and getDictValue falls back to that
        /// key. They are null before OnStart and after OnUnload.
        /// </summary>
        protected Dictionary<string, List<string>> Tumor;
        protected Dictionary<string, List<string>> Nodus;
        protected Dictionary<string, List<string>> Metastasis;
        protected Dictionary<string, List<string>> Stage;

        public TNMSValuesHolder()
            : base()
        {
            Description = "Холдер онкологических диагнозов";
        }

        /// <summary>
        /// Extends the base references with the object-description holder and the parameters
        /// holder, alongside whatever the base already lists.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> res = base.GetReferences();
            res.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            res.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return res;
        }

        /// <summary>
        /// Base start runs first, then the four tables are rebuilt from the database; Prepare reads
        /// them and expects this to have run.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Each call pairs an entity name with its own DS attribute and KOD attribute, so the
            // table holds DS to KOD for that category.
            Tumor = setDict("AKUZ.N003_OnkT", N003_OnkT.siaDS_T, N003_OnkT.siaKOD_T);
            Nodus = setDict("AKUZ.N004_OnkN", N004_OnkN.siaDS_N, N004_OnkN.siaKOD_N);
            Metastasis = setDict("AKUZ.N005_OnkM", N005_OnkM.siaDS_M, N005_OnkM.siaKOD_M);
            Stage = setDict("AKUZ.N002_OnkStad", N002_OnkStad.siaDS_St, N002_OnkStad.siaKOD_St);
        }

        /// <summary>
        /// Runs a value query that returns two columns per row (DS, then KOD) for the given entity
        /// and hands the rows to fillDict.
        /// </summary>
        private Dictionary<string, List<string>> setDict(string entity, StepString siaDS, StepString siaKOD)
        {
            // Column order matters: fillDict reads index 0 as the key and index 1 as the value.
            LexemList l = new LexemList(new ILexem[] { siaDS, siaKOD });

            QueryValue qv = new QueryValue()
            {
                EntityName = entity,
                Value = l
            };

            QueryValueResult queryValueResult = qv.Run();
            // Sorting is requested on index 1, the KOD column as listed above, so codes reach
            // fillDict in that order and each list keeps it.
            queryValueResult.Sort(new int[] { 1 });

            return fillDict(queryValueResult);
        }

        /// <summary>
        /// Groups the rows by DS, appending each KOD to that key's list. Duplicate codes are kept,
        /// and rows keep their incoming order within a list. An empty result gives an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, List<string>> fillDict(QueryValueResult queryValueResults)
        {



            Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();

            foreach (object[] vs in queryValueResults)
            {

                // A null DS becomes the empty-string key, so those rows end up in the fallback
                // group that getDictValue uses last.
                string key = vs[0] == null ? string.Empty : (string)(vs[0]);
                string value = vs[1] == null ? string.Empty : (string)(vs[1]);
                // A code equal to "Нет" is stored as an empty string, and a null code is stored
                // the same way.
                value = value == "Нет" ? string.Empty : value;


                List<string> values;

                // The first row for a key creates its list; later rows with the same key append to
                // it.
                if (dict.TryGetValue(key, out values))
                {
                    values.Add(value);
                }
                else
                {
                    values = new List<string>();
                    values.Add(value);
                    dict.Add(key, values);
                }

            }

            return dict;
        }



        /// <summary>
        /// Adds the two process names handled in Prepare to the base list.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();

            list.Add(new ProcessKey("GetTNMSValuesFromMKB", null));
            list.Add(new ProcessKey("GetDictionariesBaseObjects", null));

            return list;
        }

        /// <summary>
        /// Writes results into processOutput for the two handled names and then always calls
        /// base.Prepare. Any other name goes straight to the base.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            string name = process.Name;

            switch (name)
            {
                case "GetTNMSValuesFromMKB":
                    {
                        // The process object must be the DS value as a string. Anything else,
                        // including null, leaves processOutput untouched here.
                        string mkbS = process.Object as string;

                        if (mkbS == null) { break; };

                        // Each output gets the list found by getDictValue, which may be null if
                        // neither the key, its prefix, nor the empty key is present.
                        processOutput["TumorValues"] = getDictValue(Tumor, mkbS);
                        processOutput["NodusValues"] = getDictValue(Nodus, mkbS);
                        processOutput["MetastasisValues"] = getDictValue(Metastasis, mkbS);
                        processOutput["StageValues"] = getDictValue(Stage, mkbS);
                    }
                    break;
                case "GetDictionariesBaseObjects":
                    {
                        // The process object must be this case type. Otherwise nothing is written
                        // here.
                        AKUZ.Entities.ONK_TREATMENT_CASE onk = process.Object as AKUZ.Entities.ONK_TREATMENT_CASE;
                        if (onk != null)
                        {

                            // The parameter is read as a string array in the order stage, T, N, M.
                            // Indexes 0 to 3 are used, so it needs at least four entries.
                            string[] stnm = (string[])process.GetParameterValue("STNM");

                            // The date-range criteria come from the case object using the stage
                            // entity's begin and end dates, and are combined with the code match
                            // below.
                            Criteria vdcStage = onk.DictCriteria(N002_OnkStad.siaDATEBEG, N002_OnkStad.siaDATEEND);
                            Criteria s = new Criteria();
                            s.Add(
                            new Criterion(new Path(N002_OnkStad.siaKOD_St),
                                new ConstOperand(stnm[0])
                            )
                        );
                            Query stadQuery = new Query();
                            // Only the first matching row is wanted, so at most one stage object
                            // is returned.
                            stadQuery.Top = 1;
                            stadQuery.EntityName = "AKUZ.N002_OnkStad";
                            stadQuery.ReturnAttributes.Add(N002_OnkStad.siaN002ID);
                            stadQuery.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
                            // The condition is built by the case object from the DS and ID paths,
                            // the entity name, the date criteria and the KOD match; the three
                            // queries below follow the same pattern for T, N and M.
                            stadQuery.Condition = onk.GetCondition(new Path(N002_OnkStad.siaDS_St), new Path(N002_OnkStad.siaID_St), "AKUZ.N002_OnkStad", vdcStage, s);
                            QueryResult qr = stadQuery.Run();

                            Criteria vdcN = onk.DictCriteria(N003_OnkT.siaDATEBEG, N003_OnkT.siaDATEEND);
                            Criteria n = new Criteria();
                            n.Add(
                            new Criterion(new Path(N003_OnkT.siaKOD_T),
                                new ConstOperand(stnm[1])
                            )
                        );
                            Query tQuery = new Query();
                            tQuery.Top = 1;
                            tQuery.EntityName = "AKUZ.N003_OnkT";
                            tQuery.ReturnAttributes.Add(N003_OnkT.siaN003ID);
                            tQuery.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
                            tQuery.Condition = onk.GetCondition(new Path(N003_OnkT.siaDS_T), new Path(N003_OnkT.siaID_T), "AKUZ.N003_OnkT", vdcN, n);
                            QueryResult qrN = tQuery.Run();

                            Criteria vdcNod = onk.DictCriteria(N004_OnkN.siaDATEBEG, N004_OnkN.siaDATEEND);
                            Criteria nod = new Criteria();
                            nod.Add(
                                new Criterion(new Path(N004_OnkN.siaKOD_N),
                                    new ConstOperand(stnm[2])
                                )
                            );
                            Query nodQuery = new Query();
                            nodQuery.Top = 1;
                            nodQuery.EntityName = "AKUZ.N004_OnkN";
                            nodQuery.ReturnAttributes.Add(N004_OnkN.siaN004ID);
                            nodQuery.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
                            nodQuery.Condition = onk.GetCondition(new Path(N004_OnkN.siaDS_N), new Path(N004_OnkN.siaID_N), "AKUZ.N004_OnkN", vdcNod, nod);
                            QueryResult qrNod = nodQuery.Run();

                            Criteria vdcMetastasis = onk.DictCriteria(N005_OnkM.siaDATEBEG, N005_OnkM.siaDATEEND);
                            Criteria metastasis = new Criteria();
                            metastasis.Add(
                                new Criterion(new Path(N005_OnkM.siaKOD_M),
                                    new ConstOperand(stnm[3])
                                )
                            );
                            Query metastasisQuery = new Query();
                            metastasisQuery.Top = 1;
                            metastasisQuery.EntityName = "AKUZ.N005_OnkM";
                            metastasisQuery.ReturnAttributes.Add(N005_OnkM.siaN005ID);
                            metastasisQuery.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
                            metastasisQuery.Condition = onk.GetCondition(new Path(N005_OnkM.siaDS_M), new Path(N005_OnkM.siaID_M), "AKUZ.N005_OnkM", vdcMetastasis, metastasis);
                            QueryResult qrMetastasis = metastasisQuery.Run();


                            // An output key is set only when its query found a row of the expected
                            // type. A miss leaves that key unset rather than null, and each of the
                            // four is checked on its own.
                            if (qr.Count > 0)
                            {
                                N002_OnkStad ncc = qr[0] as N002_OnkStad;
                                if (ncc != null)
                                {
                                    processOutput["StageValues"] = ncc;
                                }
                            }

                            if (qrN.Count > 0)
                            {
                                N003_OnkT ncc = qrN[0] as N003_OnkT;
                                if (ncc != null)
                                {
                                    processOutput["TumorValues"] = ncc;
                                }
                            }

                            if (qrNod.Count > 0)
                            {
                                N004_OnkN ncc = qrNod[0] as N004_OnkN;
                                if (ncc != null)
                                {
                                    processOutput["NodusValues"] = ncc;
                                }
                            }

                            if (qrMetastasis.Count > 0)
                            {
                                N005_OnkM ncc = qrMetastasis[0] as N005_OnkM;
                                if (ncc != null)
                                {
                                    processOutput["MetastasisValues"] = ncc;
                                }
                            }
                        }
                    }
                    break;
            }



            // Runs for every process name, after any outputs above were written.
            base.Prepare(process, processOutput);
        }

        /// <summary>
        /// Looks up the exact DS value first. If it is missing, it tries the part before the first
        /// dot, then the empty-string key. For example, "C18.2" tries "C18.2", then "C18", then "".
        /// The result is null if all three miss.
        /// </summary>
        private List<string> getDictValue(Dictionary<string, List<string>> dict, string s)
        {
            List<string> value;

            if (!dict.TryGetValue(s, out value))
            {
                // The cut needs the dot at index 1 or later, so ".5" or a value with no dot is
                // retried unchanged.
                string ss = s.IndexOf('.') > 0 ? s.Substring(0, s.IndexOf('.')) : s;

                // The empty-string entry is the last resort; TryGetValue sets value to null when
                // it is missing too.
                if (!dict.TryGetValue(ss, out value)) { dict.TryGetValue(string.Empty, out value); }
            }

            return value;
        }

        /// <summary>
        /// Releases the four tables after the base unload; a later Prepare needs a new OnStart
        /// first.
        /// </summary>
        protected override void OnUnload()
        {
            base.OnUnload();

            Tumor = null;
            Nodus = null;
            Metastasis = null;
            Stage = null;
        }

    }
}
