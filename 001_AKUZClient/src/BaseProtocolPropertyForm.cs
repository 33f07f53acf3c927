/*
 * Edits one protocol-settings record and exports it to XML. CustomInitControls binds each control
 * to an attribute path of the record, and GetRequiredAttributes adds the linked file and the three
 * child collections to what the form loads. The design, print-template, usage-criterion, child and
 * alternative-form handlers each change the record, then call SetDirty and RefreshData.
 * RefreshData in turn runs RefreshNoDbcControls, so the link labels that are not data-bound follow
 * the new state. IsValid adds a one-main-protocol-per-entity check. Export validates, saves
 * pending changes, writes the XML through CreatePtotocol and then runs a save-to-file process for
 * the protocol's entity and for each child's entity.
 */
using System;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Client.Holders;
using VCLib.Entities;
using System.Xml;
using System.Xml.Schema;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    public partial class BaseProtocolPropertyForm : AKUZDataForm
    {
        /// <summary>
        /// True until the first RefreshData, which hands the entity name to the lexem box once.
        /// Later entity changes reach the lexem box through EntityLinkBox_OnEdited instead.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Typed view of the form's data object. The getter casts DataObjectAtPath, so a non-null
        /// object of another type throws InvalidCastException. The setter goes through
        /// BaseForm.DataObject and then refreshes the controls at once.
        /// </summary>
        private PROPERTY_PROTOCOL_BASE BaseProtocolProperty
        {
            get { return (PROPERTY_PROTOCOL_BASE)DataObjectAtPath; }
            set
            {
                ((BaseForm)this).DataObject = (BaseObject)value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Only builds the control layout. Binding to record attributes happens later, in
        /// CustomInitControls.
        /// </summary>
        public BaseProtocolPropertyForm()
        {
            InitializeComponent();

        }
        

        /// <summary>
        /// Each control gets its attribute path first and is then passed to Connect. A control that
        /// skips either step is neither filled nor read back by the base form.
        /// </summary>
        protected override void CustomInitControls()
        {
            LpuMainLinkBox.SetDataPath(PROPERTY_PROTOCOL_BASE.sipLpuMain);
            Connect(LpuMainLinkBox);

            ProtocolNameTextBox.SetDataPath(PROPERTY_PROTOCOL_BASE.siaProtocolName);
            Connect(ProtocolNameTextBox);

            ViewLexemBoxTT.SetDataPath(PROPERTY_PROTOCOL_BASE.siaLexem);
            Connect(ViewLexemBoxTT);

            EndDateBox.SetDataPath(PROPERTY_PROTOCOL_BASE.siaEndDate);
            Connect(EndDateBox);

            HtmlTextBox.SetDataPath(PROPERTY_PROTOCOL_BASE.siaHtmlFrame);
            Connect(HtmlTextBox);

            EntityLinkBox.SetDataPath(PROPERTY_PROTOCOL_BASE.sipEntities);
            Connect(EntityLinkBox);

            IsMainCheckBox.SetDataPath(PROPERTY_PROTOCOL_BASE.siaIsMainProtocol);
            Connect(IsMainCheckBox);

            // The order of the paths matches the designer's column order: the attribute name goes
            // under "Наименование атрибута" and the lexem under "Условие".
            AttributesLibListView.SetDataPath(PROPERTY_PROTOCOL_BASE.sicPropertyPredefinedAttributess);
            AttributesLibListView.Attributes = new PathsList()
            {
                PROPERTY_PREDEFINED_ATTRIBUTES.siaAttributeName,
                PROPERTY_PREDEFINED_ATTRIBUTES.siaLexem 
            };
            Connect(AttributesLibListView);

            ChildLibListView.SetDataPath(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolChildss);
            // The first column shows the display name reached through the child's Entities link.
            // DesignFind and FormContext fill the next two columns, in the same order as
            // columnHeader3 to columnHeader5.
            ChildLibListView.Attributes = new PathsList()
            {
                new Path( PROPERTY_PROTOCOL_CHILDS.sipEntities,BaseObject.SSDisplayName),
                PROPERTY_PROTOCOL_CHILDS.siaDesignFind,
                PROPERTY_PROTOCOL_CHILDS.siaFormContext
            };
            Connect(ChildLibListView);

            // OpenContext fills the "Контекст" column and Designer fills the "Xml" column.
            AlternativeListView.SetDataPath(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolFormss);
            AlternativeListView.Attributes = new PathsList()
            {                
                PROPERTY_PROTOCOL_FORMS.siaOpenContext,
                PROPERTY_PROTOCOL_FORMS.siaDesigner
            };
            Connect(AlternativeListView);
        }

        /// <summary>
        /// Extends the base set with the linked file, all attributes of the record itself (the path
        /// holding only Step.All), and the predefined-attribute, child and alternative-form
        /// collections. CreatePtotocol and the list views read these collections.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection PathcoLLection = base.GetRequiredAttributes(context);
            PathcoLLection.Add(new Path(PROPERTY_PROTOCOL_BASE.sipFile, Step.All));
            PathcoLLection.Add(new Path(Step.All));
            PathcoLLection.Add(new Path(PROPERTY_PROTOCOL_BASE.sicPropertyPredefinedAttributess, Step.All));
            PathcoLLection.Add(new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolChildss, Step.All));
            PathcoLLection.Add(new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolFormss, Step.All));
            return PathcoLLection;
        }

        /// <summary>
        /// On the first pass the lexem box is given its entity before base.RefreshData fills the
        /// controls. RefreshNoDbcControls runs last, so the labels read the values that were just
        /// refreshed.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                ViewLexemBoxTT.LexemBoxEntity = BaseProtocolProperty.GetEntitiesName();
                firstRefresh = false;
            }
            base.RefreshData();
            RefreshNoDbcControls();
            
        }

        public override bool IsValid()
        {
            bool valid = base.IsValid();

            // Only one main protocol is allowed per entity. The query fetches at most one existing
            // main protocol for the same entity; if it is a different record, saving is refused.
            // The check runs only when this protocol itself is marked main.
            if (valid && BaseProtocolProperty.IsMainProtocol.Value)
            { // Проверка на допусутимый уникальный объект

                Query query = new Query("AKUZ.PROPERTY_PROTOCOL_BASE");

                Criteria criteria = new Criteria();
                // Matches records whose Entities link points to this record's entity and whose
                // main flag is true.
                criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipEntities), new BaseObjectOperand(BaseProtocolProperty.Entities, null)));
                criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaIsMainProtocol), new ConstOperand(true)));

                query.Condition = criteria;
                query.Top = 1;

                QueryResult res = query.Run();
                if (res.Count == 1)
                {
                    // Comparing IDs lets the stored main protocol be saved again. For example,
                    // editing record 12 returns record 12 itself and passes. If record 5 is
                    // already main for the same entity, validation shows the message and fails.
                    if (((PROPERTY_PROTOCOL_BASE)res[0]).PropertyProtocolBaseID.Value != BaseProtocolProperty.PropertyProtocolBaseID.Value)
                    {
                        MessageBox.Show("Нельзя создавать более одного основного протокола для данного объекта", "Ошибка");
                        return false;
                    }
                }

            }
            return valid;

        }

        /// <summary>
        /// Both design links stay disabled until an entity is chosen, because
        /// DizainLabel_LinkClicked needs that entity. The design link reads "Создать" (create) when
        /// no design is stored and "Открыть" (open) otherwise, and the clear link works only when a
        /// design exists. The print-template link is always enabled and reads "Добавить" (add) or
        /// "Открыть".
        /// </summary>
        private void RefreshNoDbcControls()
        {
            if (BaseProtocolProperty.Entities == null)
            {
                DisainRemovelinkLabel.Enabled = false;
                DizainLabel.Enabled = false;
            }
            else 
            {
                if (BaseProtocolProperty.Designer.IsEmpty)
                {
                    DisainRemovelinkLabel.Enabled = false;
                    DizainLabel.Enabled = true;
                    DizainLabel.Text = "Создать";
                }
                else
                {
                    DisainRemovelinkLabel.Enabled = true;
                    DizainLabel.Enabled = true;
                    DizainLabel.Text = "Открыть";
                }
            }
            if (BaseProtocolProperty.File == null)
            {
                PrintShablonRemovelinkLabel.Enabled = false;
                PrintShablonlinkLabel.Text = "Добавить";
            }
            else
            {
                PrintShablonRemovelinkLabel.Enabled = true;
                PrintShablonlinkLabel.Text = "Открыть";
            }

        }

       
        /// <summary>
        /// Cancel leaves the design untouched. OK nulls the design attribute, marks the form dirty
        /// and refreshes, so the labels switch back to "Создать" with the clear link disabled.
        /// </summary>
        private void DisainRemovelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Удалить дизайн отображаемой формы?", "Удаление контента", MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel)
            {
                return;
            }
            BaseProtocolProperty.Designer.IsNull = true;
            ((BaseForm)this).SetDirty();
            ((BaseDataForm)this).RefreshData();
        }

        /// <summary>
        /// OK only removes the link from the record to its FILE by setting File to null. The FILE
        /// object itself is not touched here.
        /// </summary>
        private void PrintShablonRemovelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Удалить шаблон для печати?", "Удаление контента", MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel)
            {
                return;
            }
            BaseProtocolProperty.File = null;
            ((BaseForm)this).SetDirty();
            ((BaseDataForm)this).RefreshData();
        }


        /// <summary>
        /// Opens the form designer for the protocol's entity. It is seeded with the stored design
        /// XML, or with an empty string when none exists. Only a result that is an ENTITIES
        /// instance counts as accepted, and only then is the editor's DesignerInXml written back. A
        /// null or other result discards the designer's work.
        /// </summary>
        private void DizainLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string designerXml = string.Empty;
            if (BaseProtocolProperty.Entities == null)
            {
                MessageBox.Show("Не указан объект протокола");
                return;
            }
            
            if (!BaseProtocolProperty.Designer.IsEmpty)
            {
                designerXml = BaseProtocolProperty.Designer.Value;
            }
            WinFormDesigner editor = new WinFormDesigner(BaseProtocolProperty.Entities, designerXml);
            editor.SchemaComponent = UIHelper.GetSchemaComponent(this);
            object result = OpenFormProcess.Run(editor, true, null, this, null);
            if (result != null && result is ENTITIES)
            {
                BaseProtocolProperty.Designer.Value = editor.DesignerInXml;
                ((BaseForm)this).SetDirty();
                ((BaseDataForm)this).RefreshData();
            }
        }

        
        /// <summary>
        /// Behaves in one of two ways, depending on whether a print template is already linked.
        /// </summary>
        private void PrintShablonlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (BaseProtocolProperty.File == null)
            {
                // With no template, the user picks an Office document. Cancelling the dialog ends
                // the handler with no change.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Импорт шаблона печати";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Filter = "Office Files|*.doc;*.xls;*.xlst;*.docx";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }


                // The new FILE comes from the record's own apartment and is linked before its
                // content is set. The whole file is read into memory. Only the bare name is kept,
                // so C:\Docs\act.docx is stored as act.docx.
                FILE NewFile = (FILE)BaseProtocolProperty.Apartment.GetInstance("VCLib.FILE", true);
                BaseProtocolProperty.File = NewFile;
                NewFile.SetContent(System.IO.File.ReadAllBytes(openFileDialog.FileName), null);
                NewFile.Name.Value = System.IO.Path.GetFileName(openFileDialog.FileName);
                ((BaseForm)this).SetDirty();
                ((BaseDataForm)this).RefreshData();
            }
            else
            {
                // With a template already linked, the file is opened through the
                // FilesWatcherHolder component found for this form.
                FilesWatcherHolder watcherHolder = UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key); ;            
                watcherHolder.OpenFile(BaseProtocolProperty.File, this, true, false, false);

            }
        }

        /// <summary>
        /// After the entity changes, the lexem box gets the new entity name and the form refreshes,
        /// so the design links become enabled or disabled to match.
        /// </summary>
        private void EntityLinkBox_OnEdited(object sender, EventArgs e)
        {
            ViewLexemBoxTT.LexemBoxEntity = BaseProtocolProperty.GetEntitiesName();
            RefreshData();
        }


        /// <summary>
        /// The filter editor starts in value mode for the protocol's entity and is preloaded with
        /// the current lexem, parsed from its stored XML. A non-null result is stored back as Lexem
        /// XML. A null result, such as after cancelling, leaves the criterion unchanged. The using
        /// block disposes the editor after the dialog.
        /// </summary>
        private void ChangeLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            using (PriteTra.UI.FilterEditor.FilterEditorForm filterEditor = new PriteTra.UI.FilterEditor.FilterEditorForm())
            {
                filterEditor.SchemaComponent = UIHelper.GetSchemaComponent(this);
                filterEditor.ValueMode = true;
                filterEditor.Initialize(BaseProtocolProperty.GetEntitiesName());
                if (!BaseProtocolProperty.Lexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(BaseProtocolProperty.Lexem.Value);
                    filterEditor.SetLexem(lexem);
                }
                object newLexem = OpenFormProcess.Run(filterEditor, true);
                if (newLexem != null)
                {
                    BaseProtocolProperty.Lexem.Value = ((Lexem)newLexem).Xml;
                    ((BaseForm)this).SetDirty();
                    ((BaseDataForm)this).RefreshData();
                }
            }

        }



        /// <summary>
        /// Does nothing until an entity is chosen. The child record is created by AddNewChild
        /// before its form opens. The form receives the protocol entity's full name as the
        /// "EntName" parameter, and the list refreshes whatever the form returns.
        /// </summary>
        private void ChildLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (BaseProtocolProperty.Entities != null)
            {
                string EntName = BaseProtocolProperty.Entities.FullName;
                Process designerProcess = OpenFormProcess.Create(BaseProtocolProperty.PropertyProtocolChildss.AddNewChild(), true, null, this, null);
                designerProcess.SetParameterValue("EntName", EntName);
                designerProcess.Run();
                RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected child in its own form, passing the same "EntName" parameter as when
        /// adding a child. A click with no selection does nothing.
        /// </summary>
        private void ChildLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            PROPERTY_PROTOCOL_CHILDS ProtocolChild = (PROPERTY_PROTOCOL_CHILDS)ChildLibListView.SelectedObject;
            
            if (ProtocolChild != null)
            {
                string EntName = BaseProtocolProperty.Entities.FullName;
                Process designerProcess = OpenFormProcess.Create(ProtocolChild, true, null, this, null);
                designerProcess.SetParameterValue("EntName", EntName);
                designerProcess.Run();
                RefreshData();
            }
        }

        /// <summary>
        /// Export runs in this order: validation, an optional save, choosing the target file,
        /// writing the XML, and then running the "phSAVE_TO_FILE" process on the protocol's entity
        /// and on each child's entity, with a message after each. The final message gives the
        /// import order: the entity first, then the protocol.
        /// </summary>
        private void Importbutton_Click(object sender, EventArgs e)
        {
            

            if (!((BaseForm)this).IsValid())
            {
                MessageBox.Show("Протокол не готов к импорту.Не заполнены обязательные поля");
                return;
            }
            // Both record-level changes and the form's dirty flag trigger the save prompt.
            // Choosing No, or a failed DoSave, ends the export before any file dialog appears.
            if (BaseProtocolProperty.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущий протокол.\n\rСохранить ?", "Сохранение случая", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!((BaseDataForm)this).DoSave())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // Indentation and one attribute per line keep the exported file readable by hand.
            XmlWriterSettings settings = new XmlWriterSettings {Indent = true, NewLineOnAttributes = true};
            

            SaveFileDialog dlg = new SaveFileDialog {Filter = "xml files (*.xml)|*.xml", FilterIndex = 0};
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Disposing the writer closes the XML file before the save-to-file processes
                    // run. If a later process throws, the XML file stays written and the catch
                    // shows the error text.
                    using (XmlWriter writer = XmlWriter.Create(dlg.FileName, settings))
                    {
                        CreatePtotocol(writer);
                    }
                    MessageBox.Show("Файл импорта успешно создан");
                    var process = new Process("phSAVE_TO_FILE", BaseProtocolProperty.Entities);
                    process.Run();
                    MessageBox.Show("Файл импорта успешно сущности создан");
                    foreach (PROPERTY_PROTOCOL_CHILDS child in BaseProtocolProperty.PropertyProtocolChildss)
                    {
                        var childprocess = new Process("phSAVE_TO_FILE", child.Entities);
                        childprocess.Run();
                        MessageBox.Show("Файл импорта успешно вложенной сущности создан");
                    }
                    var sb = new System.Text.StringBuilder();

                    sb.AppendLine("Порядок импорта:");
                    sb.AppendLine("1.Проимпортируйте сущность средствами Updater");
                    sb.AppendLine("2.Проведите импорт протокола");
                    MessageBox.Show(sb.ToString());
                }
                catch(Exception e1)
                {
                    MessageBox.Show("Ошибка создания файла импорта:"+e1.ToString());
                }
                              
            }
        }

        /// <summary>
        /// Writes a Protocol root that holds one Property element, then a PreDefineAttribute, a
        /// PropertyProtocolChild and a Form element per collection item, then an optional File
        /// element. Markup fields are UTF-8 encoded and then Base64 encoded, so they travel as
        /// plain element text. For example, "&lt;a/&gt;" becomes "PGEvPg==".
        /// </summary>
        private void CreatePtotocol(XmlWriter writer)
        {
            writer.WriteStartElement("Protocol");
            writer.WriteStartElement("Property");
            // ProtocolObject holds the name from the record's type description, not a user-entered
            // value.
            writer.WriteElementString("ProtocolObject", BaseProtocolProperty.Description.Name);
            writer.WriteElementString("ProtocolName", BaseProtocolProperty.ProtocolName.Value);
            writer.WriteStartElement("Service");
            // The Service element depends on the record's subtype, checked in order: DR, then ME,
            // then ASO. Each branch first adds its two linked attributes to the fetch list and
            // fetches, so they can be read. The ME branch writes IdEHR and NameEHR instead of Code
            // and Name.
            PROPERTY_PROTOCOL_DR drProtocol = BaseProtocolProperty as PROPERTY_PROTOCOL_DR;
            if (drProtocol != null)
            {
                drProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_DR.sipIcmService, ICM_SERVICE.siaCode));
                drProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_DR.sipIcmService, ICM_SERVICE.siaName));

                drProtocol.Fetch(false);
                writer.WriteElementString("Code", drProtocol.IcmService.Code.Value);
                writer.WriteElementString("Name", drProtocol.IcmService.Name.Value);
            }
            else
            {
                PROPERTY_PROTOCOL_ME RecordProtocol = BaseProtocolProperty as PROPERTY_PROTOCOL_ME;
                if (RecordProtocol != null)
                {
                    RecordProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_ME.sipConsultationType, EHR.Entities.EHR_RUS_CNCM76CLKE.siaNameEHR));
                    RecordProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_ME.sipConsultationType, EHR.Entities.EHR_RUS_CNCM76CLKE.siaIdEHR));
                    RecordProtocol.Fetch(false);
                    writer.WriteElementString("IdEHR", RecordProtocol.ConsultationType.IdEHR.Value.ToString());
                    writer.WriteElementString("NameEHR", RecordProtocol.ConsultationType.NameEHR.Value);                    
                }
                else
                {
                    PROPERTY_PROTOCOL_ASO ASOProtocol = BaseProtocolProperty as PROPERTY_PROTOCOL_ASO;
                    if (ASOProtocol != null)
                    {
                        ASOProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_ASO.sipMedicalService, MEDICAL_SERVICE.siaCode));
                        ASOProtocol.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_ASO.sipMedicalService, MEDICAL_SERVICE.siaName));
                        ASOProtocol.Fetch(false);
                        writer.WriteElementString("Code", ASOProtocol.MedicalService.Code.Value);
                        writer.WriteElementString("Name", ASOProtocol.MedicalService.Name.Value);
                    }
                    else { 
                        // Any other subtype still gets Code and Name elements, with the literal
                        // text "Empty".
                        writer.WriteElementString("Code", "Empty");
                        writer.WriteElementString("Name", "Empty");
                    }
                }
            }                
            // Closes Service. The remaining fields are siblings inside Property.
            writer.WriteEndElement();
            if (BaseProtocolProperty.LpuMain == null)
            {
                // WriteElementString with a null value writes an empty element, such as <LpuMain
                // />, so the element is always present.
                writer.WriteElementString("LpuMain", null);
            }
            else
            {
               writer.WriteElementString("LpuMain", BaseProtocolProperty.LpuMain.LpuID.Value.ToString());
            }
            if (BaseProtocolProperty.EndDate.IsNull)
            {
                writer.WriteElementString("EndDate", null);
            }
            else
            {
                writer.WriteElementString("EndDate", BaseProtocolProperty.EndDate.ToShortDateString());
            }
            if (BaseProtocolProperty.Entities == null)
            {
                writer.WriteElementString("EntityName", null);
            }
            else
            {
                writer.WriteElementString("EntityName", BaseProtocolProperty.Entities.EntName.Value.ToString());
            }
            if (BaseProtocolProperty.Designer.IsEmpty)
            {
                writer.WriteElementString("Designer", null);
            }
            else
            {
                // The design XML is Base64 encoded rather than written as text. This keeps its
                // markup from becoming part of the export document's structure.
                byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(BaseProtocolProperty.Designer.Value.ToCharArray());
                writer.WriteElementString("Designer", Convert.ToBase64String(txtBytes));
            }

            if (BaseProtocolProperty.Lexem.IsEmpty)
            {
                writer.WriteElementString("Lexem", null);
            }
            else
            {
                byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(BaseProtocolProperty.Lexem.Value.ToCharArray());
                writer.WriteElementString("Lexem", Convert.ToBase64String(txtBytes));
            }
            if (BaseProtocolProperty.HtmlFrame.IsEmpty)
            {
                writer.WriteElementString("HtmlFrame", null);
            }
            else
            {
                byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(BaseProtocolProperty.HtmlFrame.Value.ToCharArray());
                writer.WriteElementString("HtmlFrame", Convert.ToBase64String(txtBytes));
            }
            // bool.ToString gives "True" or "False". Lower-casing produces "true" or "false", the
            // XML boolean form.
            writer.WriteElementString("IsMainProtocol", BaseProtocolProperty.IsMainProtocol.Value.ToString().ToLowerInvariant());
            // Closes Property. The collections that follow are its siblings under Protocol.
            writer.WriteEndElement();

            // Each predefined attribute writes its name as text and its lexem in Base64.
            if (BaseProtocolProperty.PropertyPredefinedAttributess.Count > 0)
            {
                foreach (PROPERTY_PREDEFINED_ATTRIBUTES attribut in BaseProtocolProperty.PropertyPredefinedAttributess)
                {
                    writer.WriteStartElement("PreDefineAttribute");
                    writer.WriteElementString("AttributeName", attribut.AttributeName.Value);
                    byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(attribut.Lexem.Value.ToCharArray());
                    writer.WriteElementString("Lexem", Convert.ToBase64String(txtBytes));
                    writer.WriteEndElement();
                }
            }

            // For each child, EntityName is empty when no entity is linked. Designer is always
            // Base64 encoded, and FormContext is written as text or left empty.
            if (BaseProtocolProperty.PropertyProtocolChildss.Count > 0)
            {
                foreach (PROPERTY_PROTOCOL_CHILDS ProtocolChild in BaseProtocolProperty.PropertyProtocolChildss)
                {
                    writer.WriteStartElement("PropertyProtocolChild");
                    if (ProtocolChild.Entities == null)
                    {
                        writer.WriteElementString("EntityName", null);
                    }
                    else
                    {
                        writer.WriteElementString("EntityName", ProtocolChild.Entities.EntName.Value.ToString());
                    }
                    byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(ProtocolChild.Designer.Value.ToCharArray());
                    writer.WriteElementString("Designer", Convert.ToBase64String(txtBytes));
                    if (ProtocolChild.FormContext.IsEmpty)
                    {
                        writer.WriteElementString("FormContext", null);
                    }
                    else
                    {
                        writer.WriteElementString("FormContext", ProtocolChild.FormContext.Value.ToString());
                    }
                    writer.WriteEndElement();
                }
            }

            // For each alternative form, the open context is written as text and the design in
            // Base64.
            if (BaseProtocolProperty.PropertyProtocolFormss.Count > 0)
            {
                foreach (PROPERTY_PROTOCOL_FORMS ProtocolForm in BaseProtocolProperty.PropertyProtocolFormss)
                {
                    writer.WriteStartElement("Form");
                    writer.WriteElementString("OpenFormContext", ProtocolForm.OpenContext.Value);
                    byte[] txtBytes = System.Text.Encoding.UTF8.GetBytes(ProtocolForm.Designer.Value.ToCharArray());
                    writer.WriteElementString("Designer", Convert.ToBase64String(txtBytes));
                    writer.WriteEndElement();
                }
            }
            // The content, save location and folder are added to the fetch list before Fetch,
            // because only the name and description are read before that point.
            if (BaseProtocolProperty.File != null)
            {
                writer.WriteStartElement("File");
                writer.WriteElementString("Name", BaseProtocolProperty.File.Name.Value.ToString());
                if (BaseProtocolProperty.File.FileDescription.IsEmpty)
                {
                    writer.WriteElementString("FileDescription", null);
                }
                else
                {
                    writer.WriteElementString("FileDescription", BaseProtocolProperty.File.FileDescription.Value.ToString());
                }
                BaseProtocolProperty.File.FetchAttributes.Add(FILE.siaContent);
                BaseProtocolProperty.File.FetchAttributes.Add(FILE.sichSaveFileLocation);
                BaseProtocolProperty.File.FetchAttributes.Add(FILE.siaFolder);
                BaseProtocolProperty.File.Fetch(false);
                // Any exception while reading or encoding the content is swallowed. The File
                // element is then closed without a Content child, and the export carries on.
                try
                {
                    byte[] txtBytes = (byte[])BaseProtocolProperty.File.GetAttribute(FILE.siaContent);
                    writer.WriteElementString("Content", Convert.ToBase64String(txtBytes));
                }
                catch
                {
                    
                }
                writer.WriteEndElement();
            }
            // Closes Protocol. Flush pushes buffered output before the caller disposes the writer.
            writer.WriteEndElement();
            writer.Flush();
        }

        /// <summary>
        /// Works on a clone of the record. The new form row is added to the clone's collection and
        /// linked back to the clone before its form opens. Only when that form returns the row is
        /// the clone merged into the real record with overwrite, followed by SetDirty and a
        /// refresh. Otherwise the clone is dropped and the real record stays as it was.
        /// </summary>
        private void AlternativeListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            PROPERTY_PROTOCOL_BASE NewProperty = (PROPERTY_PROTOCOL_BASE)BaseProtocolProperty.Clone();
            PROPERTY_PROTOCOL_FORMS NewPropertyForms = (PROPERTY_PROTOCOL_FORMS)NewProperty.PropertyProtocolFormss.AddNewChild();
            NewPropertyForms.PropertyProtocolBase = NewProperty;
            if (BaseProtocolProperty.Entities == null)
            {
                MessageBox.Show("Не указан объект протокола");
                return;
            }
            NewPropertyForms = OpenFormProcess.Run(NewPropertyForms, true, null, this, null) as PROPERTY_PROTOCOL_FORMS;
            if (NewPropertyForms != null)
            {
                BaseProtocolProperty.MergeFrom(NewProperty, MergeOverwriteMode.Overwrite, null);
                ((BaseForm)this).SetDirty();
                ((BaseDataForm)this).RefreshData();
            }
        }
    }
}
