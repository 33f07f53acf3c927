/*
 * A tree list control that orders its nodes by a grouping attribute chosen from the entity being
 * listed. The constructor compares the entity's description, or its root description, against a
 * fixed set of entities and adds one order-by attribute for the first match; other entities get
 * none. Initialize hides the top panel, the Add command starts a create process for the leaf
 * entity, and the children list type switches to its fourth entry when one exists.
 */
#region

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.UI;

#endregion

namespace AKUZ.Client
{
    internal class TypeTreeListControl : VCLibTreeListControl
    {
        public TypeTreeListControl()
        {

        }

        public TypeTreeListControl(string entityName, bool modal) : base(entityName, modal)
        {
            IObjectDescription descr = BaseObject.GetObjectDescription(entityName);

            // Branches are tried in order and only the first match adds ordering. Hierarchies are
            // matched through RootDescription, so any entity whose root is that entity qualifies;
            // the rest are matched by exact name.
            if (descr.RootDescription == BaseObject.GetObjectDescription(MEDICAL_SERVICE._Entity))
            {
                base.AddLexemToOrderBy(MEDICAL_SERVICE_TYPE.siaName, false);
            }
            
            else if (descr.Name == "AKUZ.ICM_SERVICE")
            {
                base.AddLexemToOrderBy(ICMS_TYPE.siaCode, false);
                Context = "TreeListView";
            }
            else if (descr.Name == DIAGNOSTICS_DICTIONARY._Entity)
            {
                base.AddLexemToOrderBy(AKUZ.Entities.DIAGNOSTICS_DICTIONARY.siaParentCode, false);
            }
            else if (descr.Name == VACCINE_LIBRARY._Entity)
            {
                base.AddLexemToOrderBy(VACCINE_TYPE.siaName, false);
            }
            else if (descr.Name == INSURER._Entity)
            {
                base.AddLexemToOrderBy(INSURER_REGION.siaName, false);
            }
            else if (descr.Name == MKBO._Entity)
            {
                base.AddLexemToOrderBy(AKUZ.Entities.MKBO.siaMCBOCode, false);
            }
            else if (descr.Name == V004_SPECIALITY._Entity)
            {
                base.AddLexemToOrderBy(AKUZ.Entities.V004_SPECIALITY.siaName, false);
            }
            else if (descr.RootDescription == BaseObject.GetObjectDescription(IPRA_RHB_DIC._Entity))
            {
                base.AddLexemToOrderBy(RHB_DIC_GROUP.siaNAME, false);
            }
            else if (descr.RootDescription == BaseObject.GetObjectDescription(AKUZ.Entities.ANALYSIS_TEMPLATE._Entity))
            {
                base.AddLexemToOrderBy(ANALYSIS_TEMPLATE.siaName, false);
            }
            else if (descr.RootDescription == BaseObject.GetObjectDescription(AKUZ.Entities.SPORTS_COMPETITIONS._Entity))
            {
                base.AddLexemToOrderBy(AKUZ.Entities.SPORTS_COMPETITIONS.siaName, false);
            }

            ObjectList.RunProcesses += ObjectList_RunProcesses;
        }

        public override void Initialize()
        {
            base.Initialize();
            // The top panel is hidden only after the base initialization has run.
            TopPanel.Visible = false;
        }

        public void ObjectList_RunProcesses(object sender, ObjectList.RunProcessesEventArgs e)
        {
        }


        public override object ExecCommand(Command command)
        {
            if (command.Name == "Add")
            {
                // Add is handled here with a create process for LeafEntityName in the control's
                // modal state, and null is returned once it has run. Every other command goes to
                // the base implementation.
                var addProc = ListCreateProcess.Create(LeafEntityName, InModalState, null, this, null);
                addProc.Run();
                return null;
            }
            return base.ExecCommand(command);
        }

        protected override void SetupChildrenListType()
        {
            base.SetupChildrenListType();
            // Index 3 is the fourth item, so it is selected only when more than three items exist,
            // and the field is updated to match the selection. With three or fewer items the base
            // choice stays.
            if (ChildrenListType.Items.Count > 3)
            {
                ChildrenListType.SelectedIndex = 3;
                _childrenListType = 3;
            }
        }



        /// <summary>
        /// Overridden to false, so the tree does not use on-demand node loading.
        /// </summary>
        protected override bool LoadNodesOnDemand
        {
            get { return false; }
        }
    }
}
