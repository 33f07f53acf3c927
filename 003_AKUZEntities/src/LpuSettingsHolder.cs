/*
 * Keeps an in-memory cache of LPU_SETTINGS records loaded from the database and answers lookups
 * against it under the base holder's reader lock. GetCriteria and GetRequiredAttributes shape each
 * load: only settings without a branch whose main LPU has no removal date or one not before today,
 * with a deep graph of main LPU, addresses, branches and their references fetched along. Notify
 * copies edited LPU and branch codes into the linked settings before a Save of a main LPU or
 * branch. A set of distinct region numbers is rebuilt from the cache on start and after every
 * notification, and cleared on unload.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Server;
using VCLib.Common;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Cached entries are keyed by string; GetDictionary and GetHashKey together decide that key.
    /// </summary>
    public class LpuSettingsHolder: BaseObjectHolder<string, LPU_SETTINGS>
    {
        /// <summary>
        /// Lookup key under which the starter registers this holder; CurrentHolder resolves the
        /// running instance through it.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "LpuSettingsHolder");
        
        public LpuSettingsHolder()
        {
            this.Description = "";
            // Entity name used for loading and again in GetRequiredAttributes to get the object
            // description that PathsCollection.Expand works from.
            this.storedEntity = "AKUZ.LPU_SETTINGS";
            this.refreshMode = RefreshMode.LoadFromDb;
        }

        /// <summary>
        /// Returns null when there is no current starter or no component is registered under Key;
        /// otherwise the registered instance is cast directly to this type.
        /// </summary>
        public static LpuSettingsHolder CurrentHolder
        {
            get
            {
                Starter starter = Starter.CurrentStarter;
                if (starter != null)
                {
                    ComponentInfo ci = starter.GetComponentInfo(LpuSettingsHolder.Key);
                    if (ci != null)
                        return (LpuSettingsHolder) ci.Instance;
                }
                return null;
            }
        }

        protected override Expression.Criteria GetCriteria()
        {
            Expression.Criteria criteria = base.GetCriteria();
            // Compares the branch reference with null, so settings attached to a branch are left
            // out and only LPU-level settings are cached.
            criteria.Add(new Criterion(
                new Path(
                    LPU_SETTINGS.sipBranch),
                new ConstOperand(null)));
            //доступны только ЛПУ без даты закрытия или закрытые не ранее текущей даты
            Expression.Criteria lpuMainCriteria = new Expression.Criteria(ConditionType.Or);
            // Two alternatives in an Or group: removal date null, or removal date at or after
            // today's midnight. An LPU removed yesterday fails both; one removed later today still
            // passes because the constant is GetDateTime().Date.
            lpuMainCriteria.Add(
                new Expression.Criterion(
                    new Expression.Path(
                        LPU_SETTINGS.sipLpuMain, 
                        LPU_MAIN.siaDateRemove),
                    new Expression.ConstOperand(null)));
            lpuMainCriteria.Add(
                new Expression.Criterion(
                    new Expression.Path(
                        LPU_SETTINGS.sipLpuMain, 
                        LPU_MAIN.siaDateRemove),
                        new Expression.ConstOperand(LocalConfiguration.GetDateTime().Date), 
                        Expression.CriterionOperator.GreaterOrEqual));
            // The Or group is added as one member so its two alternatives stay grouped together
            // inside the outer criteria.
            criteria.Add(lpuMainCriteria);
            return criteria;
        }

        protected override Expression.PathsCollection GetRequiredAttributes()
        {
            Expression.PathsCollection pc = base.GetRequiredAttributes();
            // Step.All pulls every plain attribute of the settings row itself; the paths that
            // follow reach into the related objects.
            pc.Add(Expression.Step.All);
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.siaParameterValue));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silLpuSettings));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sipCurrentLpuLicense,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    ADDRESS.sipCity,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipRajon,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipRegion,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipCountry,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress, 
                    ADDRESS.sipStreet,
                    Expression.Step.All));
            pc.Add(
                    new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.silAddress,
                    ADDRESS.sipStreet,
                    STREET.sipDistrict,
                    Expression.Step.All));
            // The branches collection gets its own sub-collection filled with all branch
            // attributes, rather than a single Step.All path.
            pc.GetCollection(
                new Expression.Path(
                    new Expression.ILexem[]
                    {
                        LPU_SETTINGS.sipLpuMain,
                        LPU_MAIN.sicBranchs
                    })).Add(BRANCH.StepAllAttributes);
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.sichBranchSettings));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silFerMo,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipCity,
                    Expression.Step.All));
            pc.Add(
                    new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipRajon,
                    Expression.Step.All));
            pc.Add(
                    new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipRegion,
                    Expression.Step.All));
            pc.Add(
                    new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipCity,
                    CITY.sipCountry,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipStreet,
                    Expression.Step.All));
            pc.Add(
                    new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sicBranchs,
                    BRANCH.silAddress,
                    ADDRESS.sipStreet,
                    STREET.sipDistrict,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sipEhrRusMdr308,
                    Expression.Step.All));
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipLpuMain,
                    LPU_MAIN.sipEhrRusDpc365,
                    Expression.Step.All));
            // From the settings' own branch reference only the main-LPU link is requested.
            pc.Add(
                new Expression.Path(
                    LPU_SETTINGS.sipBranch,
                    BRANCH.sipLpuMain));
            // Expand rewrites pc into its fully resolved tree, and the index walks below run on
            // that expanded tree, not on the paths added above.
            pc = Expression.PathsCollection.Expand(BaseObject.GetObjectDescription(this.storedEntity), pc);
            
            // Walks main LPU, address, street and drops the street's creator-user entry, then
            // repeats the walk through branches, branch address and street. The index variables
            // are reused along the second walk, so iAddressIndex holds the branches index,
            // iStreetIndex the address index and iCreatorUserIndex the street index.
            int iLpuMainIndex = pc.GetIndexOf(LPU_SETTINGS.sipLpuMain);
            Expression.PathsCollection lpuMainPc = pc[iLpuMainIndex];
            int iAddressIndex = lpuMainPc.GetIndexOf(LPU_MAIN.silAddress);
            Expression.PathsCollection addressPc = lpuMainPc[iAddressIndex];
            int iStreetIndex = addressPc.GetIndexOf(ADDRESS.sipStreet);
            Expression.PathsCollection streetPc = addressPc[iStreetIndex];
            int iCreatorUserIndex = streetPc.GetIndexOf(STREET.sipCreatorUser);
            streetPc.RemoveAt(iCreatorUserIndex);            
            iAddressIndex = lpuMainPc.GetIndexOf(LPU_MAIN.sicBranchs);
            Expression.PathsCollection branchsPc = lpuMainPc[iAddressIndex];            
            iStreetIndex = branchsPc.GetIndexOf(BRANCH.silAddress);
            Expression.PathsCollection addressBranchPc = branchsPc[iStreetIndex];
            iCreatorUserIndex = addressBranchPc.GetIndexOf(ADDRESS.sipStreet);
            Expression.PathsCollection streetBranchPc = addressBranchPc[iCreatorUserIndex];
            int lastStreetIndex = streetBranchPc.GetIndexOf(STREET.sipCreatorUser);
            streetBranchPc.RemoveAt(lastStreetIndex);
            return pc;
        }

        protected override IDictionary<string, LPU_SETTINGS> GetDictionary(int capacity)
        {
            // Case-insensitive comparer on top of the lowercased key from GetHashKey, so codes
            // "ab12" and "AB12" map to one entry and lookups ignore case.
            return new Dictionary<string, LPU_SETTINGS>(capacity, StringComparer.OrdinalIgnoreCase);
        }

        protected override string GetHashKey(LPU_SETTINGS ls)
        {
            // The key is the main LPU code stored on the settings, lowercased; Notify keeps this
            // field in step with the LPU code.
            return ls.LpuMainCode.Value.ToLower();
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            // Registers the process name that Prepare intercepts below.
            keys.Add(new ProcessKey("RefreshLpuSettingsHolder", null));
            return keys;
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            // Subscribes to Save of branches and main LPUs, the two cases Notify handles.
            keys.Add(new ProcessKey("Save", "AKUZ.BRANCH"));
            keys.Add(new ProcessKey("Save", "AKUZ.LPU_MAIN"));
            return keys;
        }
        
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Only the Before stage of a Save does any work here; every other process or stage
            // falls through to base.Notify.
            if (process.Name == "Save" && stage == NotifyStage.Before)
            {        
                //синхронизация кодов ЛПУ в АККУЗ и настройках
                LPU_MAIN lm = process.Object as LPU_MAIN;
                if (lm != null)
                {
                    if (lm.Code.WasEdited)
                    {
                        // FetchAttributes is replaced with just the settings links of the LPU and
                        // of each of its branches, and Fetch(false) loads them so LpuSettings and
                        // Branchs can be read below.
                        lm.FetchAttributes = new Expression.PathsCollection();
                        lm.FetchAttributes.Add(LPU_MAIN.silLpuSettings);
                        lm.FetchAttributes.Add(new Expression.Path(
                                                   LPU_MAIN.sicBranchs,
                                                   BRANCH.silLpuSettings));
                        lm.Fetch(false);
                        if (lm.LpuSettings != null)
                            lm.LpuSettings.LpuMainCode.Value = lm.Code.Value;
                        // Settings attached to each branch also carry the main LPU code, so they
                        // are updated to the new value too.
                        foreach (BRANCH b in lm.Branchs)
                        {
                            if (b.LpuSettings != null)
                                b.LpuSettings.LpuMainCode.Value = lm.Code.Value;
                        }
                    }
                }
                else
                {
                    BRANCH b = process.Object as BRANCH;
                    // The branch path runs only when the object is a BRANCH whose own branch code
                    // was edited.
                    if (b != null && b.BranchCode.WasEdited)
                    {
                        b.FetchAttributes = new Expression.PathsCollection();
                        b.FetchAttributes.Add(BRANCH.silLpuSettings);
                        // The parent's code is fetched as well, because both the branch code and
                        // the main LPU code are copied into the branch's settings.
                        b.FetchAttributes.Add(new Expression.Path(
                                                  BRANCH.sipLpuMain,
                                                  LPU_MAIN.siaCode));
                        b.Fetch(false);
                        if (b.LpuSettings != null)
                        {
                            b.LpuSettings.BranchCode.Value = b.BranchCode.Value;
                            b.LpuSettings.LpuMainCode.Value = b.LpuMain.Code.Value;
                        }
                    }
                }
            }
            // The base handler runs after the code sync for every notification, whichever branch
            // above was taken.
            base.Notify(stage, process, processOutput);
        }

        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // The refresh process is handled here alone and is not passed to base.Prepare.
            if (process.Name == "RefreshLpuSettingsHolder")
                CI.Refresh();
            else
                base.Prepare(process, processOutput);
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            // Regions are built after the base start has run, from whatever the cache then holds.
            FillRegions();
        }

        protected override void OnUnload()
        {
            base.OnUnload();
            // After unload the region set is cleared; FillRegions rebuilds it on the next start.
            Regions = null;
        }
        
        protected override void OnPostNotify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            base.OnPostNotify(stage, process, processOutput);
            // Rebuilding after every post-notify keeps the region set in line with the cache after
            // saves.
            FillRegions();
        }
        
        private void FillRegions()
        {
            // A fresh dictionary is used as a set: keys are distinct regions, values stay null.
            // Cached settings with regions 5, 5 and 7 give keys 5 and 7.
            Regions = new Dictionary<int, object>();
            foreach (LPU_SETTINGS ls in innerHashtable.Values)
            {                
                int region = ls.Region;
                if (!Regions.ContainsKey(region))
                    Regions.Add(region, null);
            }
        }

        /// <summary>
        /// Shared between FillRegions, which replaces it, and GetRegions, which reads it under the
        /// reader lock.
        /// </summary>
        private Dictionary<int, object> Regions;

        public int[] GetRegions()
        {
            // Keys are copied into a new array, so the caller's result does not change when
            // FillRegions later replaces the set; order follows dictionary enumeration, not
            // numeric order.
            this.AcquireReaderLock();
            try
            {
                int[] res = new int[Regions.Count];
                Regions.Keys.CopyTo(res, 0);
                return res;
            }
            finally
            {
                this.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Linear scan that returns the first cached settings whose main LPU equals lm by
        /// BaseObject.Equals; a null lm returns null without taking the lock.
        /// </summary>
        public LPU_SETTINGS GetLpuSettings(LPU_MAIN lm)
        {
            if (lm == null)
                return null;
            
            this.AcquireReaderLock();
            try
            {
                foreach (LPU_SETTINGS l in innerHashtable.Values)
                {
                    if (BaseObject.Equals(l.LpuMain, lm))
                        return l;
                }
                return null;
            }
            finally
            {
                this.ReleaseReaderLock();
            }
        }
        
        public LPU_SETTINGS GetLpuSettings(string lpuCode)
        {
            if (!String.IsNullOrEmpty(lpuCode))
            {
                this.AcquireReaderLock();
                try
                {
                    foreach (LPU_SETTINGS l in innerHashtable.Values)
                    {
                        // Matches on the main LPU's own LpuCode, not on the dictionary key, so
                        // this is a full scan compared case-insensitively; a null or empty code
                        // returns null.
                        if (StringComparer.OrdinalIgnoreCase.Compare(l.LpuMain.LpuCode.Value,lpuCode)==0)
                            return l;
                    }
                }
                finally
                {
                    this.ReleaseReaderLock();
                }
            }
            return null;
        }
        
        public LPU_SETTINGS GetLpuSettings(Guid lpuSettingsId)
        {
            // Guid.Empty is treated as no id and returns null without scanning.
            if (lpuSettingsId != Guid.Empty)
            {
                this.AcquireReaderLock();
                try
                {
                    foreach (LPU_SETTINGS ls in innerHashtable.Values)
                    {
                        // The stored id value is boxed and compared with object.Equals, so the
                        // first settings with an equal Guid is returned.
                        if (object.Equals(ls.LpuSettingsID.Value, lpuSettingsId))
                            return ls;
                    }
                }
                finally
                {
                    this.ReleaseReaderLock();
                }
            }
            return null;
        } 
        
		public LPU_SETTINGS GetLpuSettingsByBrachTFomsCode(string lpuCode)
        {
            if (!String.IsNullOrEmpty(lpuCode))
            {
                this.AcquireReaderLock();
                try
                {
                    foreach (LPU_SETTINGS l in innerHashtable.Values)
                    {
						// Searches every branch of every cached main LPU and returns the settings
						// of the first LPU that owns a branch whose TFomsCode matches, ignoring
						// case.
						foreach (BRANCH br in l.LpuMain.Branchs)
						{
							if (StringComparer.OrdinalIgnoreCase.Compare(br.TFomsCode.Value,lpuCode)==0)
								return l;
						}
                    }
                }
                finally
                {
                    this.ReleaseReaderLock();
                }
            }
            return null;
        }

    }  
}
