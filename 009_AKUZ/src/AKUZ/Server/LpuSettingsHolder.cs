/*
 * Extends the base LPU settings holder on the server, which loads its data from the database in
 * temp-table mode. It reads two configuration parameters: RemoteLpuCodes is split into a list on
 * start and cleared on stop, and SimpleSearchActiveCalls is read lazily. It answers
 * GetLpuSettingsData with all cached values. After it handles a settings object, it asks every
 * connected user whose branch matches that object, directly or through the branch's main LPU, to
 * refresh.
 */
using System;
using System.Collections.Generic;

using PriteTra.Description;
using VCLib.Common;

namespace AKUZ.Server
{
    public class LpuSettingsHolder : Entities.LpuSettingsHolder
    {
        
        private string simpleSearchActiveCalls; 
        

        private ComponentInfo _authenticationHolder;
        private readonly List<string> RemoteLpuCodes;
       

        /// <summary>
        /// The parameter is read once and cached. A missing value is stored as an empty string so
        /// it is not read again; only the exact text "1" gives true. OnStop resets the cache.
        /// </summary>
        internal bool SimpleSearchActiveCalls 
        {
            get
            {
                if (simpleSearchActiveCalls == null)
                    simpleSearchActiveCalls = CI.GetParameterValue("SimpleSearchActiveCalls") ?? string.Empty;
                
                return simpleSearchActiveCalls == "1";
            }
        }


        public LpuSettingsHolder()
            : base()
        {
            RemoteLpuCodes = new List<string>();
            
            refreshMode = PriteTra.Common.Holders.RefreshMode.LoadFromDb;
            TempTableMode = true;
        }

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Stores the component info of the authentication holder; OnPostNotify uses it to
            // enumerate live connections.
            _authenticationHolder = info.Provider.GetComponentInfo(PriteTra.Authentication.AuthenticationHolder.Key);
        }

        public override IList<ComponentKey> GetReferences()
        {
            var refs = base.GetReferences();
            refs.Add(VCLib.Entities.Holders.HolderSettingsHolder.Key);
            
            return refs;
        }

        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var processKeys = base.GetProcessKeys();

            processKeys.Add(new PriteTra.Common.ProcessKey("GetLpuSettingsData"));

            return processKeys;
        }

        /// <summary>
        /// Matching is exact and case-sensitive against the trimmed entries parsed in OnStart.
        /// </summary>
        internal bool ContainsRemoteLpuCode(string lpuCode)
        {
            return RemoteLpuCodes.Contains(lpuCode);
        }

        /// <summary>
        /// The stage is not checked. Branch and LpuMain are fetched first so that the comparisons
        /// below use loaded references. A connection is notified if its user's branch has the same
        /// main LPU as the settings, or if the user's branch is the settings' branch.
        /// </summary>
        protected override void OnPostNotify(
            PriteTra.Common.NotifyStage stage,
            Process process,
            ProcessOutput processOutput)
        {
            var settings = process.Object as AKUZ.Entities.LPU_SETTINGS;
            if (settings != null)
            {
                settings.FetchAttributes = new PriteTra.Expression.PathsCollection();
                settings.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.LPU_SETTINGS.sipBranch));
                settings.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.LPU_SETTINGS.sipLpuMain));
                settings.Fetch(false); 
                foreach (var connection in _authenticationHolder.Get<PriteTra.Authentication.AuthenticationHolder>().GetConnections())
                {
                    var user = connection.User as AKUZ.Entities.USERS;
                    if (user != null && ((settings.LpuMain != null && PriteTra.Common.BaseObject.Equals(user.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.USERS.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain)), settings.LpuMain)) ||
                        (settings.Branch != null && PriteTra.Common.BaseObject.Equals(user.GetAttribute(new PriteTra.Expression.Path(AKUZ.Entities.USERS.sipBranch)), settings.Branch))))
                    {
                        connection.SendProcess(new Process("RefreshLpuSettingsHolder"));
                    }
                }
            }
            
            base.OnPostNotify(stage, process, processOutput);
        }
       
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Entries are separated by ';' and trimmed, and empty ones are dropped. Example: "A; B
            // ;;C" gives A, B, C. Duplicates are kept; OnStop clears the list so a restart does
            // not add them twice.
            var remoteLpuCodesParamValue = CI.GetParameterValue("RemoteLpuCodes");
            if (remoteLpuCodesParamValue != null)
            {
                foreach (var c in remoteLpuCodesParamValue.Split(';'))
                {
                    var c0 = c.Trim();
                    if (c0.Length > 0)
                        RemoteLpuCodes.Add(c0);
                }
            }
        }
       
        protected override void OnStop()
        {
            base.OnStop();
            RemoteLpuCodes.Clear();
            simpleSearchActiveCalls = null;
        }
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "GetLpuSettingsData")
            {
                // The values are read under the reader lock, and the lock is released in finally
                // even if building the result throws.
                AcquireReaderLock();
                try
                {
                    processOutput[process] = new PriteTra.Common.QueryResult(innerHashtable.Values);
                }
                finally
                {
                    ReleaseReaderLock();
                }
            }
            else
            {
                base.Prepare(process, processOutput);
            }
        }

        
    }
}
