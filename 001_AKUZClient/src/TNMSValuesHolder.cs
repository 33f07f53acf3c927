/*
 * Four processes return lists of strings for a code passed as the process object: TumorValues,
 * NodusValues, MetastasisValues and StageValues. Each kind is cached per code in its own
 * dictionary. On a miss, a single TNMSValuesProcess.RunGetFromMKBProcess call fetches all four
 * kinds and stores every list it returns. The public Tumors, Noduses, Metastasises and Stages
 * methods do the same lookup for direct callers. The dictionaries exist only between OnStart and
 * OnUnload, and any lookup outside that span throws a NullReferenceException.
 */
using System.Collections.Generic;
using VCLib.Common;
using AKUZ.Processes;

using PriteTra.Common;
namespace AKUZ.Client
{
    public class TNMSValuesHolder : HolderBase
    {
        public const string HolderName = "TNMSValuesHolder";
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", HolderName);

        private const string GetTNMSValues = "GetTNMSValues";

        /// <summary>
        /// Each dictionary maps a code to the values of one kind.
        /// </summary>
        protected Dictionary<string, List<string>> Tumor;
        protected Dictionary<string, List<string>> Nodus;
        protected Dictionary<string, List<string>> Metastasis;
        protected Dictionary<string, List<string>> Stage;
        
        public TNMSValuesHolder()
        {
            Description = "Холдер онкологических диагнозов";
        }
         
        /// <summary>
        /// Creates empty caches on start.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            Tumor = new Dictionary<string, List<string>>();
            Nodus = new Dictionary<string, List<string>>();
            Metastasis = new Dictionary<string, List<string>>();
            Stage = new Dictionary<string, List<string>>();
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("TumorValues", null));
            keys.Add(new ProcessKey("NodusValues", null));
            keys.Add(new ProcessKey("MetastasisValues", null));
            keys.Add(new ProcessKey("StageValues", null));
            return keys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "TumorValues":
                    // A process object that is not a string, including null, leaves the output
                    // unset for this process.
                    if (process.Object is string mkb)
                    {
                        if (!Tumor.TryGetValue(mkb, out var tumorValues))
                            tumorValues = setNotExistedValues(mkb, process.Name);
                        // The result is stored under the process itself and may be null when the
                        // fetch returned no list of this kind.
                        processOutput[process] = tumorValues;
                    }
                    break;
                case "NodusValues":
                    if (process.Object is string mkb1)
                    {
                        if (!Nodus.TryGetValue(mkb1, out var nodusValues))
                            nodusValues = setNotExistedValues(mkb1, process.Name);
                        processOutput[process] = nodusValues;
                    }
                    break;
                case "MetastasisValues":
                    if (process.Object is string mkb2)
                    {
                        if (!Metastasis.TryGetValue(mkb2, out var metastasisValues))
                            metastasisValues = setNotExistedValues(mkb2, process.Name);
                        processOutput[process] = metastasisValues;
                    }
                    break;
                case "StageValues":
                    if (process.Object is string mkb3)
                    {
                        if (!Stage.TryGetValue(mkb3, out var stageValues))
                            stageValues = setNotExistedValues(mkb3, process.Name);
                        processOutput[process] = stageValues;
                    }
                    break;
            }

            // The base holder also sees every process, including the four handled above.
            base.Prepare(process, processOutput);
        }

        public List<string> Tumors(string mkb)
        {
            // A null code yields a new empty list that is not cached.
            if (mkb != null)
            {
                if (!Tumor.TryGetValue(mkb, out var tumorValues))
                    return setNotExistedValues(mkb, "TumorValues");

                return tumorValues;
            }
            return new List<string>();
        }

        public List<string> Noduses(string mkb)
        {
            if (mkb != null)
            {
                if (!Nodus.TryGetValue(mkb, out var nodusValues))
                    return setNotExistedValues(mkb, "NodusValues");

                return nodusValues;
            }
            return new List<string>();
        }

        public List<string> Metastasises(string mkb)
        {
            if (mkb != null)
            {
                if (!Metastasis.TryGetValue(mkb, out var metastasisValues))
                    return setNotExistedValues(mkb, "MetastasisValues");


                return metastasisValues;
            }
            return new List<string>();
        }

        public List<string> Stages(string mkb)
        {
            if (mkb != null)
            {
                if (!Stage.TryGetValue(mkb, out var stageValues))
                    return setNotExistedValues(mkb, "StageValues");

                return stageValues;
            }
            return new List<string>();
        }

        /// <summary>
        /// One fetch fills all four caches for the code. A miss on TumorValues for a code therefore
        /// also stores its nodus, metastasis and stage lists, and a later NodusValues request for
        /// that code is served from the cache. A kind whose output entry is not a
        /// List&lt;string&gt; is left uncached and is fetched again on its next miss. The return
        /// value is that entry for processName, or null when it is not a list.
        /// </summary>
        private List<string> setNotExistedValues(string mkb, string processName)
        {
            var output = TNMSValuesProcess.RunGetFromMKBProcess(mkb);
            if (output["TumorValues"] is List<string> tumorValues)
                Tumor[mkb] = tumorValues;
            if (output["NodusValues"] is List<string> nodusValues)
                Nodus[mkb] = nodusValues;
            if (output["MetastasisValues"] is List<string> metastasisValues)
                Metastasis[mkb] = metastasisValues;
            if (output["StageValues"] is List<string> stageValues)
                Stage[mkb] = stageValues;
            return output[processName] as List<string>;
        }

        /// <summary>
        /// Releases the caches; later lookups throw until OnStart recreates them.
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
