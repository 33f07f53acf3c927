/*
 * Shows one OPERATION_ANAESTHESIA_PLAN as a checklist of anaesthesia drugs and keeps the plan's
 * component list matched to the ticks. On the first refresh, CreateTreeView loads every dictionary
 * drug of the local main facility, sorts it by name and files it under one of five fixed group
 * nodes, ticking drugs the plan already holds. Ticking a drug, whether by the user in
 * MaintreeView_AfterCheck or through CheckAll/CheckChildren/CheckNode, adds a component and fills
 * its diluent and dose from expressions stored on the drug. Unticking removes the component. The
 * print button turns the plan into a document and opens it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using Common = PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form whose bound object is the plan reached through DataObjectAtPath; the header labels
    /// are read-only views of plan attributes.
    /// </summary>
    public class OperationAnaesthesiaPlanForm : PELVETECDataForm
    {
        private IContainer components;

        #region Controls

        private Label label11;
        private Label label12;
        private VCDateTimeBoxTT ExaminationDateTimeBox;
        private Button PrintCardbutton;
        private TreeView MaintreeView;
        private Button CheckAllbutton;
        private Label label5;
        private DbcLabel OperationTimeLabel;
        private DbcLabel WeightLabel;
        private DbcLabel HeightLabel;
        private Label label13;
        private DbcLabel EstwtLabel;
        private Label label14;
        private Label label9;
        private Panel panel1;
        private PostLinkBox PostLinkBox;

        #endregion

        /// <summary>
        /// Holds the last discardData flag passed to CanClose, so outside code can read how the
        /// form was closed; it stays true until CanClose runs.
        /// </summary>
        public bool DiscardData = true;

        /// <summary>
        /// A plain cast of the bound object, so the form works only when DataObjectAtPath is an
        /// OPERATION_ANAESTHESIA_PLAN; any other type throws InvalidCastException on first use.
        /// </summary>
        private OPERATION_ANAESTHESIA_PLAN AnaesthesiaPlan => (OPERATION_ANAESTHESIA_PLAN)DataObjectAtPath;

        /// <summary>
        /// Guards CreateTreeView so the tree is built once. Later refreshes, including the one
        /// every AfterCheck triggers, leave the existing nodes and their Checked states alone.
        /// </summary>
        private bool firstRefresh = true;

        public OperationAnaesthesiaPlanForm()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Binds each display control to a data path and connects it so the base form refreshes it.
        /// The operation time is three steps away: plan, route to operation, planned operation. The
        /// last two bindings take their lexemes from MEDICAL_RECORD and PRESCRIPTION_RECORD rather
        /// than from the plan type.
        /// </summary>
        protected override void CustomInitControls()
        {
            OperationTimeLabel.SetDataPath(new Path(new ILexem[] { OPERATION_ANAESTHESIA_PLAN.sipRouteToOperation, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime }));
            Connect(OperationTimeLabel);
            WeightLabel.SetDataPath(new Path(OPERATION_ANAESTHESIA_PLAN.siaWeight));
            Connect(WeightLabel);
            HeightLabel.SetDataPath(new Path(OPERATION_ANAESTHESIA_PLAN.siaHeight));
            Connect(HeightLabel);
            EstwtLabel.SetDataPath(new Path(OPERATION_ANAESTHESIA_PLAN.siaIMT));
            Connect(EstwtLabel);


            PostLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost));
            Connect(PostLinkBox);

            ExaminationDateTimeBox.SetDataPath(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            Connect(ExaminationDateTimeBox);

        }

        /// <summary>
        /// Adds to the base set the attributes the form reads, so they are loaded together with the
        /// plan.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection p = base.GetRequiredAttributes(context);

            // Each component's dictionary drug is needed by ControlChecked, which compares it
            // against tree node tags.
            p.Add(new Path(OPERATION_ANAESTHESIA_PLAN.sicAnaesthesiaPlanComponents, ANAESTHESIA_PLAN_COMPONENT.sipDictionaryAnaesthesiaDrug));
            // The StepAs step treats the ambulance event as an AKUZ.EMERGENCY_EVENT before walking
            // to the ward examination's drug and food allergy fields.
            p.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDrugAllergy));
            p.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaFoodAllergy));
            return p;
        }

        /// <summary>
        /// The tree is built before base.RefreshData. ControlChecked reads the plan's components at
        /// that point to set the initial ticks.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                CreateTreeView();
                firstRefresh = false;
            }
            base.RefreshData();
        }

        public override bool CanClose(bool discardData)
        {
            DiscardData = discardData;
            return base.CanClose(discardData);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Reads the drug dictionary and fills MaintreeView. Each leaf carries its
        /// DICTIONARY_ANAESTHESIA_DRUG in Tag, and group nodes have a null Tag. Other methods rely
        /// on that to tell drugs from groups.
        /// </summary>
        private void CreateTreeView()
        {
            Query query = new Query("AKUZ.DICTIONARY_ANAESTHESIA_DRUG");
            Criteria criteria = new Criteria();
            // Only drugs whose main facility equals LocalConfiguration.LpuMain are listed.
            criteria.Add(new Criterion(new Path(DICTIONARY_ANAESTHESIA_DRUG.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            query.Condition = criteria;
            // The return attributes include the diluent and put-in expressions, so the AfterCheck
            // and CheckNode paths can read them from the tag without another query.
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.sichDrugsGroup));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaDrugName));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaDiluentInml));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaDoseRange));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaMaxRateRange));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaMinRateRange));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaDiluentName));
            query.ReturnAttributes.Add(new Path(DICTIONARY_ANAESTHESIA_DRUG.siaPutIn));
            QueryResult qr = query.Run();
            // Sorting by drug name before the loop gives alphabetical order inside each group,
            // because nodes are appended in result order.
            qr.Sort(new LexemList(DICTIONARY_ANAESTHESIA_DRUG.siaDrugName));

            TreeNode node1 = new TreeNode("ANALGESICS, SEDATIVES AND MUSCLE RELAXANTS");
            TreeNode node2 = new TreeNode("VASOACTIVE AGENTS");
            TreeNode node3 = new TreeNode("DUCT PATENCY");
            TreeNode node4 = new TreeNode("INTRAVENOUS BRONCHODILATORS");
            TreeNode node5 = new TreeNode("ANOTHER");
            foreach (DICTIONARY_ANAESTHESIA_DRUG drug in qr)
            {
                TreeNode node = new TreeNode();
                node.Text = drug.DisplayName;
                node.Tag = drug;
                // A drug starts ticked only if the plan already has a component referencing it.
                if (ControlChecked(drug) != null)
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }

                // Group values 0 to 4 pick the five group nodes in order. A drug with any other
                // value matches no case and is not shown. A group node is ticked as soon as one of
                // its drugs is, for example a ticked drug with group 2 ticks the duct patency
                // node.
                switch (drug.DrugsGroup.Value)
                {
                    case 0:
                        node1.Nodes.Add(node);
                        if (node.Checked)
                            node1.Checked = true;
                        break;
                    case 1:
                        node2.Nodes.Add(node);
                        if (node.Checked)
                            node2.Checked = true;
                        break;
                    case 2:
                        node3.Nodes.Add(node);
                        if (node.Checked)
                            node3.Checked = true;
                        break;
                    case 3:
                        node4.Nodes.Add(node);
                        if (node.Checked)
                            node4.Checked = true;
                        break;
                    case 4:
                        node5.Nodes.Add(node);
                        if (node.Checked)
                            node5.Checked = true;
                        break;
                }

                

            }
            // The groups join the control only after all Checked flags are set. Nodes outside a
            // TreeView raise no AfterCheck, so building the tree creates no components and marks
            // nothing dirty.
            MaintreeView.Nodes.Add(node1);
            MaintreeView.Nodes.Add(node2);
            MaintreeView.Nodes.Add(node3);
            MaintreeView.Nodes.Add(node4);
            MaintreeView.Nodes.Add(node5);

        }

        /// <summary>
        /// Linear scan of the plan's components. It returns the first one whose dictionary drug
        /// equals the given drug, or null when none does. Callers use null to mean the drug is not
        /// yet in the plan.
        /// </summary>
        private ANAESTHESIA_PLAN_COMPONENT ControlChecked(DICTIONARY_ANAESTHESIA_DRUG drug)
        {
            foreach (ANAESTHESIA_PLAN_COMPONENT component in AnaesthesiaPlan.AnaesthesiaPlanComponents)
            {
                if (BaseObject.Equals(drug, component.DictionaryAnaesthesiaDrug))
                {
                    return component;
                }
            }
            return null;
        }


        /// <summary>
        /// Runs the CREATE_DOCUMENT process on the plan with the OperationAnaesthesiaPlan template.
        /// NEED_FETCH is passed as true.
        /// </summary>
        private void PrintCardbutton_Click(object sender, EventArgs e)
        {
            Process p = new Process("CREATE_DOCUMENT", AnaesthesiaPlan);
            p.SetParameterValue("Template", "OperationAnaesthesiaPlan");
            p.SetParameterValue("NEED_FETCH", true);

            // The process result is indexed by the process itself and cast to ReportResults. Only
            // the first report is opened.
            List<ReportResult> rrs = (ReportResults)p.Run()[p];
            Utils.OpenFile(rrs[0], false);
        }

        /// <summary>
        /// Keeps the plan in step with one node's tick. A tick adds a component if the drug has
        /// none, and an untick removes the matching one. Both paths then refresh the form.
        /// </summary>
        private void MaintreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
            {
                // A group node carries no drug, so ticking it changes no data, and the handler
                // returns before RefreshData.
                if (e.Node.Tag == null)
                {
                    return;
                }

                // The existence check stops a drug from gaining a second component. This matters
                // because CheckNode may run for the same node right after this handler.
                if (ControlChecked((DICTIONARY_ANAESTHESIA_DRUG)e.Node.Tag) == null)
                {
                    ANAESTHESIA_PLAN_COMPONENT component;

                    // AddNewChild creates the component inside the plan's collection, so it is
                    // saved with the plan.
                    component = (ANAESTHESIA_PLAN_COMPONENT)AnaesthesiaPlan.AnaesthesiaPlanComponents.AddNewChild();
                    component.DictionaryAnaesthesiaDrug = (DICTIONARY_ANAESTHESIA_DRUG)e.Node.Tag;

                    DICTIONARY_ANAESTHESIA_DRUG medicationType = component.DictionaryAnaesthesiaDrug;
                    if (!medicationType.DiluentName.IsNull)
                    {
                        // DiluentName holds an expression text, not a plain name. It is parsed and
                        // then evaluated against the new component.
                        ILexem doseExpression = LexemProcessor.ParseAny(medicationType.DiluentName.Value);

                        // The attributes the expression needs become the component's fetch list,
                        // and Fetch loads them before Evaluate runs. The list is replaced again
                        // for the put-in expression, so each fetch loads only what its own
                        // expression needs.
                        component.FetchAttributes = new PathsCollection();
                        component.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(doseExpression, null));

                        component.Fetch(false);
                        try
                        {
                            // Any failure in evaluation or conversion only shows a message.
                            // Diluent is left unset, and the component stays in the plan.
                            component.Diluent.Value = doseExpression.Evaluate(component, null).ToString();
                        }
                        catch
                        {
                            MessageBox.Show(this, "Нарушение обработки выбора разбавителя", "Ошибка");
                        }
                    }

                    // The diluent volume is copied straight from the dictionary when present; no
                    // expression is involved.
                    if (!medicationType.DiluentInml.IsNull)
                    {
                        component.DiluentDose.Value = medicationType.DiluentInml.Value;
                    }
                    // PutIn is tested with IsEmpty, while the other two fields use IsNull. Its
                    // value is evaluated and converted to decimal for ComponentDose.
                    if (!medicationType.PutIn.IsEmpty)
                    {
                        ILexem putinExpression = LexemProcessor.ParseAny(medicationType.PutIn.Value);

                        component.FetchAttributes = new PathsCollection();
                        component.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(putinExpression, null));

                        component.Fetch(false);
                        try
                        {
                            component.ComponentDose.Value = Convert.ToDecimal(putinExpression.Evaluate(component, null));
                        }
                        catch
                        {
                            MessageBox.Show(this, "Нарушение обработки расчета кол-ва препарата", "Ошибка");
                        }
                    }
                    // Marks the form dirty only when a component was actually added.
                    this.SetDirty();
                }
            }
            else
            {
                // Удаляем компонент содержащий этот препарат
                ANAESTHESIA_PLAN_COMPONENT component = ControlChecked((DICTIONARY_ANAESTHESIA_DRUG)e.Node.Tag);
                // Unticking a drug with no component, for example one the check-all path never
                // reached, changes nothing and leaves the form clean.
                if(component != null)
                {
                    AnaesthesiaPlan.AnaesthesiaPlanComponents.Remove(component);
                    SetDirty();
                }
            }
            // Runs for every drug-node change. Because firstRefresh is now false, this refreshes
            // the bound controls without rebuilding the tree.
            this.RefreshData();
        }

        /// <summary>
        /// Ticks every group and drug node. Each root's own tick does nothing because its Tag is
        /// null, so the work happens in CheckChildren.
        /// </summary>
        private void CheckAllbutton_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in MaintreeView.Nodes)
            {
                node.Checked = true;

                CheckNode(node);
                CheckChildren(node, true);
            }
        }
        // рекурсивная функция установки чекбоксов
        private void CheckChildren(TreeNode rootNode, bool isChecked)
        {
            // Recurses into a node's children before setting the node itself. With this two-level
            // tree, each call on a group reaches its drug leaves.
            foreach (TreeNode node in rootNode.Nodes)
            {
                CheckChildren(node, isChecked);
                // In a TreeView, setting Checked raises AfterCheck, which may already add the
                // component. CheckNode then finds it through ControlChecked and adds nothing.
                node.Checked = isChecked;
                CheckNode(node);
            }
        }
        // создание компонент
        private void CheckNode(TreeNode node)
        {
            // Performs the same add steps as the ticked branch of MaintreeView_AfterCheck,
            // including the fetch and evaluation order. A change to the component setup must be
            // made in both places to stay consistent.
            if (node.Tag == null)
                return;

            if (ControlChecked((DICTIONARY_ANAESTHESIA_DRUG)node.Tag) == null)
            {
                ANAESTHESIA_PLAN_COMPONENT component;

                component = (ANAESTHESIA_PLAN_COMPONENT)AnaesthesiaPlan.AnaesthesiaPlanComponents.AddNewChild();

                component.DictionaryAnaesthesiaDrug = (DICTIONARY_ANAESTHESIA_DRUG)node.Tag;
                DICTIONARY_ANAESTHESIA_DRUG medicationType = component.DictionaryAnaesthesiaDrug;

                if (!medicationType.DiluentName.IsNull)
                {
                    ILexem doseExpression = LexemProcessor.ParseAny(medicationType.DiluentName.Value);

                    component.FetchAttributes = new PathsCollection();
                    component.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(doseExpression, null));

                    component.Fetch(false);
                    try
                    {
                        component.Diluent.Value = doseExpression.Evaluate(component, null).ToString();
                    }
                    catch
                    {
                        MessageBox.Show(this, "Нарушение обработки выбора разбавителя", "Ошибка");
                    }
                }
                if (!medicationType.DiluentInml.IsNull)
                {
                    component.DiluentDose.Value = medicationType.DiluentInml.Value;
                }

                if (!medicationType.PutIn.IsEmpty)
                {
                    ILexem putinExpression = LexemProcessor.ParseAny(medicationType.PutIn.Value);

                    component.FetchAttributes = new PathsCollection();
                    component.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(putinExpression, null));

                    component.Fetch(false);
                    try
                    {
                        component.ComponentDose.Value = Convert.ToDecimal(putinExpression.Evaluate(component, null));
                    }
                    catch
                    {
                        MessageBox.Show(this, "Нарушение обработки расчета кол-ва препарата", "Ошибка");
                    }
                }
                this.SetDirty();
            }
        }

        #endregion



        #region

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose. The base form
            // then releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationAnaesthesiaPlanForm));
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.ExaminationDateTimeBox = new PriteTra.UI.VCDateTimeBoxTT();
            this.PrintCardbutton = new System.Windows.Forms.Button();
            this.MaintreeView = new System.Windows.Forms.TreeView();
            this.CheckAllbutton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.OperationTimeLabel = new PriteTra.UI.DbcLabel();
            this.WeightLabel = new PriteTra.UI.DbcLabel();
            this.HeightLabel = new PriteTra.UI.DbcLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.EstwtLabel = new PriteTra.UI.DbcLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 375);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "ФИО врача";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 403);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Дата осмотра";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.ForceReadOnly = true;
            this.PostLinkBox.Location = new System.Drawing.Point(103, 372);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(530, 22);
            this.PostLinkBox.TabIndex = 6;
            // 
            // ExaminationDateTimeBox
            // 
            this.ExaminationDateTimeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExaminationDateTimeBox.ForceReadOnly = true;
            this.ExaminationDateTimeBox.Location = new System.Drawing.Point(103, 400);
            this.ExaminationDateTimeBox.Name = "ExaminationDateTimeBox";
            this.ExaminationDateTimeBox.Size = new System.Drawing.Size(204, 20);
            this.ExaminationDateTimeBox.TabIndex = 7;
            this.ExaminationDateTimeBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.ExaminationDateTimeBox.ToolTipText = null;
            // 
            // PrintCardbutton
            // 
            this.PrintCardbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintCardbutton.Location = new System.Drawing.Point(497, 73);
            this.PrintCardbutton.Name = "PrintCardbutton";
            this.PrintCardbutton.Size = new System.Drawing.Size(123, 25);
            this.PrintCardbutton.TabIndex = 8;
            this.PrintCardbutton.Text = "Печать";
            this.PrintCardbutton.UseVisualStyleBackColor = true;
            this.PrintCardbutton.Click += new System.EventHandler(this.PrintCardbutton_Click);
            // 
            // MaintreeView
            // 
            this.MaintreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MaintreeView.CheckBoxes = true;
            this.MaintreeView.Location = new System.Drawing.Point(3, 36);
            this.MaintreeView.Name = "MaintreeView";
            this.MaintreeView.Size = new System.Drawing.Size(627, 330);
            this.MaintreeView.TabIndex = 23;
            this.MaintreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.MaintreeView_AfterCheck);
            // 
            // CheckAllbutton
            // 
            this.CheckAllbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckAllbutton.Location = new System.Drawing.Point(497, 45);
            this.CheckAllbutton.Name = "CheckAllbutton";
            this.CheckAllbutton.Size = new System.Drawing.Size(123, 22);
            this.CheckAllbutton.TabIndex = 24;
            this.CheckAllbutton.Text = "Выбрать все";
            this.CheckAllbutton.UseVisualStyleBackColor = true;
            this.CheckAllbutton.Click += new System.EventHandler(this.CheckAllbutton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(6, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Дата операции";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperationTimeLabel
            // 
            this.OperationTimeLabel.AutoSize = true;
            this.OperationTimeLabel.Location = new System.Drawing.Point(109, 6);
            this.OperationTimeLabel.Name = "OperationTimeLabel";
            this.OperationTimeLabel.Size = new System.Drawing.Size(102, 13);
            this.OperationTimeLabel.TabIndex = 12;
            this.OperationTimeLabel.Text = "OperationTimeLabel";
            this.OperationTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(359, 6);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(57, 13);
            this.WeightLabel.TabIndex = 30;
            this.WeightLabel.Text = "dbcLabel1";
            this.WeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(264, 6);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(57, 13);
            this.HeightLabel.TabIndex = 30;
            this.HeightLabel.Text = "dbcLabel1";
            this.HeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(327, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Вес";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EstwtLabel
            // 
            this.EstwtLabel.AutoSize = true;
            this.EstwtLabel.Location = new System.Drawing.Point(459, 6);
            this.EstwtLabel.Name = "EstwtLabel";
            this.EstwtLabel.Size = new System.Drawing.Size(57, 13);
            this.EstwtLabel.TabIndex = 29;
            this.EstwtLabel.Text = "dbcLabel1";
            this.EstwtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(422, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "ИМТ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(227, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Рост";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Aquamarine;
            this.panel1.Location = new System.Drawing.Point(3, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(627, 5);
            this.panel1.TabIndex = 31;
            // 
            // OperationAnaesthesiaPlanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintCardbutton);
            this.Controls.Add(this.CheckAllbutton);
            this.Controls.Add(this.MaintreeView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.EstwtLabel);
            this.Controls.Add(this.OperationTimeLabel);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.ExaminationDateTimeBox);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "OperationAnaesthesiaPlanForm";
            this.Size = new System.Drawing.Size(636, 427);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
