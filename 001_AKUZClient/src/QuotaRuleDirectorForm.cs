/*
 * Edits one quota rule director record, in which the selected director type decides which one of
 * seven target editors is shown. CustomInitControls binds every editor to an attribute path.
 * GetRequiredAttributes makes sure the parent quota rule's LpuMain is fetched. On the first
 * refresh that finds that LpuMain, RefreshData uses it to restrict four lookup editors and then
 * syncs visibility through the director type handler. The controls, labels and steps lists share
 * one order, so position i corresponds to director type value i.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class QuotaRuleDirectorForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the bound object is not a QUOTA_RULE_DIRECTOR.
        /// </summary>
        private AKUZ.Entities.QUOTA_RULE_DIRECTOR QuotaRuleDirector
        {
            get { return (AKUZ.Entities.QUOTA_RULE_DIRECTOR)DataObjectAtPath; }
        }

        /// <summary>
        /// Kept index-aligned with labels and steps: position equals the director type value, e.g.
        /// value 3 selects LpuMainVCLibLinkBox and LpuMainLabel, so reordering any of the three
        /// lists changes which editor a type shows.
        /// </summary>
        private List<Control> controls = new List<Control>();
        private List<Label> labels = new List<Label>();

        public QuotaRuleDirectorForm() : base()
        {
            InitializeComponent();

            controls.AddRange(new Control[] { RemoteUserVCLibLinkBox, PostVCLibLinkBox, DivisionVCLibLinkBox, LpuMainVCLibLinkBox, SpecialityVCLibLinkBox, EntryPlaceDbcComboBoxTbl, ResourceGroupVcLibLinkBox });
            labels.AddRange(new Label[] {RemoteUserLabel,PostLabel,DivisionLabel,LpuMainLabel,SpecialityLabel,EntryPlaceLabel, ResourceGroupLabel});
        }

        /// <summary>
        /// Attribute path per target editor, in the same order as controls; the handler uses it to
        /// clear the value behind every editor that gets hidden.
        /// </summary>
        static List<PriteTra.Expression.StepString> steps = new List<PriteTra.Expression.StepString>
        {
            QUOTA_RULE_DIRECTOR.sipRemoteUser,
            QUOTA_RULE_DIRECTOR.sipPost,
            QUOTA_RULE_DIRECTOR.sipDivision,
            QUOTA_RULE_DIRECTOR.sipLpuMain,
            QUOTA_RULE_DIRECTOR.sipSpeciality,
            QUOTA_RULE_DIRECTOR.sichEntryPlace,
            QUOTA_RULE_DIRECTOR.sipResourceGroup
        };

        /// <summary>
        /// Each control is bound with SetDataPath before Connect, so it is connected already
        /// knowing which attribute it edits.
        /// </summary>
        protected override void CustomInitControls()
        {
            DirectorTypeDbcComboBoxTbl.SetDataPath(QUOTA_RULE_DIRECTOR.sichDirectorType);
            Connect(DirectorTypeDbcComboBoxTbl);

            RemoteUserVCLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipRemoteUser);
            Connect(RemoteUserVCLibLinkBox);

            PostVCLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipPost);
            Connect(PostVCLibLinkBox);

            DivisionVCLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipDivision);
            Connect(DivisionVCLibLinkBox);

            LpuMainVCLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            SpecialityVCLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipSpeciality);
            Connect(SpecialityVCLibLinkBox);

            EntryPlaceDbcComboBoxTbl.SetDataPath(QUOTA_RULE_DIRECTOR.sichEntryPlace);
            Connect(EntryPlaceDbcComboBoxTbl);

            ResourceGroupVcLibLinkBox.SetDataPath(QUOTA_RULE_DIRECTOR.sipResourceGroup);
            Connect(ResourceGroupVcLibLinkBox);

            PeriodDbcComboBoxTbl.SetDataPath(QUOTA_RULE_DIRECTOR.sichPeriod);
            Connect(PeriodDbcComboBoxTbl);

            NormAKUZNumBox.SetDataPath(QUOTA_RULE_DIRECTOR.siaNorm);
            Connect(NormAKUZNumBox);

            EntryFilterDbcFilterEditor.SetDataPath(QUOTA_RULE.siaEntryFilter);
            EntryFilterDbcFilterEditor.EntName = "AKUZ.ENTRY_BASE";
            Connect(EntryFilterDbcFilterEditor);
        }

        /// <summary>
        /// Adds the quota rule to LpuMain path to the base set, so RefreshData can read that value
        /// from the loaded object.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection resultPaths = base.GetRequiredAttributes(context);
            resultPaths.Add(new PriteTra.Expression.Path(QUOTA_RULE_DIRECTOR.sipQuotaRule, QUOTA_RULE.sipLpuMain));
            return resultPaths;
        }

        public override void RefreshData()
        {
            // A null filter here marks that the filters have not been built yet, so they are built
            // once; if LpuMain is still null, the next refresh tries again.
            if (RemoteUserVCLibLinkBox.HiddenFilter == null)
            {
                LPU_MAIN LpuMain =
                          this.QuotaRuleDirector?.GetAttribute(new PriteTra.Expression.Path(QUOTA_RULE_DIRECTOR.sipQuotaRule,
                              QUOTA_RULE.sipLpuMain)) as AKUZ.Entities.LPU_MAIN;
                if (LpuMain != null)
                {
                    // Only remote users of the same LpuMain are offered.
                    RemoteUserVCLibLinkBox.HiddenFilter =
                      new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(REMOTE_USER.sipLpuMain),
                          new PriteTra.Expression.BaseObjectOperand(LpuMain));
                    // Resources under a branch of this LpuMain that have already begun, with the
                    // nested Or group allowing an end date that is either unset or later than the
                    // current date.
                    PostVCLibLinkBox.HiddenFilter =
                        new PriteTra.Expression.Criteria
                        {
                            new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                                new PriteTra.Expression.BaseObjectOperand(LpuMain)),
                            new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateBegin),
                                new PriteTra.Expression.ParamHolderParam(PriteTra.Common.Holders.ParametersHolder.StepCurrentDate),
                                PriteTra.Expression.CriterionOperator.LessOrEqual),
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd),
                                    new PriteTra.Expression.ConstOperand()),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd),
                                    new PriteTra.Expression.ParamHolderParam(PriteTra.Common.Holders.ParametersHolder
                                        .StepCurrentDate),
                                    PriteTra.Expression.CriterionOperator.Greater)
                            }
                        };
                    // Active divisions of this LpuMain's branches whose branch removal date is
                    // unset or still in the future.
                    DivisionVCLibLinkBox.HiddenFilter =
                        new PriteTra.Expression.Criteria()
                        {
                            new PriteTra.Expression.Criterion(
                                new PriteTra.Expression.Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                                new PriteTra.Expression.BaseObjectOperand(LpuMain)),
                            new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION.siaIsActive),
                                new PriteTra.Expression.ConstOperand(true)),
                            new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or)
                            {
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION.sipBranch, BRANCH.siaDateRemove),
                                    new PriteTra.Expression.ConstOperand()),
                                new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(DIVISION.sipBranch, BRANCH.siaDateRemove),
                                    new PriteTra.Expression.ParamHolderParam(PriteTra.Common.Holders.ParametersHolder.StepCurrentDate),
                                    PriteTra.Expression.CriterionOperator.Greater)
                            }
                        };
                    ResourceGroupVcLibLinkBox.HiddenFilter =
                          new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(RESOURCE_GROUP.sipLpuMain),
                              new PriteTra.Expression.BaseObjectOperand(LpuMain));
                    // Applies the current director type to visibility once the filters exist; this
                    // runs only on the refresh that builds them.
                    DirectorTypeDbcComboBoxTbl_OnEdited(DirectorTypeDbcComboBoxTbl, System.EventArgs.Empty);
                }
            }
            // The base refresh runs after the filters are assigned.
            base.RefreshData();
        }

        /// <summary>
        /// Called both on user edits and from RefreshData; refreshes every target editor after
        /// updating the bound object.
        /// </summary>
        private void DirectorTypeDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                // Both label and control are shown only at the index equal to the type value, e.g.
                // type 0 shows only the remote user pair and hides the other six.
                labels[i].Visible = controls[i].Visible = i == QuotaRuleDirector.DirectorType.Value;
                // Switching type discards values set under other types, so only the attribute of
                // the chosen type can stay filled.
                if (this.QuotaRuleDirector.GetAttribute(steps[i]) != null && i != QuotaRuleDirector.DirectorType.Value)
                {
                    this.QuotaRuleDirector.SetAttribute(steps[i], null);
                }
                ((PriteTra.UI.Common.IDataControl)controls[i]).RefreshData();
            }
        }
    }
}
