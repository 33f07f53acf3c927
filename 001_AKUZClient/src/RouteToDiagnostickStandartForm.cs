/*
 * Edits one diagnostic referral entry and keeps it in the public Template object. The entry holds
 * a research service picked through a filtered link box, a free-text comment, an optional
 * extension context and a list of included sub-entries. An entry is loaded either from an XML
 * recipe, deserialized and resolved against MEDICAL_SERVICE by ID, or from an existing
 * RouteToDiagnosticsTemplate; both paths end in SetData. Event handlers write user edits straight
 * into Template, and sub-entries are edited in child instances of this same form, whose Template
 * the parent takes back only when the child's DiscardData is false. When the owner is a parent of
 * this type, OnLoad limits the selectable services to those sharing the parent's active
 * clinical-document exchange points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using System.IO;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class RouteToDiagnostickStandartForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// True only while the recipe constructor loads data, so ReseachLinkBox_OnEdited ignores
        /// any edit event raised during that load instead of overwriting Template.Service.
        /// </summary>
        private bool internalRefresh = false;
        /// <summary>
        /// Set by Closing from its discardData argument; the Insert and double-click handlers read
        /// it after the child form's Run returns and keep the child's Template only when it is
        /// false.
        /// </summary>
        public bool DiscardData = false;


        /// <summary>
        /// Builds the form from an XML recipe; with a null or empty recipe the form stays blank
        /// with a fresh Template, which is how the Insert handler creates a new sub-entry.
        /// </summary>
        public RouteToDiagnostickStandartForm(string recipe = null)
        {
            InitializeComponent();
            InitializeForm();

            if (!string.IsNullOrEmpty(recipe))
            {
                internalRefresh = true;
                try
                {
                    // Any failure here, from malformed XML to a research ID that matches no
                    // service, ends in the catch below; Template then stays the fresh default,
                    // because SetData runs only after every entry has resolved.
                    XmlSerializer xmlSer = new XmlSerializer(typeof(HospitalRouteToDiagnostickObjectSerialise));
                    using (TextReader reader = new StringReader(recipe))
                    {
                        HospitalRouteToDiagnostickObjectSerialise route = (HospitalRouteToDiagnostickObjectSerialise)xmlSer.Deserialize(reader);

                        if (!TrySetData(route))
                            throw new Exception("Не удалось создать шаблон");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Ошибка парсинга выбранного объекта");
                }
                ReseachLinkBox.ForceReadOnly = ForceReadOnly;
                // Reset after the catch as well, since the catch swallows the exception and
                // execution continues here.
                internalRefresh = false;
            }
        }

        /// <summary>
        /// Builds the form from an existing template; SetData keeps this very object as Template,
        /// so edits land in it, which is why the double-click handler passes a copy.
        /// </summary>
        public RouteToDiagnostickStandartForm(RouteToDiagnosticsTemplate route)
        {
            InitializeComponent();
            InitializeForm();

            SetData(route);
        }

        /// <summary>
        /// Shared setup for both constructors: applies ForceReadOnly to the inputs, hides the
        /// extension-info link until a service with an analysis link is shown, and configures which
        /// services the link box offers.
        /// </summary>
        private void InitializeForm()
        {
            ReseachLinkBox.ForceReadOnly = ForceReadOnly;
            CommentTextBox.ReadOnly = ForceReadOnly;

            ExtensionInfolinkLabel.Enabled = !ForceReadOnly;
            ExtensionInfolinkLabel.Visible = false;
         

            ReseachLinkBox.Entity = AKUZ.Entities.RESEARCH._Entity;
            ReseachLinkBox.FetchAttributes = new PathsCollection();
            ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
            ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaShortName);
            ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink);

       
            // Services pass when their begin date is on or before today, their performer is unset
            // or equals LocalConfiguration.LpuMain, and their end date is unset or on or after
            // today. For example, a service that began yesterday with no end date and no performer
            // is offered; one that ended yesterday is not. OnLoad rebuilds this same filter and
            // replaces it.
            Criteria rootCriteria = new Criteria();
            rootCriteria.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date),
                CriterionOperator.LessOrEqual));
            Criteria cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu,new BaseObjectOperand(LocalConfiguration.LpuMain)));
            rootCriteria.Add(cond);
            cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), 
                CriterionOperator.GreaterOrEqual));
            rootCriteria.Add(cond);
            
            ReseachLinkBox.HiddenFilter = rootCriteria;
        }

        /// <summary>
        /// Shows a template and makes it the form's Template; a null route leaves the form
        /// unchanged.
        /// </summary>
        private void SetData(RouteToDiagnosticsTemplate route)
        {
            if(route!=null)
            {
                Template = route;

                ReseachLinkBox.SelectedObject = route.Service;
                ReseachLinkBox.Refresh();

                // Setting Text raises CommentTextBox_TextChanged, which writes the same text back
                // to Template.Comment.
                CommentTextBox.Text = route.Comment;
                CommentTextBox.Refresh();

                if (!string.IsNullOrEmpty(route.TemplateContext))
                    ExtensionInfolinkLabel.Visible = true;
                else
                    ExtensionInfolinkLabel.Visible = false;

                 if(route.Service.AnalysisMedicalServiceLink!=null)
                    ExtensionInfolinkLabel.Visible = true;
                 else
                    ExtensionInfolinkLabel.Visible = false;

            }
        }

        /// <summary>
        /// Turns a deserialized recipe into a template: resolves the main service, then each direct
        /// include item in order, giving list row i the Tag i so that it indexes InnerList. Only
        /// the first level of IncludeItems is read. Returns false for a null recipe or when any
        /// service ID is not found; rows already added are then cleared and Template is not
        /// replaced.
        /// </summary>
        private bool TrySetData(HospitalRouteToDiagnostickObjectSerialise route)
        {
            if(route!=null)
            {
                RouteToDiagnosticsTemplate template = CreateTemplate(route);

                if (template == null)
                    return false;

                if(route.IncludeItems!=null)
                {
                    for (int i = 0; i < route.IncludeItems.Count;i++ )
                    {
                        IncludeItemsListView.Items.Add(new ListViewItem(route.IncludeItems[i].Name) { Tag = i });

                        // InnerList is created only when at least one include item exists, so a
                        // recipe without includes leaves it null; RefreshData and the Insert
                        // handler create it when needed.
                        if(template.InnerList==null)
                            template.InnerList = new List<RouteToDiagnosticsTemplate>();

                        RouteToDiagnosticsTemplate innerroute = CreateTemplate(route.IncludeItems[i]);
                        if (innerroute==null)
                        {
                            IncludeItemsListView.Items.Clear();
                            return false;
                        }

                        template.InnerList.Add(innerroute);
                    }
                }
                SetData(template);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Looks up the MEDICAL_SERVICE whose ID equals route.ResearchID, taking at most one row,
        /// and copies the recipe's comment and template context into a new template; returns null
        /// when no service matches.
        /// </summary>
        private RouteToDiagnosticsTemplate CreateTemplate(HospitalRouteToDiagnostickObjectSerialise route)
        {
            RouteToDiagnosticsTemplate template = new RouteToDiagnosticsTemplate();

            Query query = new Query(AKUZ.Entities.MEDICAL_SERVICE._Entity);
            query.Top = 1;
            // Fetches name, short name, the analysis link and, through the point-exchange links,
            // each clinical document's IsActive flag, which a child form's OnLoad reads from the
            // services of its parent's sub-entries.
            query.ReturnAttributes = new PathsCollection(
                new Path(AKUZ.Entities.MEDICAL_SERVICE.siaName),
                new Path(AKUZ.Entities.MEDICAL_SERVICE.siaShortName),
                new Path(AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink),
                new Path(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                    AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive)
                );
            Criteria cond = new Criteria();
            cond.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaMedicalServiceID),
                                        new ConstOperand(route.ResearchID)));
           
            query.Condition = cond;
            QueryResult res = query.Run();
            if (res.Count == 0)
                return null;

            AKUZ.Entities.MEDICAL_SERVICE service = (AKUZ.Entities.MEDICAL_SERVICE)res[0];
            template.Service = service;
            template.Comment = route.Comments;
            template.TemplateContext = route.TemplateContext;
            
            
            return template;
        }

        /// <summary>
        /// Called on child forms opened from this one, so a sub-entry cannot be given includes of
        /// its own through the list.
        /// </summary>
        public void SetDisable()
        {
            IncludeItemsListView.Enabled = false;
        }

        /// <summary>
        /// Locks the service, comment and include list; unlike the ForceReadOnly handling in
        /// InitializeForm, it leaves the extension-info link as it was.
        /// </summary>
        public void SetReadOnly()
        {
            ReseachLinkBox.ForceReadOnly = true;
            CommentTextBox.ReadOnly = true;

            IncludeItemsListView.Enabled = false;
            ReseachLinkBox.Enabled = false;
        }
        

        public override string Caption
        {
            get
            {
                return "Назначение исследования"; 
            }
        }
        /// <summary>
        /// The entry being edited. It starts as an empty template, is replaced by SetData, and is
        /// then updated in place by the event handlers.
        /// </summary>
        public RouteToDiagnosticsTemplate Template = new RouteToDiagnosticsTemplate();

        /// <summary>
        /// Escape closes the form with discard set, the counterpart of the OK button, which closes
        /// with false; the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Сброс в главном окне по Esc.
            if (keyData == Keys.Escape)
            {
                CloseFormProcess.Run(this, true);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds the service filter and fetch list at load time. When the owner is another form
        /// of this type, that is, when this form edits a sub-entry, the filter is narrowed by the
        /// clinical-document exchange points of the parent's selected service.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Criteria hiddenFilter = new Criteria();
            hiddenFilter.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date),
                CriterionOperator.LessOrEqual));

            Criteria cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            hiddenFilter.Add(cond);

            cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
            cond.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date),
                                     CriterionOperator.GreaterOrEqual));
            hiddenFilter.Add(cond);

            if (Owner != null)
            {
                RouteToDiagnostickStandartForm parentForm = Owner as RouteToDiagnostickStandartForm;

                if (parentForm != null)
                {
                    var _route = parentForm.Template;
                    var isCurrentServiceHaveExtensionInfo = false;
                    // Used as a set of document IDs; the string values stay null. Add throws if
                    // one service lists the same active document twice.
                    Dictionary<Guid, string> firstResearchGuids = new Dictionary<Guid, string>();

                    foreach(var _mspel in ((AKUZ.Entities.MEDICAL_SERVICE)parentForm.ReseachLinkBox.SelectedObject).MedicalServicePointExchangeLinks)
                    {
                        if (_mspel.PointExchangeClinicaldocument.IsActive.Value) 
                        {
                            isCurrentServiceHaveExtensionInfo = true;
                            firstResearchGuids.Add((Guid)_mspel.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID, null);
                        }
                    }

                    // Keeps only the IDs that every existing sub-entry also links to actively.
                    // Example: the parent service has active documents A and B, and one sub-entry
                    // has B and C; A is dropped and only B remains.
                    if (isCurrentServiceHaveExtensionInfo && _route.InnerList != null)
                    {
                        foreach (var _secondResearch in _route.InnerList)
                        {
                            Dictionary<Guid, string> secondResearchGuids = new Dictionary<Guid, string>();

                            foreach (var _mspel in _secondResearch.Service.MedicalServicePointExchangeLinks)
                            {
                                if (_mspel.PointExchangeClinicaldocument.IsActive.Value)
                                {
                                    secondResearchGuids.Add((Guid)_mspel.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID, null);
                                }
                            }

                            // Removals are collected first because a Dictionary cannot be modified
                            // while it is being enumerated.
                            var itemsToRemove = new List<Guid>();

                            foreach (var _firstResearch in firstResearchGuids)
                            {
                                if(!secondResearchGuids.ContainsKey(_firstResearch.Key))
                                {
                                    itemsToRemove.Add(_firstResearch.Key);
                                }
                            }

                            foreach(var _item in itemsToRemove)
                            {
                                firstResearchGuids.Remove(_item);
                            }
                        }
                    }

                    Guid[] resultGuids = new Guid[firstResearchGuids.Count];

                    int i = 0;
                    foreach (var _item in firstResearchGuids)
                    {
                        resultGuids[i] = _item.Key;
                        i++;
                    }

                    // A parent with active exchange documents limits the choice to services linked
                    // to one of the remaining IDs; a parent without any limits it to services that
                    // have no exchange links at all.
                    if (isCurrentServiceHaveExtensionInfo)
                    {
                        CriterionChildExists criterion = new CriterionChildExists();
                        criterion.EntityName = AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK._Entity;
                        criterion.Path = new Path(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks);
                        criterion.Condition = new Criterion(
                                new Path(AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, 
                                         AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID),
                                            new ConstOperand(resultGuids),
                                            CriterionOperator.In);

                        hiddenFilter.Add(criterion);
                    }
                    else
                    {
                        ChildCount childCount = new ChildCount(
                                new Path(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks),
                                                    new Count());

                        hiddenFilter.Add(new Criterion(childCount, new ConstOperand(0)));
                    }
                
                }
            }

             // Replaces the filter and fetch list set in InitializeForm; the added IsActive path
             // lets a later child form read the links of this form's selected service.
             ReseachLinkBox.HiddenFilter = hiddenFilter;
             ReseachLinkBox.FetchAttributes = new PathsCollection();
             ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
             ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.siaShortName);
             ReseachLinkBox.FetchAttributes.Add(AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink);
             ReseachLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                         AKUZ.Entities.MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));

             base.OnLoad(e);
        }

        /// <summary>
        /// Rebuilds the include list from Template.InnerList, tagging each row with its current
        /// index. After a deletion this renumbers the rows: with entries 0, 1 and 2 and entry 1
        /// removed, the former entry 2 is tagged 1, matching its new position.
        /// </summary>
        public void RefreshData()
        {
            IncludeItemsListView.BeginUpdate();
            IncludeItemsListView.Items.Clear();

            if (Template.InnerList==null)
                Template.InnerList = new List<RouteToDiagnosticsTemplate>();

            for (int i = 0; i < Template.InnerList.Count;i++)
            {
                IncludeItemsListView.Items.Add(new ListViewItem(Template.InnerList[i].Service.Name.Value) { Tag = i });
            }

            IncludeItemsListView.EndUpdate();
        }

        /// <summary>
        /// Records the close mode before the base close logic runs, so that it is set by the time a
        /// parent reads DiscardData.
        /// </summary>
        public override void Closing(bool discardData)
        {
            DiscardData = discardData;

            base.Closing(discardData);
        }
        /// <summary>
        /// Mirrors the chosen service into Template.Service; a selection that is not a
        /// MEDICAL_SERVICE stores null. The extension-info link is shown only for a service with an
        /// analysis link.
        /// </summary>
        private void ReseachLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;
            AKUZ.Entities.MEDICAL_SERVICE selectedService = (ReseachLinkBox.SelectedObject as AKUZ.Entities.MEDICAL_SERVICE);

            if (selectedService != null && ((AKUZ.Entities.MEDICAL_SERVICE)selectedService).AnalysisMedicalServiceLink != null)
                ExtensionInfolinkLabel.Visible = true;
            else
                ExtensionInfolinkLabel.Visible = false;

            Template.Service = selectedService;
        }

        /// <summary>
        /// Opens the template editor for the selected research with the current context and, once
        /// Run returns, keeps the edited context unless that editor was discarded.
        /// </summary>
        private void ExtensionInfolinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DiagnostickTemplateControlForm f = new DiagnostickTemplateControlForm((AKUZ.Entities.RESEARCH)ReseachLinkBox.SelectedObject, Template.TemplateContext);

            f.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Run(f, true);

            if (!f.DiscardData)
            {
                Template.TemplateContext = f.Template;
            }


        }
        
        /// <summary>
        /// Insert adds a sub-entry through a blank child form and Delete removes the selected one;
        /// both keys are ignored under ForceReadOnly.
        /// </summary>
        private void IncludeItemsListView_KeyUp(object sender, KeyEventArgs e)
        {
            if (ForceReadOnly)
                return;

            if(e.KeyCode== Keys.Insert)
            {
                if(ReseachLinkBox.SelectedObject==null)
                {
                    MessageBox.Show("Вначале необходимо указать основную услугу","Направление",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                    return;
                }

                // This form is passed to Run; the child's OnLoad narrows its services only when
                // its Owner is a form of this type.
                RouteToDiagnostickStandartForm f = new RouteToDiagnostickStandartForm();
                f.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                f.SetDisable();
                
                OpenFormProcess.Run(f, true, null, this, null);
                
                if(!f.DiscardData)
                {
                    if(Template.InnerList==null)
                        Template.InnerList = new List<RouteToDiagnosticsTemplate>();

                    Template.InnerList.Add(f.Template);
                    RefreshData();
                }
            }
            else if(e.KeyCode==Keys.Delete )
            {
                if (IncludeItemsListView.SelectedItems.Count == 1)
                {
                    if (MessageBox.Show("Удалить?", "Направление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The Tag is the entry's index in InnerList, kept in step by RefreshData
                        // after every change.
                        Template.InnerList.RemoveAt((int)IncludeItemsListView.SelectedItems[0].Tag);
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected sub-entry in a child form and replaces it in InnerList when the child
        /// is accepted.
        /// </summary>
        private void IncludeItemsListView_DoubleClick(object sender, EventArgs e)
        {
            if (IncludeItemsListView.SelectedItems.Count == 1)
            {
                int index = (int)IncludeItemsListView.SelectedItems[0].Tag;
                // The child edits a copy of the template; only a non-discarded
                // close writes the result back into the list.
                RouteToDiagnosticsTemplate source = Template.InnerList[index];
                // The copy's InnerList is a new list holding the same entry objects, so changes to
                // the list itself stay in the child.
                RouteToDiagnostickStandartForm f = new RouteToDiagnostickStandartForm(new RouteToDiagnosticsTemplate
                {
                    Service = source.Service,
                    Comment = source.Comment,
                    TemplateContext = source.TemplateContext,
                    InnerList = source.InnerList == null ? null : new List<RouteToDiagnosticsTemplate>(source.InnerList)
                });
                f.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                f.SetDisable();

                OpenFormProcess.Run(f, true, null, this, null);

                if (!f.DiscardData)
                {                   
                    Template.InnerList[index] = f.Template;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Closing requires a chosen service; the comment and extension context may stay empty.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if(ReseachLinkBox.SelectedObject==null)
            {
                MessageBox.Show("Услуга не может быть пустой", "Направление", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            CloseFormProcess.Run(this, false);

        }

        /// <summary>
        /// Runs on every change, including those made by SetData, so Template.Comment matches the
        /// box.
        /// </summary>
        private void CommentTextBox_TextChanged(object sender, EventArgs e)
        {
            Template.Comment = CommentTextBox.Text;
        }
    }

    /// <summary>
    /// One referral entry: the chosen service, its comment, the context string exchanged with the
    /// template editor, and nested entries, which this form edits one level deep.
    /// </summary>
    public class RouteToDiagnosticsTemplate
    {
        public AKUZ.Entities.MEDICAL_SERVICE Service;
        public string Comment;
        public string TemplateContext;
        public List<RouteToDiagnosticsTemplate> InnerList;
    }

}
