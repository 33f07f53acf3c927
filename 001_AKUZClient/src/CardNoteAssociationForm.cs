/*
 * Shows one document association, bound through DataObjectAtPath, in one of two layouts. If the
 * association points to a local CARD_NOTE, the controls read through that note; if not, they read
 * the metadata fields stored on the association itself. CustomInitControls picks the layout once.
 * GetRequiredAttributes lists the paths the handlers later read. ShowContentButton_Click renders
 * stored content with GetHTML, or requests it from an integration process.
 * AssociationsVcLibListView_OnOpen fills a nested association from a local note or from remote
 * metadata before opening its form. The isRegion11 flag picks the RIEMKIntegrationProcess calls
 * over the EMDR ones in both handlers.
 */
namespace AKUZ.Client
{
    using System;
    using System.Windows.Forms;
    using AKUZ.Common;
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.IO;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using EHR.Entities;
    using PriteTra.UI.Common;
    using System.Collections;
    using VCLib.Exceptions;
    using AKUZ.Common.Processes;
    using VCLib.SDProcessing;
    using VCLib.Common;
    using AKUZ.Messaging;
    using System.Xml.Xsl;
    using System.Xml;
    using System.IO;
    using VCLib.Expressions;
    using System.Reflection;
    using System.Text;
    using System.Collections.Generic;
    using Path = PriteTra.Expression.Path;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    partial class CardNoteAssociationForm : AKUZDataForm
    {
        /// <summary>
        /// Read once, when the form instance is constructed, so a later change to the region
        /// setting has no effect on an open form; it decides which integration process supplies
        /// content and metadata.
        /// </summary>
        bool isRegion11 = LocalConfiguration.LpuSettings.Region == 11;

        public Refresh refreshDelegate;

        /// <summary>
        /// Takes no arguments and returns nothing; refreshDelegate is a public slot of this type
        /// that code holding the form may assign.
        /// </summary>
        public delegate void Refresh();
        
        /// <summary>
        /// Возвращает объект, привязанный к форме.
        /// </summary>
        /// <remarks>Объект должен быть привязан через <see cref="BaseForm.SetDataObjectPath"/>.</remarks>
        CARD_NOTE_ASSOCIATION CardNoteAssociation
        {
            // A direct cast, so an object of another type bound at the path throws
            // InvalidCastException instead of giving null.
            get { return (CARD_NOTE_ASSOCIATION)this.DataObjectAtPath; }
        }


        bool firstRefresh=true;

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        public CardNoteAssociationForm()
        {
            // Creates the controls and wires the Click and OnOpen handlers; CustomInitControls
            // binds these same controls, so this must run first.
            InitializeComponent();
        }

        /// <summary>
        /// Код инициализации компонентов на форме.
        /// </summary>
        protected override void CustomInitControls()
        {
            CARD_NOTE_ASSOCIATION CardNoteAssociation = this.CardNoteAssociation;
            // Fetches the target note reference and the file ID before anything else reads them,
            // because the TargetCardNote check below and the FileID use in ShowContentButton_Click
            // depend on these two values being loaded.
            CardNoteAssociation.FetchAttributes = new PathsCollection(CARD_NOTE_ASSOCIATION.sipTargetCardNote, VCLib.Entities.FILE.siaFileID);
            CardNoteAssociation.Fetch(false);
            // The layout is fixed here: the OnOpen handlers repeat the same TargetCardNote test,
            // so the type of each list row's Tag always matches the branch chosen now.
            if (this.CardNoteAssociation.TargetCardNote != null)
            {
                this.NameDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.siaName);
                this.Connect(this.NameDbcTextBox);

                this.DepartmentNameDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipDivision, DIVISION.siaFullName);
                this.Connect(this.DepartmentNameDbcTextBox);

                this.DocumentNumberDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.siaDocumentNumber);
                this.Connect(this.DocumentNumberDbcTextBox);

