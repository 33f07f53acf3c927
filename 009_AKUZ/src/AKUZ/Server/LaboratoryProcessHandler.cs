/*
 * Adjusts laboratory analysis objects just before the process framework saves or deletes them.
 * GetNotifyKeys subscribes this handler to Save and Delete of analyses, analysis templates and
 * analysis-to-diagnostic-result links. Notify acts only at the Before stage, branching first on
 * the process name and then on the object's description name. On Save it fills derived values: a
 * template's tree position, an analysis's default checkbox value, and a queued delete for a link's
 * analysis. On Delete it first detaches a link's analysis or removes an analysis's children.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;

namespace AKUZ.Server
{
    internal class LaboratoryProcessHandler : BaseHandler
    {
        /// <summary>
        /// Keeps every key from the base handler and appends its own. The Delete branch of Notify
        /// has no template case, so template Delete notifications pass through with no change.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            var keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("Save", "AKUZ.ANALYSIS"));
            keys.Add(new ProcessKey("Save", "AKUZ.ANALYSIS_TEMPLATE"));
            keys.Add(new ProcessKey("Save", "AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK"));

            keys.Add(new ProcessKey("Delete", "AKUZ.ANALYSIS"));
            keys.Add(new ProcessKey("Delete", "AKUZ.ANALYSIS_TEMPLATE"));
            keys.Add(new ProcessKey("Delete", "AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK"));
            return keys;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                var obj = (BaseObject)process.Object;
                if (process.Name == "Save")
                {
                    switch (obj.Description.Name)
                    {
                        case "AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK":
                            var adrl = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)obj;
                            adrl.FetchAttributes = new PathsCollection(ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis);
                            adrl.Fetch(false);
                            // Acts only for a link that is already stored and whose Analysis is
                            // now empty or unsaved. A copy of the link is then loaded with a plain
                            // Fetch() instead of Fetch(false). Any analysis the copy yields is
                            // queued for deletion on the head process, tied by SetDependencyOn to
                            // this process name and the link's current Analysis.
                            if (!adrl.IsNew && (adrl.Analysis == null || adrl.Analysis.IsNew))
                            {
                                var adrlo = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)adrl.Clone();
                                adrlo.FetchAttributes = new PathsCollection(ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis);
                                adrlo.Fetch();
                                if (adrlo.Analysis != null)
                                {
                                    var delProcess = PriteTra.Processes.DeleteProcess.Create(adrlo.Analysis);
                                    delProcess.SetDependencyOn(process.Name, adrl.Analysis);
                                    process.GetHeadProcess().Add(delProcess);
                                }
                            }
                            break;
                        case "AKUZ.ANALYSIS_TEMPLATE":
                            var at = (ANALYSIS_TEMPLATE)obj;
                            at.FetchAttributes = new PathsCollection(
                                new Path(ANALYSIS_TEMPLATE.sipParentID, ANALYSIS_TEMPLATE.sipRootParent)
                            );
                            at.FetchAttributes.Add(
                                new Path(ANALYSIS_TEMPLATE.sipParentID, ANALYSIS_TEMPLATE.siaTreeLevel)
                            );
                            at.Fetch(false);
                            // Only a new template with a parent inherits the parent's root and
                            // sits one level below it, e.g. parent TreeLevel 2 gives 3. The two
                            // parent paths added above make sure ParentID.RootParent and
                            // ParentID.TreeLevel are loaded.
                            if (at.IsNew && at.ParentID != null)
                            {
                                at.RootParent = at.ParentID.RootParent;
                                at.TreeLevel.Value = at.ParentID.TreeLevel.Value + 1;
                            }
                            break;
                        case "AKUZ.ANALYSIS":
                            var a = (ANALYSIS)obj;
                            a.FetchAttributes = new PathsCollection(ANALYSIS.sichValueType);
                            a.FetchAttributes.Add(new Path(ANALYSIS.siaCheckBoxValue));
                            a.Fetch(false);
                            // An analysis whose ValueType is 2 never goes on with an empty
                            // CheckBoxValue: it is set to false, and a value already given is
                            // kept.
                            if (a.ValueType.Value == 2 && a.CheckBoxValue.IsNull)
                            {
                                a.CheckBoxValue.Value = false;
                            }

                            break;
                    }
                }else if (process.Name == "Delete")
                {
                    switch (obj.Description.Name)
                    {
                        case "AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK":
                            var adrl = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)obj;
                            adrl.FetchAttributes = new PathsCollection(ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis);
                            adrl.Fetch();
                            // The link's Analysis is loaded and then cleared before the link
                            // itself is deleted.
                            adrl.Analysis = null;
                            break;
                        case "AKUZ.ANALYSIS":
                            var e = (ANALYSIS)obj;
                            e.FetchAttributes = new PathsCollection(ANALYSIS.sicChildren);
                            e.Fetch();
                            // All children of the analysis are removed before the analysis itself
                            // is deleted.
                            e.Children.RemoveAll();
                            break;
                    }
                }
            }
        }
    }
}
