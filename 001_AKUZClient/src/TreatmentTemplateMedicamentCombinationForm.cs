/*
 * Edit form for a TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION object, with a name box and three tabs
 * (groups, factors, comment) bound to its attributes and child collections. CustomInitControls
 * binds each control to a data path and connects it to the form. GetRequiredAttributes asks for
 * the disease template and each link's group to be fetched, and the group list's add handler reads
 * those same values to build its filter. The add handler creates one link child per chosen group,
 * then marks the form dirty and redraws the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class TreatmentTemplateMedicamentCombinationForm : AKUZDataForm
    {
        private IContainer components;

        private DbcListView2 ObjectLinkMedicalFactorssDbcListView2;

        private DbcTextBox CommentDbcTextBox;

        private DbcListView2 TreatmentTemplateGroupLinkCombinationsDbcListView2;

        private DbcTextBox NameDbcTextBox;

        private Label NameLabel;

        private TabControl MainTabControl;

        private TabPage FactorsTabPage;

        private TabPage GroupsTabPage;

        private TabPage CommentTabPage;

        /// <summary>
        /// Casts the base form's bound object, so it throws InvalidCastException if the form is
        /// bound to an object of another type.
        /// </summary>
        private TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION TreatmentTemplateMedicamentCombination
        {
            get
            {
                return (TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION)base.DataObjectAtPath;
            }
        }

        public TreatmentTemplateMedicamentCombinationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is connected, so the form ties it to that
        /// attribute or child collection.
        /// </summary>
        protected override void CustomInitControls()
        {
            ObjectLinkMedicalFactorssDbcListView2.SetDataPath(new Path((Step)TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicObjectLinkMedicalFactorss));
            this.Connect((IDataControl)ObjectLinkMedicalFactorssDbcListView2);
            CommentDbcTextBox.SetDataPath((Step)TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.siaComment);
            this.Connect((IDataControl)CommentDbcTextBox);
            TreatmentTemplateGroupLinkCombinationsDbcListView2.SetDataPath(new Path((Step)TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations));
            this.Connect((IDataControl)TreatmentTemplateGroupLinkCombinationsDbcListView2);
            NameDbcTextBox.SetDataPath((Step)TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.siaName);
            this.Connect((IDataControl)NameDbcTextBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base set with the disease-template step and the path through the link
        /// collection to each link's medicament group, so the add handler can read them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add((Step)TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sipTreatmentDiseaseTemplate);
            attributes.Add(new Path(new ILexem[]
            {
                TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sicTreatmentTemplateGroupLinkCombinations,
                TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION.sipTreatmentTemplateMedicamentGroup
            }));
            return attributes;
        }

        /// <summary>
        /// Opens a multi-select list of medicament groups, filtered by this combination's links and
        /// disease template, and appends one link per group the user picks.
        /// </summary>
        private void TreatmentTemplateGroupLinkCombinationsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters parameters = new StandardListFormParameters();
            ((EntityContextProcessObject)parameters).Entity = "AKUZ.TREATMENT_TEMPLATE_MEDICAMENT_GROUP";
            parameters.MultiSelect = true;
            parameters.FetchAttributes = new PathsCollection((Step)BaseObject.SSDisplayName);
            Criteria criteria = new Criteria();
            LexemList linkedGroupIds = new LexemList();
            // Collects the IDs of groups already linked; for example, links to groups 3 and 7 give
            // the list {3, 7}.
            foreach (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION link in TreatmentTemplateMedicamentCombination.TreatmentTemplateGroupLinkCombinations)
            {
                linkedGroupIds.Add(new ConstOperand((object)link.TreatmentTemplateMedicamentGroup.TreatmentTemplateMedicamentGroupID.Value));
            }
            // With no links, the ID criterion is skipped, since an In list would be empty, and
            // only the template criterion filters the list.
            if (linkedGroupIds.Count > 0)
            {
                criteria.Add(new Criterion((ILexem)TREATMENT_TEMPLATE_MEDICAMENT_GROUP.siaTreatmentTemplateMedicamentGroupID, (ILexem)linkedGroupIds, CriterionOperator.In, true));
            }
            // Limits the list to groups whose disease template is this combination's template.
            criteria.Add(new Criterion((ILexem)TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sipTreatmentDiseaseTemplate, new BaseObjectOperand((BaseObject)TreatmentTemplateMedicamentCombination.TreatmentDiseaseTemplate, (string)null)));
            parameters.HiddenFilterLexem = criteria;
            // A null result means nothing was chosen, and the combination is left unchanged.
            object result = OpenListProcess.Run((object)parameters, true);
            if (result != null)
            {
                List<TREATMENT_TEMPLATE_MEDICAMENT_GROUP> list = new List<TREATMENT_TEMPLATE_MEDICAMENT_GROUP>();
                // A single pick comes back as the group object itself, while several come back as
                // a QueryResult.
                if (result is TREATMENT_TEMPLATE_MEDICAMENT_GROUP)
                {
                    list.Add((TREATMENT_TEMPLATE_MEDICAMENT_GROUP)result);
                }
                else
                {
                    foreach (BaseObject item in (QueryResult)result)
                    {
                        TREATMENT_TEMPLATE_MEDICAMENT_GROUP selectedGroup = (TREATMENT_TEMPLATE_MEDICAMENT_GROUP)(object)item;
                        list.Add(selectedGroup);
                    }
                }
                if (list.Count > 0)
                {
                    foreach (TREATMENT_TEMPLATE_MEDICAMENT_GROUP group in list)
                    {
                        TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION newLink = (TREATMENT_TEMPLATE_GROUP_LINK_COMBINATION)(object)TreatmentTemplateMedicamentCombination.TreatmentTemplateGroupLinkCombinations.AddNewChild();
                        // The group is fetched again, with its display name, in the new link's
                        // apartment before it is assigned to the link.
                        newLink.TreatmentTemplateMedicamentGroup = group.GetTheSame<TREATMENT_TEMPLATE_MEDICAMENT_GROUP>(new PathsCollection((Step)BaseObject.SSDisplayName), ((BaseObject)newLink).Apartment);
                    }
                    ((BaseForm)this).SetDirty();
                    TreatmentTemplateGroupLinkCombinationsDbcListView2.RefreshData();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ObjectLinkMedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.GroupsTabPage = new System.Windows.Forms.TabPage();
            this.FactorsTabPage = new System.Windows.Forms.TabPage();
            this.CommentTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.GroupsTabPage.SuspendLayout();
            this.FactorsTabPage.SuspendLayout();
            this.CommentTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Наименование:";
            // 
            // ObjectLinkMedicalFactorssDbcListView2
            // 
            this.ObjectLinkMedicalFactorssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObjectLinkMedicalFactorssDbcListView2.CanOpenObjects = true;
            this.ObjectLinkMedicalFactorssDbcListView2.ForceReadOnly = false;
            this.ObjectLinkMedicalFactorssDbcListView2.FullRowSelect = true;
            this.ObjectLinkMedicalFactorssDbcListView2.GridLines = true;
            this.ObjectLinkMedicalFactorssDbcListView2.HideSelection = false;
            this.ObjectLinkMedicalFactorssDbcListView2.Location = new System.Drawing.Point(6, 6);
            this.ObjectLinkMedicalFactorssDbcListView2.Name = "ObjectLinkMedicalFactorssDbcListView2";
            this.ObjectLinkMedicalFactorssDbcListView2.SelectedObject = null;
            this.ObjectLinkMedicalFactorssDbcListView2.ShowItemToolTips = true;
            this.ObjectLinkMedicalFactorssDbcListView2.Size = new System.Drawing.Size(464, 290);
            this.ObjectLinkMedicalFactorssDbcListView2.StyleType = null;
            this.ObjectLinkMedicalFactorssDbcListView2.TabIndex = 1;
            this.ObjectLinkMedicalFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ObjectLinkMedicalFactorssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(6, 6);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(464, 290);
            this.CommentDbcTextBox.TabIndex = 5;
            // 
            // TreatmentTemplateGroupLinkCombinationsDbcListView2
            // 
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.ForceReadOnly = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.FullRowSelect = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.GridLines = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.HideSelection = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Location = new System.Drawing.Point(6, 6);
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Name = "TreatmentTemplateGroupLinkCombinationsDbcListView2";
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.SelectedObject = null;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.ShowItemToolTips = true;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.Size = new System.Drawing.Size(464, 290);
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.StyleType = null;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.TabIndex = 7;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.TreatmentTemplateGroupLinkCombinationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TreatmentTemplateGroupLinkCombinationsDbcListView2_OnAdd);
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(98, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(389, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.GroupsTabPage);
            this.MainTabControl.Controls.Add(this.FactorsTabPage);
            this.MainTabControl.Controls.Add(this.CommentTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 29);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(484, 328);
            this.MainTabControl.TabIndex = 1;
            // 
            // GroupsTabPage
            // 
            this.GroupsTabPage.Controls.Add(this.TreatmentTemplateGroupLinkCombinationsDbcListView2);
            this.GroupsTabPage.Location = new System.Drawing.Point(4, 22);
            this.GroupsTabPage.Name = "GroupsTabPage";
            this.GroupsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GroupsTabPage.Size = new System.Drawing.Size(476, 302);
            this.GroupsTabPage.TabIndex = 1;
            this.GroupsTabPage.Text = "Группы";
            this.GroupsTabPage.UseVisualStyleBackColor = true;
            // 
            // FactorsTabPage
            // 
            this.FactorsTabPage.Controls.Add(this.ObjectLinkMedicalFactorssDbcListView2);
            this.FactorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FactorsTabPage.Name = "FactorsTabPage";
            this.FactorsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FactorsTabPage.Size = new System.Drawing.Size(476, 302);
            this.FactorsTabPage.TabIndex = 0;
            this.FactorsTabPage.Text = "Факторы";
            this.FactorsTabPage.UseVisualStyleBackColor = true;
            // 
            // CommentTabPage
            // 
            this.CommentTabPage.Controls.Add(this.CommentDbcTextBox);
            this.CommentTabPage.Location = new System.Drawing.Point(4, 22);
            this.CommentTabPage.Name = "CommentTabPage";
            this.CommentTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommentTabPage.Size = new System.Drawing.Size(476, 302);
            this.CommentTabPage.TabIndex = 2;
            this.CommentTabPage.Text = "Комментарий";
            this.CommentTabPage.UseVisualStyleBackColor = true;
            // 
            // TreatmentTemplateMedicamentCombinationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 360);
            this.Name = "TreatmentTemplateMedicamentCombinationForm";
            this.Size = new System.Drawing.Size(490, 360);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.GroupsTabPage.ResumeLayout(false);
            this.FactorsTabPage.ResumeLayout(false);
            this.CommentTabPage.ResumeLayout(false);
            this.CommentTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
