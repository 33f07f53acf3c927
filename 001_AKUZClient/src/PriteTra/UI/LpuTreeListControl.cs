/*
 * Shows districts as a tree whose nesting comes from code prefixes rather than a parent reference.
 * Under each district it lists leaf records of the configured entity whose district code begins
 * with that district's code. ReloadTreeNodes queries the top-level districts and passes them to
 * FillTreeNode, which builds the nodes, records each one in Objects2Nodes and adds a placeholder
 * child when loading is deferred. GetChildNodes returns the next level of districts for a node,
 * and GetFilterForChildEntity narrows leaf queries to that node's code prefix. Both district
 * queries sort by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace PriteTra.UI
{
    public class LpuTreeListControl: VCLibTreeListControl
    {
        public LpuTreeListControl() { InitializeComponent(); }
        public LpuTreeListControl(string entityName, bool modal) : base(entityName, modal) { InitializeComponent(); }

        #region VCLibTreeListControl's overriden members
        
        /// <summary>
        /// Runs the base setup first, then hides the top panel and removes the tree's context menu.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this.TopPanel.Visible = false;
            this.TreeView.ContextMenuStrip = null;
        }

        protected override Step GetParentStep() { return null; }

        /// <summary>
        /// Takes the base command set and strips the create and delete commands plus one matched by
        /// its literal name; all other commands are kept.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                CommandCollection commands = base.ContextCommands;
                commands.RemoveByName(BaseObject.NewObjectCommandName);
                commands.RemoveByName(BaseObject.DeleteObjectCommandName);
                commands.RemoveByName("Редактировать");
                return commands;
            }
        }

        /// <summary>
        /// Inner nodes are always described as districts; only the leaves use the entity name
        /// passed in.
        /// </summary>
        protected override void SetupDescriptions(string entityName)
        {
            this.Description = BaseObject.GetObjectDescription("AKUZ.RAJONRT");
            this.LeafDescription = BaseObject.GetObjectDescription(entityName);
        }

        /// <summary>
        /// Adds a code-prefix condition to innerCondition and returns that same object; for leaf
        /// entities other than the two handled here it comes back unchanged. With a tag, a district
        /// coded "01" gives the pattern "01%", which matches records in that district and in all of
        /// its sub-districts. Without a tag, a fixed pattern is added with the extra flag set.
        /// </summary>
        protected override Criteria GetFilterForChildEntity(NodeTag tag, Criteria innerCondition)
        {
            if (this.LeafDescription.Name == "AKUZ.LPU_MAIN")
            {
                if (tag != null)
                    innerCondition.Add(new Criterion(LPU_MAIN.siaRajonCode, new ConstOperand(((RAJONRT)tag.Data).Code.Value + "%"), CriterionOperator.Like));
                else
                    innerCondition.Add(new Criterion(LPU_MAIN.siaRajonCode, new ConstOperand("##%"), CriterionOperator.Like, true));
            }
            else if (this.LeafDescription.Name == "AKUZ.BRANCH")
            {
                // Branches have no district code of their own, so the same pattern is applied
                // through the sipLpuMain path.
                if (tag != null)
                    innerCondition.Add(new Criterion(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaRajonCode), new ConstOperand(((RAJONRT)tag.Data).Code.Value + "%"), CriterionOperator.Like));
                else
                    innerCondition.Add(new Criterion(new Path(BRANCH.sipLpuMain, LPU_MAIN.siaRajonCode), new ConstOperand("##%"), CriterionOperator.Like, true));
            }
            return innerCondition;
        }

        protected override QueryResult GetChildNodes(NodeTag tag)
        {
            // Last-level nodes have no sub-districts, so no query runs for them.
            if (tag.LastLevel)
                return null;
            RAJONRT rajonrt = (RAJONRT)tag.Data;

            Criteria condition = new Criteria();
            condition.Add(new Criterion(RAJONRT.siaCode, new ConstOperand(rajonrt.Code.Value + "%"), CriterionOperator.Like));
            condition.Add(new Criterion(RAJONRT.siaRajonrtID, new ConstOperand(rajonrt.RajonrtID.Value), true));
            // Only direct sub-districts are kept: no other sub-district of this node may have a
            // code that prefixes theirs.
            CriterionExists inner = new CriterionExists();
            inner.Not = true;
            inner.EntityName = "AKUZ.RAJONRT";
            Criteria innerCondition = new Criteria();
            innerCondition.Add(new Criterion(RAJONRT.siaRajonrtID, new Path(RAJONRT.siaRajonrtID) { OwnerQueryLevel = 1 }, true));
            innerCondition.Add(new Criterion(RAJONRT.siaRajonrtID, new ConstOperand(rajonrt.RajonrtID.Value), true));
            innerCondition.Add(new Criterion(RAJONRT.siaCode, new ConstOperand(rajonrt.Code.Value + "%"), CriterionOperator.Like));
            // Example: for node "01" with districts "0101" and "010101", the second is dropped
            // because "0101" also matches and its code starts "010101", so only "0101" remains.
            innerCondition.Add(new Criterion(new Path(RAJONRT.siaCode) { OwnerQueryLevel = 1 }, new Path(RAJONRT.siaCode), CriterionOperator.StartsWith));
            inner.Condition = innerCondition;
            condition.Add(inner);
            Query query = new Query("AKUZ.RAJONRT", condition);
            // Only code and name are requested, and the result is sorted by name for display.
            query.ReturnAttributes.Add(RAJONRT.siaCode);
            query.ReturnAttributes.Add(RAJONRT.siaName);
            QueryResult nodes = query.Run();
            nodes.Sort(new LexemList(RAJONRT.siaName));
            return nodes;
        }

        protected override void FillTreeNode(TreeNodeCollection nodes, IList<BaseObject> collection, BaseObject baseobj)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                BaseObject curObj = collection[i];

                TreeNode node = new TreeNode(curObj.GetAttributeAsString(RAJONRT.siaName));
                nodes.Add(node);

                // Objects2Nodes maps each object's primary key to its tree node.
                this.Objects2Nodes.Add(curObj.PrimaryKey, node);

                NodeTag tag = this.GetNodeTag(curObj);
                node.Tag = tag;

                // A tag that already reports loaded children keeps that state; otherwise children
                // count as loaded only when on-demand loading is off.
                if (!tag.ChildrenLoaded)
                    tag.ChildrenLoaded = !this.LoadNodesOnDemand;

                // The empty placeholder gives a deferred, non-final node an expand button before
                // its real children are fetched.
                if (this.LoadNodesOnDemand && !tag.ChildrenLoaded && !tag.LastLevel)
                    node.Nodes.Add(new TreeNode(string.Empty));
            }
        }

        public override void ReloadTreeNodes()
        {
            // Clears the key map and the root's children; the root node Nodes[0] must already
            // exist.
            this.Objects2Nodes.Clear();
            this.TreeView.Nodes[0].Nodes.Clear();

            CriterionExists inner = new CriterionExists();
            inner.Not = true;
            inner.EntityName = "AKUZ.RAJONRT";
            Criteria innerCondition = new Criteria();
            innerCondition.Add(new Criterion(RAJONRT.siaRajonrtID, new Path(RAJONRT.siaRajonrtID) { OwnerQueryLevel = 1 }, true));
            MathOperator mathOp = new MathOperator();
            mathOp.Sign = "+";
            mathOp.Childs.Add(RAJONRT.siaCode);
            mathOp.Childs.Add(new ConstOperand("%"));
            // A district is kept only if no other district's code followed by '%' matches its
            // code. Example: with "01" and "0101", "0101" matches "01%" and is dropped, so only
            // "01" is shown at the top.
            innerCondition.Add(new Criterion(new Path(RAJONRT.siaCode) { OwnerQueryLevel = 1 }, mathOp, CriterionOperator.Like));           
            inner.Condition = innerCondition;

            Query query = new Query("AKUZ.RAJONRT", inner);
            query.ReturnAttributes.Add(RAJONRT.siaCode);
            query.ReturnAttributes.Add(RAJONRT.siaName);
            QueryResult nodes = query.Run();
            nodes.Sort(new LexemList(RAJONRT.siaName));

            this.FillTreeNode(this.TreeView.Nodes[0].Nodes, nodes, null);
        }
        #endregion

        /// <summary>
        /// Designer setup draws black tree lines and enables node tooltips, with layout suspended
        /// while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TreeView
            // 
            this.TreeView.LineColor = System.Drawing.Color.Black;
            this.TreeView.ShowNodeToolTips = true;
            // 
            // LpuTreeListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LpuTreeListControl";
            this.TopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