                // In this layout the creation date shown is the posting date of the target note,
                // read as an AMBULANCE_CARD_RECORD attribute.
                this.CreationDateTimeVCLibDateBox.SetDataPath(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
                this.Connect(this.CreationDateTimeVCLibDateBox);

                // Lists the signatures of the target note's file; the three attribute paths fill
                // the three designer columns in order, and the third is the worker's FIO.
                this.SignersVcLibListView.SetDataPath(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures));
                this.SignersVcLibListView.Attributes = new LexemList(
                    new Path(CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR),
                    new Path(CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaNameEHR),
                    new Path(CARD_NOTE_SIGNATURE.sipPost, POST.sipWorker, WORKER.siaFIO)
                    );
                // Only signatures whose SignType equals choice value 0 are shown, so other
                // signature types on the same file stay hidden.
                this.SignersVcLibListView.ViewFilter = new Criterion(CARD_NOTE_SIGNATURE.sichSignType, new ChoiceOperand(0, "AKUZ.CARD_NOTE_SIGNATURE", "SignType"));
                this.Connect(this.SignersVcLibListView);
                // Lists the associations of the target note itself, not the nested associations of
                // this object.
                this.AssociationsVcLibListView.SetDataPath(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sicCardNoteAssociations));
                this.AssociationsVcLibListView.Attributes = new LexemList(
                    new Path(CARD_NOTE_ASSOCIATION.sichAssociationType),
                    new Path(CARD_NOTE_ASSOCIATION.siaName)
                    );
                this.Connect(this.AssociationsVcLibListView);
            }
            else
            {
                // Metadata layout: every control reads a plain field of the association, which
                // AssociationsVcLibListView_OnOpen fills from received metadata.
                this.NameDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.siaName);
                this.Connect(this.NameDbcTextBox);

                this.DepartmentNameDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.siaDepartmentName);
                this.Connect(this.DepartmentNameDbcTextBox);

                this.DocumentNumberDbcTextBox.SetDataPath(CARD_NOTE_ASSOCIATION.siaDocumentNumber);
                this.Connect(this.DocumentNumberDbcTextBox);

                this.CreationDateTimeVCLibDateBox.SetDataPath(CARD_NOTE_ASSOCIATION.siaCreationDateTime);
                this.Connect(this.CreationDateTimeVCLibDateBox);

                // Rows are SIGNER_INFO_LINK children; each column reads through the linked
                // ASSOTIATED_DOC_SIGNER_INFO, which holds the signer's name fields and two
                // reference links.
                this.SignersVcLibListView.SetDataPath(CARD_NOTE_ASSOCIATION.sicSignerInfoLinks);
                this.SignersVcLibListView.Attributes = new LexemList(
                    new Path(SIGNER_INFO_LINK.sipAssotiatedDocSignerInfo, ASSOTIATED_DOC_SIGNER_INFO.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR),
                    new Path(SIGNER_INFO_LINK.sipAssotiatedDocSignerInfo, ASSOTIATED_DOC_SIGNER_INFO.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaNameEHR),
                    new Path(SIGNER_INFO_LINK.sipAssotiatedDocSignerInfo, ASSOTIATED_DOC_SIGNER_INFO.siaFIO)
                    );
                this.Connect(this.SignersVcLibListView);
                // No filter applies in this layout, so every signer link is listed.
                this.SignersVcLibListView.ViewFilter = null;

                // Nested associations of this object; when added from metadata they carry only a
                // target, a type and a placeholder name until opened.
                this.AssociationsVcLibListView.SetDataPath(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations);
                this.AssociationsVcLibListView.Attributes = new LexemList(
                    new Path(CARD_NOTE_ASSOCIATION.sichAssociationType),
                    new Path(CARD_NOTE_ASSOCIATION.siaName)
                    );
                this.Connect(this.AssociationsVcLibListView);
            }
        }

        /// <summary>
        /// Adds to the base list every path that the two handlers read: the target, kind and zip
        /// flags, the error text, and the target note's file content, signatures, names, date,
        /// division and XSLT template name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(CARD_NOTE_ASSOCIATION.siaTarget);
            attributes.Add(CARD_NOTE_ASSOCIATION.sipTargetCardNote);
            attributes.Add(CARD_NOTE_ASSOCIATION.siaKind);
            attributes.Add(CARD_NOTE_ASSOCIATION.siaZipped);
            attributes.Add(CARD_NOTE_ASSOCIATION.siaReceiveInfoError);
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, VCLib.Entities.FILE.siaContent));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.siaName));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.siaDocumentNumber));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipDivision, DIVISION.siaFullName));
            // The template name passed to GetHTML when the target note is local.
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote,CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sichSignType));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipEhrRusLS9R0Q4VR4, EHR_RUS_LS9R0Q4VR4.siaNameEHR));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.sipPost, POST.sipWorker, WORKER.siaFIO));
            // These four paths of the nested associations feed the TargetCardNote and Kind test in
            // AssociationsVcLibListView_OnOpen, which decides whether metadata must still be
            // loaded.
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.siaKind));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sipTargetCardNote));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.siaZipped));
            attributes.Add(new Path(CARD_NOTE_ASSOCIATION.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.siaTarget));

            return attributes;

        }

        /// <summary>
        /// Handles three cases in order: a local target note, content already stored on the
        /// association, and no content at all, which starts a remote request.
        /// </summary>
        private void ShowContentButton_Click(object sender, EventArgs e)
        {
            if (this.CardNoteAssociation != null)
            {
                string html;
                if (this.CardNoteAssociation.TargetCardNote != null)
                {
                    
                    // The file bytes are decoded as UTF-8 and any U+FEFF byte-order mark
                    // characters are trimmed from both ends before parsing, and the template comes
                    // from the note's document type.
                    html = GetHTML(Encoding.UTF8.GetString(this.CardNoteAssociation.TargetCardNote.CardNoteFile.GetContent()).Trim(new char[] { '\uFEFF' }), this.CardNoteAssociation.TargetCardNote.EmdrDocType.SemdXsltTemplateName.Value);

                    // The viewer receives a single page keyed by an empty string.
                    BrowserViewerForm olv = new BrowserViewerForm(new Dictionary<string, string> {{"", html }});

                    olv.SchemaComponent = this.GetSchemaComponent();

                    // When this form is owned by an EmdrRequestForm, its fillDelegate runs
                    // synchronously on that form's UI thread before the viewer opens.
                    var f = this.Owner as EmdrRequestForm;

                    if (f != null)
                    {
                        f.Invoke(f.fillDelegate);
                    }

                    OpenFormProcess.Run(olv, true);
                }
                else
                {
                    // Stored content is rendered with a template found by matching the
                    // association's Kind, parsed as an integer, against the document type
                    // reference; for example a Kind of "75" queries for the type whose linked
                    // reference has IdEHR 75. A non-numeric Kind makes int.Parse throw
                    // FormatException.
                    if (!CardNoteAssociation.Content.IsNull)
                    {
                        Query q = new Query("AKUZ.EMDR_DOC_TYPE");
                        q.Condition = new Criterion(new Path(EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaIdEHR),
                                                                       new ConstOperand(int.Parse(CardNoteAssociation.Kind.Value)));
                        // At most one document type is read, so if several match only the first
                        // returned is used.
                        q.Top = 1;
                        q.ReturnAttributes = new PathsCollection(EMDR_DOC_TYPE.siaSemdXsltTemplateName);
                        QueryResult QR = q.Run();

                        if (QR.Count > 0)
                        {
                            string shablon = ((EMDR_DOC_TYPE)QR[0]).SemdXsltTemplateName.Value;
                            // An empty template name and a missing document type give the same
                            // warning and no viewer.
                            if (string.IsNullOrEmpty(shablon))
                            {
                                MessageBox.Show(this, "Просмотр невозможен, отсутствует шаблон отображения!", "Просмотр документа", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                html = GetHTML(U.GetString(this.CardNoteAssociation.GetContent(), Encoding.UTF8).Trim(new char[] { '\uFEFF' }), shablon);

                                BrowserViewerForm olv = new BrowserViewerForm(new Dictionary<string, string> { { "", html } });

                                olv.SchemaComponent = this.GetSchemaComponent();

                                var f = this.Owner as EmdrRequestForm;

                                if (f != null)
                                {
                                    f.Invoke(f.fillDelegate);
                                }

                                OpenFormProcess.Run(olv, true);
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Просмотр невозможен, отсутствует шаблон отображения!", "Просмотр документа", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        
                        // No content is stored yet, so it is requested instead of shown; a second
                        // click is needed to view it.
                        if (isRegion11)
                        {
                            // The process output is indexed by the process itself and is expected
                            // to be the document bytes. On success the bytes become the
                            // association's content and RefreshData reloads the form, so the next
                            // click takes the stored-content branch.
                            var process = RIEMKIntegrationProcess.CreateRIEMKGetDocumentBodyProcess(this.CardNoteAssociation.Target.Value);
                            ProcessOutput output = process.Run();
                            byte[] data = output[process] as byte[];
                            if (data != null)
                            {
                                var f = this.Owner as EmdrRequestForm;

                                if (f != null)
                                {
                                    f.Invoke(f.fillDelegate);
                                }
                                this.CardNoteAssociation.SetContent(data, null);
                                RefreshData();
                            }
                            else
                            {
                                MessageBox.Show(this, "Контент документа не найден в РИЭМК", "Просмотр документа", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        else
                        {
                            VCLib.Common.Process proc = new VCLib.Common.Process();
                            // Nothing happens, not even a message, when GetSign returns false.
                            if (EMDRClientModule.GetSign(this.GetSchemaComponent()))
                            {
                                // Requests the content using PersSignForRequests and the
                                // association's FileID.
                                proc = EMDRIntegrationProcess.CreateGetContentBackgroundProcess(this.CardNoteAssociation.Target.Value, EMDRClientModule.PersSignForRequests, CardNoteAssociation.FileID.Value, null);
                                // The request is recorded under the FileID as a string, together
                                // with this form and the association; the handler only tells the
                                // user to wait and never opens the viewer itself.
                                EMDRClientModule.RequestedDocsAdd(this.CardNoteAssociation.FileID.Value.ToString(), this, this.CardNoteAssociation);
                                proc.Run();
                                MessageBox.Show(this, "Ожидайте загрузки документа", "Просмотр документа", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renders a CDA document as HTML with an XSLT file from Templates\IEMKXslt\ beside the
        /// executing assembly. For example, a shablon of "x.xsl" loads "&lt;assembly
        /// dir&gt;\Templates\IEMKXslt\x.xsl".
        /// </summary>
        public static string GetHTML(string strCDA, string shablon)
        {
            try
            {
                // Each escaped < or > becomes a Russian word meaning "less" or "greater", padded
                // with spaces; for example "a &lt; b" becomes "a  меньше  b". A null strCDA throws
                // here.
                string cda = strCDA.Replace("&lt;", " меньше ").Replace("&gt;", " больше ").Trim();
                string mtw = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"Templates\IEMKXslt\" + shablon);
               

                XslCompiledTransform transform = new XslCompiledTransform();
                try
                {
                    // Any exception from Load is reported through ExceptionHandler with a
                    // "template not found" message, and the method returns null instead of
                    // throwing.
                    transform.Load(mtw);
                }
                catch (Exception ex)
                {
                    PriteTra.Client.ExceptionHandler.Catch(
                                                    new ClientInformationException(
                                                        "Не найден файл шаблона!",
                                                        "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, ex));
                    return null;
                }

                StringBuilder output = new StringBuilder();

                using (StringReader reader = new StringReader(cda))
                {
                    using (StringWriter writer = new StringWriter(output))
                    {
                        using (XmlWriter xmlWriter = new XmlTextWriter(writer))
                        {
                            XmlTextReader xmlReader = new XmlTextReader(reader);
                            // With no resolver, external DTDs and entity references in the
                            // document are not fetched.
                            xmlReader.XmlResolver = null;
                            transform.Transform(xmlReader, null, xmlWriter);
                        }
                    }
                }

                return output.ToString();
            }
            catch (Exception ex)
            {
                // Parse and transform errors reach the caller as exceptions, unlike template load
                // errors.
                throw ex;
            }

        }

        /// <summary>
        /// Opens the entity behind the first selected row; it needs at least one selected item.
        /// Local-note rows open the signature's post, and nothing opens when that post is null.
        /// Metadata rows open the signer info without any null check.
        /// </summary>
        private void SignersVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.CardNoteAssociation.TargetCardNote != null)
            {
                var signature = (CARD_NOTE_SIGNATURE)this.SignersVcLibListView.SelectedItems[0].Tag;
                if (signature.Post != null)
                {
                    OpenFormProcess.Run(signature.Post, true, null, true);
                }
            }
            else
            {
                OpenFormProcess.Run(((SIGNER_INFO_LINK)this.SignersVcLibListView.SelectedItems[0].Tag).AssotiatedDocSignerInfo, true, null, true);
            }
        }

        /// <summary>
        /// Opens a nested association, loading its details first if they are missing. A local note
        /// or a non-empty Kind means it was resolved before, so it opens at once. Otherwise a local
        /// note is searched for, and if none exists the remote metadata is requested.
        /// </summary>
        private void AssociationsVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            var card = ((DbcListView)((VCLibListView)sender)).SelectedObject as CARD_NOTE_ASSOCIATION;

            if (card.TargetCardNote != null || !card.Kind.IsEmpty)
            {
                OpenFormProcess.Run(card, true, null, this);
                return;
            }
            // Looks for a local CARD_NOTE that has an EMDR_MESSAGE whose EmdrID equals the
            // association's Target; a match only links the note and then opens the form.
            Query q = new Query("AKUZ.CARD_NOTE");
            CriterionChildExists cce = new CriterionChildExists();
            cce.EntityName = "AKUZ.EMDR_MESSAGE";
            cce.Path = new Path(CARD_NOTE.sicEmdrMessages);
            cce.Condition = new Criterion(EMDR_MESSAGE.siaEmdrID, new ConstOperand(card.Target.Value));
            q.Condition = cce;
            q.Top = 1;
            // No return attributes are requested, since only the found note itself is linked.
            q.ReturnAttributes = new PathsCollection();
            var qr = q.Run();
            if (qr.Count > 0)
            {
                card.TargetCardNote = (CARD_NOTE)qr[0];
            }
            else
            {
                VCLib.Common.Process proc = new VCLib.Common.Process();
                if (isRegion11)
                {
                    proc = RIEMKIntegrationProcess.CreateRIEMKGetMetaDataProcess(card.Target.Value);
                }
                else
                {
                    proc = EMDRIntegrationProcess.GetGetMetaDataProcess(card.Target.Value);
                }
                var procOutput= proc.Run();
                // The output for the process is either an error string, metadata, or neither. An
                // error string is stored in ReceiveInfoError and the form still opens with Kind
                // left empty, so the next open of this row tries again.
                string err = procOutput[proc] as string;

                if (err != null)
                {
                    card.ReceiveInfoError.Value = err;
                }
                else
                {
                    EmdrMetaData metaData = procOutput[proc] as EmdrMetaData;
                    if (metaData != null)
                    {
                        // Only the EMDR metadata supplies version, storage date, registration
                        // date, content type and nested associations; RIEMK metadata skips all of
                        // these.
                        if (!isRegion11)
                        {
                            if (metaData.documentVersionFieldSpecified)
                            {
                                card.DocumentVersion.Value = metaData.documentVersionField;
                            }
                            if (metaData.storeTillDateField != null)
                            {
                                card.StoreTillDate.Value = (DateTime)metaData.storeTillDateField;
                            }
                            card.RegistrationDateTime.Value = metaData.registrationDateField;
                            card.ContentType.Value = metaData.contentTypeField;

                            if (metaData.associationsField != null && metaData.associationsField.Length> 0)
                            {
                                foreach (var a in metaData.associationsField)
                                {
                                    // Each listed association becomes a child with only its
                                    // target, its type and the placeholder name "Информация не
                                    // была загружена". Its Kind stays empty and it has no note, so
                                    // opening it later runs this same loading.
                                    var association = (CARD_NOTE_ASSOCIATION)card.CardNoteAssociations.AddNewChild();
                                    association.Target.Value = a.targetField;
                                    association.Name.Value = "Информация не была загружена";
                                    association.AssociationType.Value = (int)a.typeField;
                                }
                            }
                        }
                        
                        // Setting Kind marks the association as loaded, so the next open of this
                        // row goes straight to the form.
                        card.Kind.Value = metaData.kindField;
                        card.SystemName.Value = metaData.systemNameField;
                        card.Region.Value = metaData.regionField;
                        card.Organization.Value = metaData.organizationField;

                        var attributes = new PathsCollection(EHR_RUS_MDR308.siaNameEHR);
                        var criteria = new Criteria();
                        criteria.Add(new Criterion(EHR_RUS_MDR308.siaoid, new ConstOperand(metaData.organizationField)));
                        // Links the organization reference row whose oid equals the metadata
                        // organization, taking at most one row, and leaves the link unset when
                        // none matches.
                        var res = GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION", "EhrRusMdr308", criteria, attributes, 1);
                        if (res.Count > 0)
                        {
                            card.EhrRusMdr308 = (EHR_RUS_MDR308)(BaseObject)res[0];
                        }
                        
                        card.DepartmentLocalId.Value = metaData.departmentField.localIdField;
                        card.DepartmentName.Value = metaData.departmentField.nameField;
                        card.DocumentNumber.Value = metaData.documentNumberField;
                        card.CreationDateTime.Value = metaData.creationDateField;
                        card.PatientSnils.Value = metaData.patientSnilsField;
                        card.PatientLocalId.Value = metaData.patientLocalIdField;
                        card.FileDescription.Value = metaData.descriptionField;
                        // Name is capped at 150 characters while FileDescription keeps the full
                        // text; for example a 200-character description gives a Name made of its
                        // first 150.
                        if (metaData.descriptionField.Length > 150)
                        {
                            card.Name.Value = metaData.descriptionField.Substring(0, 150);
                        }
                        else
                        {
                            card.Name.Value = metaData.descriptionField;
                        }

                        var signerss = metaData.signerField;
                        if (signerss != null && metaData.signerField.Length > 0)
                        {
                            // Each signer gets a new SIGNER_INFO_LINK child and a new
                            // ASSOTIATED_DOC_SIGNER_INFO instance from the card's Apartment.
                            foreach (var signer in signerss)
                            {
                                var ctn = (SIGNER_INFO_LINK)card.SignerInfoLinks.AddNewChild();

                                ASSOTIATED_DOC_SIGNER_INFO info = (ASSOTIATED_DOC_SIGNER_INFO)card.Apartment.GetInstance("AKUZ.ASSOTIATED_DOC_SIGNER_INFO", true);
                                ctn.AssotiatedDocSignerInfo = info;

                                var qEHR_RUS_RL682 = new Query("EHR.EHR_RUS_RL682");

                                // The role is matched by its code string; sorting by the reference
                                // book's CurrVersion descending with Top 1 keeps the match from
                                // the highest version.
                                qEHR_RUS_RL682.Condition = new Criterion(EHR_RUS_RL682.siaCodeEHR, new ConstOperand(signer.roleField));
                                qEHR_RUS_RL682.OrderBy = new LexemList(new Path(EHR_RUS_RL682.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));
                                qEHR_RUS_RL682.OrderByDescending = new ArrayList() { true };
                                qEHR_RUS_RL682.Top = 1;


                                var qrEHR_RUS_RL682 = qEHR_RUS_RL682.Run();
                                if (qrEHR_RUS_RL682.Count > 0)
                                {
                                    info.EhrRusRl682 = ((EHR_RUS_RL682)qrEHR_RUS_RL682[0]);
                                }

                                info.Surname.Value = signer.surnameField;
                                info.Name.Value = signer.nameField;
                                info.PatrName.Value = signer.patrNameField;
                                info.Snils.Value = signer.snilsField;

                                var qEHR_RUS_UK23AMLFL7 = new Query("EHR.EHR_RUS_UK23AMLFL7");

                                // Position and speciality codes go through int.Parse, so a
                                // non-numeric value throws FormatException; a code with no match
                                // leaves that reference unset.
                                qEHR_RUS_UK23AMLFL7.Condition = new Criterion(EHR_RUS_UK23AMLFL7.siaIdEHR, new ConstOperand(int.Parse(signer.positionField)));
                                qEHR_RUS_UK23AMLFL7.OrderBy = new LexemList(new Path(EHR_RUS_UK23AMLFL7.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));
                                qEHR_RUS_UK23AMLFL7.OrderByDescending = new ArrayList() { true };
                                qEHR_RUS_UK23AMLFL7.Top = 1;


                                var qrEHR_RUS_UK23AMLFL7 = qEHR_RUS_UK23AMLFL7.Run();
                                if (qrEHR_RUS_UK23AMLFL7.Count > 0)
                                {
                                    info.EhrRusUk23amlfl7 = ((EHR_RUS_UK23AMLFL7)qrEHR_RUS_UK23AMLFL7[0]);
                                }

                                var qEHR_RUS_LS9R0Q4VR4 = new Query("EHR.EHR_RUS_LS9R0Q4VR4");

                                qEHR_RUS_LS9R0Q4VR4.Condition = new Criterion(EHR_RUS_LS9R0Q4VR4.siaIdEHR, new ConstOperand(int.Parse(signer.specialityField)));
                                qEHR_RUS_LS9R0Q4VR4.OrderBy = new LexemList(new Path(EHR_RUS_LS9R0Q4VR4.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion));
                                qEHR_RUS_LS9R0Q4VR4.OrderByDescending = new ArrayList() { true };
                                qEHR_RUS_LS9R0Q4VR4.Top = 1;


                                var qrEHR_RUS_LS9R0Q4VR4 = qEHR_RUS_LS9R0Q4VR4.Run();
                                if (qrEHR_RUS_LS9R0Q4VR4.Count > 0)
                                {
                                    info.EhrRusLs9r0q4vr4 = ((EHR_RUS_LS9R0Q4VR4)qrEHR_RUS_LS9R0Q4VR4[0]);
                                }
                            }
                        }

                    }
                    else
                    {
                        card.ReceiveInfoError.Value = "Неизвестная ошибка при загрузке описания документа";
                    }
                }
            }
            // Reached after a local note is linked, after metadata or an error is stored, and
            // after an unknown result, so the form opens in every one of these cases.
            OpenFormProcess.Run(card, true, null, this);
        }
    }
}
