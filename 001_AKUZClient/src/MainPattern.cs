/*
 * Grid-based pattern control hosted by ARMMainForm, which holds its context, selection, settings
 * and ARM attributes. A refresh runs in a fixed order: loading indicator, a one-time preset-filter
 * load, the data load, menu enabling, then the form refresh. Risk indicators pass through three
 * steps that share the riskIndicators map. GetRequiredAttributesForIndicators loads indicator
 * definitions per entity and returns the paths to fetch. GenerateIndicators records, for each
 * loaded object, which related object holds its indicators, and GetData queries the indicator
 * values, draws them into the grid's indicator column and then empties the per-load maps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using Attribute = System.Attribute;

namespace AKUZ.Client
{
    public class MainPattern : UserControl, IArmPattern
    {
        public string Context
        {
            get => ARMMainForm?.Context;
            // The setter does nothing when the pattern is not attached to a form.
            set {
                if(ARMMainForm != null)
                    ARMMainForm.Context = value; 
            }
        }

        public object SelectedObject
        {
            get => ARMMainForm?.SelectedObject;

            set { if(ARMMainForm != null) ARMMainForm.SelectedObject = value; }
        }

        public UserARMSettings ArmSettings
        {
            get => ARMMainForm?.ArmSettings;

            set { if (ARMMainForm != null) ARMMainForm.ArmSettings = value; }
        }

        /// <summary>
        /// Cache for PatternSettings; once filled it is not looked up again, even if ArmSettings is
        /// replaced.
        /// </summary>
        private UserARMSettings.PatternSettings _patternSettings = null;

        public UserARMSettings.PatternSettings PatternSettings
        {
            // Looks up the entry whose PatternName equals the control's Name; if none exists, a
            // new entry is appended to ArmSettings.Patterns but not saved here. Returns null while
            // no ArmSettings is available.
            get
            {
                if ( _patternSettings == null && ArmSettings != null)
                {
                    foreach (UserARMSettings.PatternSettings ps in ArmSettings.Patterns)
                    {
                        if (ps.PatternName == Name)
                        {
                            _patternSettings = ps;
                            break;
                        }
                    }

                    if (_patternSettings == null)
                    {
                        UserARMSettings.PatternSettings ps = new UserARMSettings.PatternSettings(Name);
                        ArmSettings.Patterns.Add(ps);
                        _patternSettings = ps;
                    }
                }
                return _patternSettings;
            }
            // Replaces the entry with the same PatternName and saves the settings through the
            // form; when ArmSettings is null or no entry matches, nothing changes, the cache
            // included.
            set
            {
                if (ArmSettings != null)
                {
                    for (int i = 0; i < ArmSettings.Patterns.Count; i++)
                    {
                        if (ArmSettings.Patterns[i].PatternName == value.PatternName)
                        {
                            ArmSettings.Patterns[i] = value;
                            _patternSettings = value;
                            ARMMainForm.SaveArmSettings();
                            return;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Host form; most members of this control read from or write to it.
        /// </summary>
        public ARMMainForm ARMMainForm { get; set; }

        public UpperMenuActions UpperMenu { get; set; }

        public PatternARM Template { get; set; }

        /// <summary>
        /// Grid whose rows carry BaseObjects in Tag; IndicatorColumnIndex is -1 when there is no
        /// indicator column.
        /// </summary>
        public iGrid NetGrid { get; set; }

        /// <summary>
        /// Clears the selection, then resolves risk indicators for the loaded rows. This runs only
        /// with an indicator column and at least one grid row.
        /// </summary>
        public virtual void GetData()
        {
            // Selection is reset on every load, even when no indicators apply.
            SelectedObject = null;
            if (riskIndicators != null && riskIndicators.Count > 0 && NetGrid != null && NetGrid.IndicatorColumnIndex != -1 && NetGrid.Rows.Count > 0)
            {
                // First pass: one query per related entity collects the indicator values for every
                // key registered by GenerateIndicators.
                foreach (KeyValuePair<string, Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject>> keyValuePair in riskIndicators)
                {
                    foreach (DbcRiskIndicatorPanel.RiskObject riskObject in keyValuePair.Value.Values)
                    {
                        // Objects without a primary key name or with no registered keys are
                        // skipped, so no query with an empty key set is run.
                        if (riskObject.PrimaryKeyName != null && riskObject.ObjectsMain != null && riskObject.ObjectsMain.Count > 0 && riskObject.ObjectsToPath != null && riskObject.ObjectsToPath.Count > 0)
                        {
                            QueryValue qv = new QueryValue();
                            qv.EntityName = riskObject.EntityName;
                            Criteria keys = new Criteria();
                            // The key criterion compares against the whole key collection; the
                            // result columns are the key followed by one column per indicator, in
                            // RiskIndicators order.
                            keys.Add(new Criterion(new StepString(riskObject.PrimaryKeyName), new ConstOperand(riskObject.ObjectsToPath.Keys), CriterionOperator.Equal));
                            qv.Condition = keys;
                            LexemList resultSet = new LexemList();
                            resultSet.Add(new StepString(riskObject.PrimaryKeyName));
                            foreach (DbcRiskIndicatorPanel.RiskIndicator indicator in riskObject.RiskIndicators)
                                resultSet.Add(indicator.TwoLexem.Lexem);
                            qv.Value = resultSet;
                            List<object[]> indicatorValue = (List<object[]>)qv.Run();
                            foreach (object[] objects in indicatorValue)
                            {
                                object obj = objects[0];
                                // Rows whose first column is not a Guid are ignored.
                                if (obj is Guid)
                                {
                                    Guid id = (Guid)obj;
                                    List<string> indicatorResult = new List<string>();
                                    for (int i = 1; i < objects.Length; i++)
                                    {

                                        DbcRiskIndicatorPanel.RiskIndicator indicator = riskObject.RiskIndicators[i - 1];

                                        string showResult = null;

                                        bool res;

                                        object curVal = objects[i];

                                        // A true value shows the indicator's name, a string is
                                        // shown as returned, anything else leaves an empty slot.
                                        // Example: a row [id, true, "x", false] gives results
                                        // [name of first indicator, "x", null].
                                        if (curVal is bool && (res = (bool)curVal))
                                            showResult = indicator.Indicator.IndicatorName.Value;
                                        else if (objects[i] is string)
                                            showResult = (string)objects[i];

                                        indicatorResult.Add(showResult);
                                    }
                                    // Results are stored on the related object's entry, shared by
                                    // every grid row that points to it.
                                    if (riskObject.ObjectsToPath.TryGetValue(id, out DbcRiskIndicatorPanel.LexemResult lexemResult))
                                    {
                                        lexemResult.Results = indicatorResult;
                                    }
                                }
                            }

                        }
                    }
                }
                // Second pass: each row gets a new image list with one image per non-empty
                // indicator result.
                foreach (iGRow row in NetGrid.Rows)
                {
                    ImageList iList = new ImageList();
                    // Rows whose Tag is not a BaseObject with a Guid key get no images.
                    BaseObject bo = row.Tag as BaseObject;
                    if (bo != null)
                    {
                        object obj = bo.PrimaryKey;
                        if (obj is Guid)
                        {
                            Guid fillKey = (Guid)obj;
                            // Indicator definitions are keyed by the row entity's short name.
                            if (riskIndicators.TryGetValue(bo.Description.ShortName, out Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject> rIBO))
                            {
                                foreach (DbcRiskIndicatorPanel.RiskObject rIO in rIBO.Values)
                                {
                                    Guid key;
                                    // ObjectsMain maps the row's key to the related object's key,
                                    // which in turn finds the shared results in ObjectsToPath.
                                    if (rIO.ObjectsMain != null && rIO.ObjectsMain.TryGetValue(fillKey, out key))
                                    {
                                        if (rIO.ObjectsToPath.TryGetValue(key, out DbcRiskIndicatorPanel.LexemResult lexemResult) && lexemResult.Results != null)
                                        {
                                            for (int i = 0; i < rIO.RiskIndicators.Count; i++)
                                            {
                                                // Results is indexed by RiskIndicators position. A
                                                // result shorter than RiskIndicators throws here.
                                                if (!string.IsNullOrEmpty(lexemResult.Results[i]))
                                                {
                                                    DbcRiskIndicatorPanel.RiskIndicator riskIndicator = rIO.RiskIndicators[i];
                                                    // Images are built once and cached on the indicator:
                                                    // from the indicator's SVG content at 50×50, or from
                                                    // a built-in SVG resource when the content is not a
                                                    // byte array.
                                                    if (riskIndicator.Image == null)
                                                    {
                                                        byte[] @byte = ((FILE)riskIndicator.Indicator).Content.Value as byte[];
                                                        if (@byte != null)
                                                            riskIndicator.Image = @byte.GetImageFromNativeSvg(50, 50);
                                                        else
                                                            riskIndicator.Image = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Отменить операцию", 50, 50);
                                                    }
                                                    iList.Images.Add(riskIndicator.Image);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Rows with no non-empty result leave their indicator cell unchanged.
                    if (iList.Images.Count > 0)
                    {
                        row.Cells[NetGrid.IndicatorColumnIndex].ImageList = iList;
                        row.Cells[NetGrid.IndicatorColumnIndex].Flags = iGCellFlags.AutoColumnImageChangeIndex;
                        // The cell shows the last image in the list, e.g. index 2 when three
                        // indicators have results.
                        row.Cells[NetGrid.IndicatorColumnIndex].ImageIndex = iList.Images.Count - 1;
                    }
                }
                // Third pass: the per-load maps are emptied so the next GetData only sees keys
                // registered again by GenerateIndicators; the indicator definitions and cached
                // images stay.
                foreach (KeyValuePair<string, Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject>> keyValuePair in riskIndicators)
                {
                    foreach (DbcRiskIndicatorPanel.RiskObject riskObject in keyValuePair.Value.Values)
                    {
                        if (riskObject.ObjectsMain != null)
                            riskObject.ObjectsMain.Clear();
                        if (riskObject.ObjectsToPath != null)
                            riskObject.ObjectsToPath.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Cleared on the first RefreshPattern so preset filters are loaded once per control.
        /// </summary>
        private bool FirstRefresh = true;

        /// <summary>
        /// Indicator definitions per entity short name, then per path from that entity to the
        /// object holding the indicators; filled lazily by GetRequiredAttributesForIndicators.
        /// </summary>
        protected Dictionary<string, Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject>> riskIndicators;

        private void FirstRefreshPattern()
        {
            if (FirstRefresh)
            {
                // The flag is cleared before the Entities check, so a pattern with no Entities on
                // its first refresh never loads preset filters.
                FirstRefresh = false;
                if (Entities == null)
                    return;
                // Entity names are turned into description indices, which the link-entity
                // condition compares with the entity ID.
                List<int> entityNames = new List<int>();
                foreach (string entityName in Entities)
                {
                    entityNames.Add(BaseObject.GetObjectDescription(entityName).Index);
                }
                Query qPreset = new Query("AKUZ.PRESET_FILTER");
                Criteria cPreset = new Criteria();
                // Presets match when their LpuMain has the current division's LpuID or their
                // LpuMain is empty; if the CurrentDivision attribute is missing the compared ID is
                // null.
                Criteria cpLpu = new Criteria(ConditionType.Or);
                cpLpu.Add(new Criterion(new Path(PRESET_FILTER.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand((GetArmAttribute("CurrentDivision") as DIVISION)?.Branch.LpuMain.LpuID.Value)));
                cpLpu.Add(new Criterion(new Path(PRESET_FILTER.sipLpuMain), new Null(), CriterionOperator.Is));
                cPreset.Add(cpLpu);
                cPreset.Add(new Criterion(new Path(PRESET_FILTER.siaContext), new ConstOperand(Context)));
                // Reading PatternSettings here also creates a settings entry for the pattern if
                // none exists.
                cPreset.Add(new Criterion(new Path(PRESET_FILTER.siaPattern), new ConstOperand(PatternSettings.PatternName)));
                // Only presets with at least one link to one of the pattern's entities are
                // returned.
                CriterionChildExists ccPreset = new CriterionChildExists();
                ccPreset.EntityName = "AKUZ.PRESET_FILTER_LINK_ENTITY";
                ccPreset.Path = PRESET_FILTER.sicPresetFilterLinkEntitys;
                ccPreset.Condition = new Criterion(new Path(PRESET_FILTER_LINK_ENTITY.sipEntityName, ENTITIES.siaEntityID), new ConstOperand(entityNames), CriterionOperator.Equal);
                cPreset.Add(ccPreset);
                qPreset.Condition = cPreset;
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.siaContext));
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.siaPattern));
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.sipLpuMain));
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.siaFilterName));
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.sicPresetFilterLinkEntitys, PRESET_FILTER_LINK_ENTITY.siaLexem));
                qPreset.ReturnAttributes.Add(new Path(PRESET_FILTER.sicPresetFilterLinkEntitys, PRESET_FILTER_LINK_ENTITY.sipEntityName, ENTITIES.siaEntName));
                QueryResult queryRes = qPreset.Run();
                // PresetFilters stays null when no preset matches.
                if (queryRes != null && queryRes.Count > 0)
                {
                    PresetFilters = new Dictionary<string, List<PRESET_FILTER_LINK_ENTITY>>();
                    // Each link is grouped under its entity's name, so a preset linked to several
                    // entities appears in several lists.
                    foreach (PRESET_FILTER presetFilter in queryRes)
                    {
                        foreach (PRESET_FILTER_LINK_ENTITY presetFilterLinkEntity in presetFilter.PresetFilterLinkEntitys)
                        {
                            if (PresetFilters.ContainsKey(presetFilterLinkEntity.EntityName.EntName.Value))
                            {
                                if (PresetFilters[presetFilterLinkEntity.EntityName.EntName.Value] == null)
                                    PresetFilters[presetFilterLinkEntity.EntityName.EntName.Value] = new List<PRESET_FILTER_LINK_ENTITY> { presetFilterLinkEntity };
                                else
                                    PresetFilters[presetFilterLinkEntity.EntityName.EntName.Value].Add(presetFilterLinkEntity);
                            }
                            else
                                PresetFilters.Add(presetFilterLinkEntity.EntityName.EntName.Value, new List<PRESET_FILTER_LINK_ENTITY> { presetFilterLinkEntity });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires ARMMainForm to be set, since the form is refreshed on every call;
        /// SetActionEnable sees the selection that GetData has just cleared.
        /// </summary>
        public virtual void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            if (needLoadingCircle)
                ARMMainForm.StartLoadingCircle();

            FirstRefreshPattern();

            if (needGetData)
                GetData();

            SetActionEnable();

            ARMMainForm.RefreshForm();

            if (needLoadingCircle)
                ARMMainForm.StopLoadingCircle();
        }

        /// <summary>
        /// After a data load SelectedObject is null, so items are disabled unless their own
        /// CheckEnable returns true.
        /// </summary>
        public virtual void SetActionEnable()
        {
            UpperMenu.BaseItemEnable(SelectedObject);
        }

        /// <summary>
        /// Hook called from OnLoad after the base load handling; empty here.
        /// </summary>
        public virtual void StartUpdate()
        {
        }

        /// <summary>
        /// A reanimation card present on the date: its DateIn is on or before it and its DateOut is
        /// empty or on or after it.
        /// </summary>
        protected static Criteria ReanimationCardPresentOn(object date)
        {
            return new Criteria()
                .Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), new ConstOperand(date), CriterionOperator.LessOrEqual))
                .Add(new Criteria(ConditionType.Or)
                    .Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(null)))
                    .Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(date), CriterionOperator.GreaterOrEqual)));
        }

        /// <summary>
        /// Forwards to the host form, so ARMMainForm must be set.
        /// </summary>
        public object GetArmAttribute(string nameAttribute)
        {
            return ARMMainForm.GetArmAttribute(nameAttribute);
        }

        public void SetArmAttribute(string nameAttribute, object attribute)
        {
            ARMMainForm.SetArmAttribute(nameAttribute, attribute);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StartUpdate();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a grid is set, Enter always starts editing the grid's current cell and is
            // consumed, so it does not reach the base key handling.
            if (keyData == Keys.Return && NetGrid != null)
            {
                NetGrid.PerformAction(iGActions.StartCurCellEdit);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public string UpdateKey;

        /// <summary>
        /// Entity names the pattern shows; FirstRefreshPattern uses them to select preset filters.
        /// </summary>
        public List<string> Entities;

        /// <summary>
        /// Returns the paths a loader must fetch so that GenerateIndicators can reach the objects
        /// that hold the indicators.
        /// </summary>
        protected PriteTra.Expression.PathsCollection GetRequiredAttributesForIndicators(string entityName, DIVISION currentDivision)
        {
            PriteTra.Expression.PathsCollection path = new PriteTra.Expression.PathsCollection();

            if (riskIndicators == null)
                riskIndicators = new Dictionary<string, Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject>>();

            // Definitions are loaded once per entity name; a null result is not stored, so it is
            // requested again on the next call.
            if (!riskIndicators.ContainsKey(entityName))
            {
                Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject> indicators = ArmExtension.GetIndicators(entityName, Context, currentDivision);
                if (indicators != null)
                    riskIndicators.Add(entityName, indicators);
            }

            if (riskIndicators.TryGetValue(entityName, out Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject> rObject))
            {
                foreach (KeyValuePair<ILexem, DbcRiskIndicatorPanel.RiskObject> kvp in rObject)
                {
                    // Only Path keys are returned, and a key whose text is "{.}" is skipped.
                    if (kvp.Key is Path lexem && kvp.Key.ToString() != "{.}")
                        path.Add(lexem);
                }
            }
            return path;
        }

        /// <summary>
        /// Registers one loaded object: for each indicator path it resolves the related object and
        /// records row key to related key in ObjectsMain and a result slot per related key in
        /// ObjectsToPath; GetData then queries these and clears them.
        /// </summary>
        protected void GenerateIndicators(BaseObject baseObject)
        {
            if (baseObject != null)
            {
                object obj = baseObject.PrimaryKey;
                if (obj is Guid)
                {
                    Guid fillKey = (Guid)obj;
                    if (riskIndicators != null && riskIndicators.TryGetValue(baseObject.Description.ShortName, out Dictionary<ILexem, DbcRiskIndicatorPanel.RiskObject> rIBO))
                    {
                        foreach (KeyValuePair<ILexem, DbcRiskIndicatorPanel.RiskObject> kvp in rIBO)
                        {
                            if (kvp.Key is Path path)
                            {
                                // Paths that resolve to nothing, or to an object without a Guid
                                // key, are skipped.
                                BaseObject current = baseObject.GetAttribute(path) as BaseObject;
                                if (current != null)
                                {
                                    obj = current.PrimaryKey;
                                    if (obj is Guid)
                                    {
                                        Guid key = (Guid)obj;
                                        if (kvp.Value.ObjectsMain == null)
                                            kvp.Value.ObjectsMain = new Dictionary<Guid, Guid>();

                                        if (kvp.Value.ObjectsToPath == null)
                                            kvp.Value.ObjectsToPath = new Dictionary<Guid, DbcRiskIndicatorPanel.LexemResult>();

                                        // The first mapping wins for a repeated row key. Example:
                                        // two rows pointing to the same related object add two
                                        // ObjectsMain entries but one ObjectsToPath slot, so that
                                        // object is queried once.
                                        if (!kvp.Value.ObjectsMain.ContainsKey(fillKey))
                                            kvp.Value.ObjectsMain.Add(fillKey, key);

                                        if (!kvp.Value.ObjectsToPath.ContainsKey(key))
                                            kvp.Value.ObjectsToPath.Add(key, new DbcRiskIndicatorPanel.LexemResult { Id = key });

                                        // Entity and key names come from the first related object
                                        // seen and are kept across loads, since GetData clears
                                        // only the maps.
                                        if (kvp.Value.EntityName == null)
                                            kvp.Value.EntityName = current.Description.ShortName;

                                        if (kvp.Value.PrimaryKeyName == null)
                                            kvp.Value.PrimaryKeyName = current.PrimaryKeyField.Description.Name;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit interface member forwarding to the control's Name, which PatternSettings also
        /// matches on.
        /// </summary>
        string IArmPattern.Name { get => Name; set => Name = value; }

        /// <summary>
        /// Created on first access.
        /// </summary>
        protected Hashtable LockedObject { get { if (lockedObject == null) lockedObject = new Hashtable(); return lockedObject; } }

        private Hashtable lockedObject = null;
        /// <summary>
        /// Locking an object that is already locked still refreshes the whole pattern, data load
        /// included.
        /// </summary>
        public void LockObject(object obj)
        {
            if (!LockedObject.ContainsKey(obj))
                LockedObject[obj] = true;
            RefreshPattern();
        }

        /// <summary>
        /// Unlocking an object that is not locked also refreshes.
        /// </summary>
        public void UnlockObject(object obj)
        {
            if (LockedObject.ContainsKey(obj))
                LockedObject.Remove(obj);
            RefreshPattern();
        }

        public bool IsLockedObject(object obj)
        { return LockedObject.ContainsKey(obj); }

        /// <summary>
        /// Preset filters grouped by entity name, filled on the first refresh; null when none
        /// matched or none were loaded.
        /// </summary>
        public Dictionary<string, List<PRESET_FILTER_LINK_ENTITY>> PresetFilters = null;
    }
}
