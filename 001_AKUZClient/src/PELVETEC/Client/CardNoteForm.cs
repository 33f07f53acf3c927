/*
 * Hosts the editing form for one CARD_NOTE record. It binds the controls to the record's
 * attributes, and on every refresh it decides which fields and buttons stay editable from whether
 * the document was sent or signed. From this form the user can create, open, print, regenerate and
 * sign the document file. Setting Data re-arms a one-time setup block inside RefreshData, IsValid
 * adds pending EMDR_MESSAGE rows for uncovered destinations before a save, and Save then refetches
 * the ready flag. _signRoleDict is one dictionary shared by reference with the signatures subform,
 * and the associated-document caches are filled by OnAssociatedDocsReqResult and read by
 * RequestDocsForAssotiate. The signing, printing, opening and recreating helpers are static, so
 * they work only on what they are passed and can be called without this form.
 */
namespace PELVETEC.Client
{
    using AKUZ.Client.Properties;
    using Resources = AKUZ.Client.Properties.Resources;
    using AKUZ.Client.Signing;
    using PELVETEC.Common;
    using AKUZ.Common;
    using PELVETEC.Common.MessageObjects;
    using AKUZ.Entities;
    using AKUZ.Messaging;
    using PELVETEC.Processes;
    using EHR.Entities;
    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.UI;
    using PriteTra.Controls.ObjectList;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Processes.LowLevel;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using GraphicObjects;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using VCLib;
    using VCLib.Client;
    using VCLib.Client.Holders;
    using VCLib.Common;
    using VCLib.Common.Collections;
    using VCLib.Entities;
    using VCLib.Exceptions;
    using VCLib.Extensions.BaseObject;
    using VCLib.SDProcessing;
    using Path = PriteTra.Expression.Path;
    using DataObject = VCLib.SDProcessing.DataObject;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Представляет собой реализацию Windows-формы для работы с МИ документацией. <br/>
    /// Предоставляет возможность отображать информацию о документе, отправлять запрос о документе и обрабатывать
    /// ответную информацию.
    /// </summary>
    public class CardNoteForm : PELVETECDataForm
    {
        
        /// <summary>
        /// Warning-icon provider created in the constructor rather than in InitializeComponent, so
        /// it is not part of the components container that Dispose releases.
        /// </summary>
        private ErrorProvider EmdrWarningAsync;
        /// <summary>
        /// Help-icon provider for the associated-documents hint; RefreshData and
        /// RequestAssotiatedDocs_Click pass it to SetAssotiatedDocsWarning together with
        /// DocKindDbcLinkBox, and an empty text clears the icon there.
        /// </summary>
        private ErrorProvider AssotiatedDocsWarnings;

        /// <summary>
        /// удобства для обращения к атрибуте формы <see cref="Data"/>.
        /// </summary>
        /// <value>МИ документация.</value>
        private AKUZ.Entities.CARD_NOTE CardNote
        {
            // Casts the form's current data object. A null data object gives null, and RefreshData
            // then returns early. An object of any other type throws InvalidCastException.
            get { return (AKUZ.Entities.CARD_NOTE)this.DataObjectAtPath; }
        }

        private const string RequiredDocExtension = ".pdf";
       
        /// <summary>
        /// True after construction and again each time Data is assigned. RefreshData runs its
        /// one-time setup only while it is true and clears it at the start of that block. The two
        /// ItemCheck handlers lock bits only once it is false, so item checks raised before the
        /// first refresh finishes are left as they are.
        /// </summary>
        private bool FirstRefresh = true;
        /// <summary>
        /// Кешированная при первом отображении информация о ролях МИ документов.
        /// </summary>
        StringBuilder _wrngs = new StringBuilder();
        /// <summary>
        /// Per-role signature counts filled by cardNoteSignaturesForm1.FillSignRoleDict. The
        /// constructor hands the subform this same instance, and every replacement in
        /// CreateButton_Click and DegenerateDocumentButton_Click assigns one new instance to both
        /// fields in a single statement, so the two stay the same object. RefreshData looks entries
        /// up by the signature's SignType value followed directly by its RoleCode, e.g. sign type 2
        /// and role code "7" give the key "27".
        /// </summary>
        Dictionary<string, SignRoleCardNoteSignatureValue> _signRoleDict = new Dictionary<string, SignRoleCardNoteSignatureValue>();
        /// <summary>
        /// Set by RefreshData when some role has fewer signatures than its MinValue; IsValid then
        /// rejects the save with a message box.
        /// </summary>
        private bool _notAllCardNoteSignaturesWereGenerated;
        #region Кэширование при загрузке ассоциированных документов
        /// <summary>
        /// Кэш для полученных ассоциированных документов.
        /// ID ЕхР-> (Имя файла -> Рекорд для связывания)
        /// </summary>
        private Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> loadedAssotiatedDocs = new Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>>();
        /// <summary>
        /// Кэш типов для полученных ассоциаций с их статусами поиска и страницами.
        /// </summary>
        private Dictionary<string, KeyValuePair<bool, int>> loadedTypes = new Dictionary<string, KeyValuePair<bool, int>>();
        #endregion
        #region Поля и свойства
        /// <summary>
        /// Set to true in RefreshData as soon as one EMDR_MESSAGE has a registration state other
        /// than NotProcessed or NoConnection. It makes the form read-only, and CreateButton_Click
        /// then shows the document in SendCDADocumentForm instead of the editable form.
        /// </summary>
        private bool cardNoteSent;
        /// <summary>
        /// Recomputed from scratch on every RefreshData: true when any signature of the card note
        /// file has Signed set.
        /// </summary>
        private bool signed;
        #endregion

        #region Элементы управления
        /// <summary>
        /// Designer container; Dispose releases it, and with it DegenerateDocButtonToolTip, which
        /// InitializeComponent creates inside it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DbcTextBox NameDbcTextBox;
        private VCLibLinkBox PostPELVETECLinkBox;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label PostingDateLabel;
        /// <summary>
        /// The "+" button next to the number field. specialButton7_Click generates the document
        /// number, and RefreshData enables the button only while the number is still null.
        /// </summary>
        private GlassButton specialButton7;
        private DbcTextBox SeriesDbcTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeRoleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoleTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn StateLinkColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuthorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameFNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrganizationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn INNDataGridViewtextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OGRNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabControl CardNoteTabControl;
        private System.Windows.Forms.TabPage CardNoteTabPage;
        private System.Windows.Forms.TabPage DocAssociationTabPage;
        private System.Windows.Forms.TabPage PluggableTabPage;
        private DbcTextBox PlugAttrsDbcTextBox;
        private System.Windows.Forms.TabPage ServicesTabPage;
        private System.Windows.Forms.GroupBox MedServicesGroupBox;
        private VCLibListView MedServiceVcLibListView;
        private System.Windows.Forms.ColumnHeader CodeColumnHeader;
        private System.Windows.Forms.ColumnHeader CreateDateColumnHeader;
        private System.Windows.Forms.Label DocKindLabel;
        private System.Windows.Forms.Label DocRecipientLabel;
        private VCLibLinkBox DocRecipientDbcLinkBox;
        private VCLibLinkBox DocKindDbcLinkBox;
        private System.Windows.Forms.TabPage EmdrMessagesTabPage;
        /// <summary>
        /// Message list on the registration tab; FindRegistrationResult initializes it on the first
        /// visit and only swaps its filter afterwards.
        /// </summary>
        private StandardListForm RegistrationResultListForm;
        private System.Windows.Forms.LinkLabel SaveToFileLinkLabel;
        private System.Windows.Forms.Button CreateButton;
        /// <summary>
        /// Hidden until the first refresh makes it visible; its click rebuilds the document through
        /// RecreateCardNote.
        /// </summary>
        private System.Windows.Forms.Button DegenerateDocumentButton;
        /// <summary>
        /// Forced read-only on the first refresh; Save refetches its attribute so that the checkbox
        /// shows the stored value after saving.
        /// </summary>
        private DbcCheckBox ReadyToBeSentCheckBox;
        private DbcCheckBox IsDelayedDbcCheckBox;
        private System.Windows.Forms.ToolTip DegenerateDocButtonToolTip;
        /// <summary>
        /// Trigger point link box whose hidden filter is built in two parts: the reference book
        /// restriction in CustomInitControls and the document type's allowed points on the first
        /// refresh.
        /// </summary>
        private VCLibLinkBox TriggerPointVCLibLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Bound to the card note's WhereToSend bitmask. Its ItemCheck handler keeps the bits
        /// required by the document type checked, and its OnEdited handler recomputes whether the
        /// trigger point may be edited.
        /// </summary>
        private DbcBitCheckedListBox WhereToSendDbcBitCheckedListBox;
        private DbcTextBox DocumentNumberTextBox;
        private VCLibDateBox PostingDateVcLibDateBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button RequestAssotiatedDocsButton;
        private DbcListView2 CardNoteAssociationsDbcListView2;
        /// <summary>
        /// Signatures subform bound to the same card note; it shares _signRoleDict and receives
        /// this form as OwningForm.
        /// </summary>
        private CardNoteSignaturesForm cardNoteSignaturesForm1;
        /// <summary>
        /// The sixth tab page, at index 5. The first RefreshData removes it by that index unless
        /// the CDA document is a CDA_BIRTH_SERTIFICATE, so its position in the tab collection must
        /// not change.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private DbcListView2 NNSDbcListView2;
        private System.Windows.Forms.Label label4;
        private DbcListView2 TargetCardNoteAssociationsDbcListView2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Bound to the VimisProfiles bitmask; its ItemCheck handler keeps the profiles set on the
        /// document type checked.
        /// </summary>
        private DbcBitCheckedListBox VimisProfilesDbcBitCheckedListBox;
        #endregion
       
        #region Конструктор и закрывание
        /// <summary>
        /// Инициализирует экземпляр класса <see cref="CardNoteForm"/>.
        /// </summary>
        public CardNoteForm()
            : base()
        {
            // Must run first, because the lines below use cardNoteSignaturesForm1 and
            // ReadyToBeSentCheckBox, which exist only after it.
            InitializeComponent();
            // Gives the subform a back reference to this form.
            this.cardNoteSignaturesForm1.OwningForm = this;
            // Hands over the same dictionary instance, so the counts filled by the subform's
            // FillSignRoleDict are the ones RefreshData reads.
            this.cardNoteSignaturesForm1._signRoleDict = _signRoleDict;
            
            // The warning provider's icon sits at the middle right of ReadyToBeSentCheckBox, two
            // pixels away from it.
            this.EmdrWarningAsync = new ErrorProvider();
            this.EmdrWarningAsync.Icon = Resources.Annotate_Warning;
            this.EmdrWarningAsync.SetIconAlignment(this.ReadyToBeSentCheckBox, ErrorIconAlignment.MiddleRight);
            this.EmdrWarningAsync.SetIconPadding(this.ReadyToBeSentCheckBox, 2);
            // Help-icon provider used for the associated-documents hint written by
            // SetAssotiatedDocsWarning.
            this.AssotiatedDocsWarnings = new ErrorProvider();
            this.AssotiatedDocsWarnings.Icon = Resources.HelpIco;
            this.AssotiatedDocsWarnings.SetIconAlignment(this.ReadyToBeSentCheckBox, ErrorIconAlignment.MiddleRight);
            this.AssotiatedDocsWarnings.SetIconPadding(this.ReadyToBeSentCheckBox, 2);
        }

        /// <summary>
        /// After the base load, registers the open form under the card note's primary key string in
        /// the templates holder's forms collection; Closing removes the same key.
        /// RequestAssotiatedDocs_Click passes that same key string as formId to the background
        /// request.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.GetComponent<EMDRDocumentTemplatesHolder>(EMDRDocumentTemplatesHolder.Key).forms.Add(this.CardNote.PrimaryKeyAsString, this);
        }

        /// <summary>
        /// Закрывает форму.
        /// </summary>
        /// <param name="discardData">Признак отказа от сохранения результатов работы при закрытии окна.</param>
        public override void Closing(bool discardData)
        {
            // Unregisters the form before the base close. The key must match the one added in
            // OnLoad, so the primary key string must not change while the form is open.
            this.GetComponent<EMDRDocumentTemplatesHolder>(EMDRDocumentTemplatesHolder.Key).forms.Remove(this.CardNote.PrimaryKeyAsString);
            base.Closing(discardData);
        }

        /// <summary>
        /// Each control first gets its data path and is then connected to the form. The trigger
        /// point box is connected only after its hidden filter is in place.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The signatures subform works on the card note itself rather than on one of its
            // attributes.
            this.cardNoteSignaturesForm1.SetDataPath(Step.CurrentObject);
            this.Connect(this.cardNoteSignaturesForm1);

            // Lists the card notes hanging off this record on the tab at index 5; adding one goes
            // through NNSDbcListView2_OnAdd.
            NNSDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            Connect(NNSDbcListView2);

            // Associations owned by this card note; RequestDocsForAssotiate adds to them, and
            // RequestAssotiatedDocs_Click refreshes this list afterwards.
            this.CardNoteAssociationsDbcListView2.SetDataPath(CARD_NOTE.sicCardNoteAssociations);
            Connect(CardNoteAssociationsDbcListView2);


            //Связь показывается только в том случае, если указанный документ зарегистрирован и получен.
            this.TargetCardNoteAssociationsDbcListView2.SetDataPath(CARD_NOTE.sicTargetCardNoteAssociations);
            // Filter for the reverse associations. An association is listed only when its card
            // note has at least one EMDR_MESSAGE whose registration state equals Registered.
            CriterionChildExists ccAss = new CriterionChildExists();
            ccAss.EntityName = "AKUZ.EMDR_MESSAGE";
            ccAss.Path = new Path(CARD_NOTE_ASSOCIATION.sipCardNote, CARD_NOTE.sicEmdrMessages);
            ccAss.Condition = new Criterion(EMDR_MESSAGE.sichRegistrationState, new ConstOperand((int)EMDR_MESSAGE.MessageRegistrationState.Registered));
            this.TargetCardNoteAssociationsDbcListView2.Filter = ccAss;
            Connect(this.TargetCardNoteAssociationsDbcListView2);
            
            this.NameDbcTextBox.SetDataPath(CARD_NOTE.siaName);
            Connect(this.NameDbcTextBox);

            this.PostPELVETECLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // Offers only the posts whose division's branch belongs to the configured LpuMain.
            this.PostPELVETECLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                                    new BaseObjectOperand(LocalConfiguration.LpuMain));

            Connect(this.PostPELVETECLinkBox);

            // Posting date; the designer makes this box read-only.
            this.PostingDateVcLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(this.PostingDateVcLibDateBox);         

            this.DocumentNumberTextBox.SetDataPath(CARD_NOTE.siaDocumentNumber);
            Connect(this.DocumentNumberTextBox);

            this.SeriesDbcTextBox.SetDataPath(CARD_NOTE.siaSeries);
            this.Connect(this.SeriesDbcTextBox);

            // Ready-to-send flag. IsValid reads it to decide whether to create outgoing messages.
            this.ReadyToBeSentCheckBox.SetDataPath(CARD_NOTE.siaReadyToBeSent);
            Connect(this.ReadyToBeSentCheckBox);

            // While this delayed flag is set, IsValid creates no messages.
            this.IsDelayedDbcCheckBox.SetDataPath(CARD_NOTE.siaIsDelayed);
            Connect(this.IsDelayedDbcCheckBox);

            this.DocKindDbcLinkBox.SetDataPath(CARD_NOTE.sipEmdrDocType);
            Connect(this.DocKindDbcLinkBox);
            
            this.DocRecipientDbcLinkBox.SetDataPath(CARD_NOTE.sipCardNoteRecipient);
            Connect(this.DocRecipientDbcLinkBox);

            // Raw pluggable attributes text, shown on its own tab.
            this.PlugAttrsDbcTextBox.SetDataPath(CARD_NOTE.siaPluggableAttributes);
            Connect(this.PlugAttrsDbcTextBox);

            this.MedServiceVcLibListView.SetDataPath(CARD_NOTE.sicCardNoteServices);
            // Two columns: service code and rendered date.
            this.MedServiceVcLibListView.Attributes = new PathsList(new Path(CARD_NOTE_SERVICE.siaServiceCode),
                                                                        new Path(CARD_NOTE_SERVICE.siaRenderedDate));
            // Items are ordered by rendered date; the false flag passed to OrderBy sets the
            // direction.
            this.MedServiceVcLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(CARD_NOTE_SERVICE.siaRenderedDate), false));
            Connect(this.MedServiceVcLibListView);

            #region ВЕДОМС 2.5 - переключатели направлений отправки и срока отправки документа

            // Bitmask checklist of destinations. Item n stands for bit 2^n, which the ItemCheck
            // handler relies on.
            this.WhereToSendDbcBitCheckedListBox.SetDataPath(new Path(CARD_NOTE.sichWhereToSend));
            this.Connect(this.WhereToSendDbcBitCheckedListBox);

            // Profiles use the same one-bit-per-item scheme.
            this.VimisProfilesDbcBitCheckedListBox.SetDataPath(new Path(CARD_NOTE.sichVimisProfiles));
            this.Connect(this.VimisProfilesDbcBitCheckedListBox);

            // The path is set here, but the box is connected only at the end of this block, once
            // its filter exists.
            this.TriggerPointVCLibLinkBox.SetDataPath(new Path(CARD_NOTE.sipEhrRusBm5l74bot3));

            //Ограничение выборки значений справочника точками выявления, соответствующими справочнику.
            var vimisTriggerPointRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.VIMIS_TRIGGER_POINT_LINK", "EhrRusBm5l74bot3");
            // Built as an AND group on purpose: the first RefreshData casts HiddenFilter back to
            // Criteria and appends the document type's OR group, so another filter type here would
            // make that cast give null.
            var vimisTriggerPointCond = new Criteria(ConditionType.And);
            vimisTriggerPointCond.Add(new Criterion(
                new Path(EHR_RUS_BM5L74BOT3.sipEhrRusRefBooks),
                new ConstOperand(vimisTriggerPointRefBookID)
                ));
            this.TriggerPointVCLibLinkBox.HiddenFilter = vimisTriggerPointCond;

            this.Connect(this.TriggerPointVCLibLinkBox);

            #endregion

        }

        /// <summary>
        /// Extends the base fetch list with every path that RefreshData, IsValid, the buttons and
        /// the signing helpers read, so those values arrive with the card note.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var paths = base.GetRequiredAttributes(context);

            #region обязательные для отображения атрибуты
            // Patient SNILS reached through the ambulance card, the same path
            // RequestDocsForAssotiate fetches for its request.
            paths.Add(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSNILS,
                SNILS.siaSnils));
            // Link from the replacement record back to the card note it replaces.
            paths.Add(
                new Path(CARD_NOTE.silReplacedCardNote, CARD_NOTE_REPLACE.sipCardNote));
            // This path is read through the CardNote property rather than statically, so the
            // form's data object must already be a CARD_NOTE when this method runs.
            paths.Add(new Path(CardNote.silCdaDocument));
            // Name and ID of the base object. CreateButton_Click, PrintDocument and
            // RecreateCardNote rebuild the source instance from this pair, and the ID must parse
            // as a Guid there.
            paths.Add(CARD_NOTE.siaEmdrBaseObjectName);
            paths.Add(CARD_NOTE.siaEmdrBaseObjectID);
            // Server error text that FindWarningsWithoutSignatures reports.
            paths.Add(CARD_NOTE.siaErrorDocMessage);
            
            // Document type masks that the ItemCheck handlers compare against; the first refresh
            // reloads them from the database.
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend));
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles));
            // Schematron file and XSLT template name of the type; OpenCardNoteFile uses the XSLT
            // name to render SEMD content.
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName));
            // Message destinations, which IsValid uses to see which destinations already have a
            // message.
            paths.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
            paths.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb)); //Идентификатор НСИ подразделения 
            paths.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308)); //Идентификатор НСИ ОГВ
            paths.Add(new Path(CARD_NOTE.sipDivision, DIVISION.sipEhrRusBr9ap1s2qb)); //Идентификатор НСИ подразделения 
           
            // Registration states and warnings drive cardNoteSent in RefreshData and the coverage
            // check in IsValid.
            paths.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
            paths.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaWarnings));
            // Signed flags and role codes of the file's signatures, which RefreshData reads to
            // compute signed and to match roles.
            paths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaSigned));
            paths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaRoleCode));
            // IsSemd decides whether a new record gets its document generated automatically and
            // how OpenCardNoteFile shows it.
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));

            // Allowed trigger point IDs of the document type, turned into the trigger point filter
            // on the first refresh.
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicVimisTriggerPointLinks, VIMIS_TRIGGER_POINT_LINK.sipEhrRusBm5l74bot3, EHR.Entities.EHR_RUS_BM5L74BOT3.siaEhrRusID));
            // Association conditions with their IDs and names, read by SetAssotiatedDocsWarning.
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaIdEHR));//SLM365 id
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, AKUZ.Entities.EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaNameEHR));//SLM365 value
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq));//Получатель
            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT));

            //Вложение
            paths.Add(new Path(CARD_NOTE.silCardNoteFile, FILE.siaContent));
            // File name and zipped flag of the attached document file, loaded along with its
            // content.
            paths.Add(new Path(CARD_NOTE.silCardNoteFile, FILE.siaName));
            paths.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped));
            // Template encoding, used to decode the file content; when it is missing, UTF-8 is
            // assumed.
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaEncoding));
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaContent));
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName));
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
            // Template processing settings, used when the document is generated from the template.
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay));
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat));
            // Print template. When a template exists without it, RefreshData disables the print
            // button.
            paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.silCardNoteTemplate));
            
            // Association type ID and TYPE, compared with the conditions in
            // SetAssotiatedDocsWarning.
            paths.Add(new Path(
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT,
                EHR_RUS_S2DLJAP3QT.siaIdEHR));
            paths.Add(new Path(
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT,
                EHR_RUS_S2DLJAP3QT.siaTYPE));
            // Association target, used to detect duplicates when associations are added.
            paths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.siaTarget));
            // The same type data, reached through the target card note's own document type.
            paths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipTargetCardNote,
                    CARD_NOTE.sipEmdrDocType,
                    EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                    EHR_RUS_S2DLJAP3QT.siaIdEHR));
            paths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipTargetCardNote,
                    CARD_NOTE.sipEmdrDocType,
                    EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                    EHR_RUS_S2DLJAP3QT.siaTYPE));
          
            #endregion

            // Returns the base collection with these paths added.
            return paths;
        }
        #endregion
        #region RefreshData
        /// <summary>
        /// Перегружает информацию о данных текущей формы.
        /// </summary>
        public override object Data
        {
            get
            {
                // Passes through unchanged; only the setter adds behaviour.
                return base.Data;
            }
            set
            {
                // Set before the base assignment, so the next RefreshData, whatever triggers it,
                // repeats the one-time setup for the new record.
                this.FirstRefresh = true;
                base.Data = value;
            }
        }

        /// <summary>
        /// Загружает, выводит информацию на форму.
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, so the read-only and enabled settings below override
            // whatever the bound controls set for themselves.
            base.RefreshData();

            // Without a card note nothing is shown, and none of the state below is touched.
            if (CardNote == null)
            {
                return;
            }
            // Printing is blocked only when a template exists but has no print template; with no
            // template at all the button stays enabled.
            if (CardNote.EmdrTemplate != null
                && CardNote.EmdrTemplate.CardNoteTemplate == null) //если шаблона нет, то тогда и пересылать нечего.
            {
                PrintButton.Enabled = false;
            }
            else
            {
                PrintButton.Enabled = true;
            }
            // The tooltip is set on every refresh, always with the same text.
            DegenerateDocButtonToolTip.SetToolTip(DegenerateDocumentButton, "Пересоздание документа");

            
            // The warning check reads the document type's conditions, so it is skipped when there
            // is no type.
            if (CardNote.EmdrDocType != null)
            {
                SetAssotiatedDocsWarning(CardNote, AssotiatedDocsWarnings, DocKindDbcLinkBox);
            }
            // Sets cardNoteSent at the first message past the unsent states. E.g. messages in
            // states NotProcessed and Registered give true at the second message.
            foreach (EMDR_MESSAGE message in CardNote.EmdrMessages)
            {
                if (message.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed 
                    && message.RegistrationState.Value != (int)EMDR_MESSAGE.MessageRegistrationState.NoConnection)
                {
                    cardNoteSent = true;
                    break;
                }
            }
            // Reset before the recount, so a signature that is no longer signed does not keep the
            // flag set.
            signed = false;
            if (CardNote.CardNoteFile != null)
            {
                // One signed signature is enough.
                foreach (CARD_NOTE_SIGNATURE cardNoteSignature in CardNote.CardNoteFile.CardNoteSignatures)
                {
                    if (cardNoteSignature.Signed.Value)
                    {
                        signed = true;
                    }
                }
            }

            // Sent documents: number, series, name and trigger point become read-only only when
            // there is a document type. The post, recipient, signatures subform, regenerate button
            // and associated-documents button are disabled.
            if (cardNoteSent)
            {
                DocumentNumberTextBox.ForceReadOnly = SeriesDbcTextBox.ForceReadOnly = NameDbcTextBox.ForceReadOnly = TriggerPointVCLibLinkBox.ForceReadOnly = CardNote.EmdrDocType != null;
                PostPELVETECLinkBox.Enabled = DocRecipientDbcLinkBox.Enabled = cardNoteSignaturesForm1.Enabled = DegenerateDocumentButton.Enabled = RequestAssotiatedDocsButton.Enabled = false;
                CreateButton.Text = "Открыть документ";
            }
            else
            {
                // Signed but not sent: the text fields become read-only whatever the document
                // type. The signatures subform's enabled state is not changed here.
                if (signed)
                {
                    DocumentNumberTextBox.ForceReadOnly = SeriesDbcTextBox.ForceReadOnly = NameDbcTextBox.ForceReadOnly = TriggerPointVCLibLinkBox.ForceReadOnly = true;
                    PostPELVETECLinkBox.Enabled = DocRecipientDbcLinkBox.Enabled = DegenerateDocumentButton.Enabled = RequestAssotiatedDocsButton.Enabled = false;
                    CreateButton.Text = "Открыть документ";
                }
                else
                {
                    // Neither signed nor sent: everything becomes editable again, including the
                    // delayed flag, which only this branch releases.
                    DocumentNumberTextBox.ForceReadOnly = SeriesDbcTextBox.ForceReadOnly = NameDbcTextBox.ForceReadOnly = TriggerPointVCLibLinkBox.ForceReadOnly = IsDelayedDbcCheckBox.ForceReadOnly = false;
                    PostPELVETECLinkBox.Enabled = DocRecipientDbcLinkBox.Enabled = DegenerateDocumentButton.Enabled = RequestAssotiatedDocsButton.Enabled = true;
                    CreateButton.Text = "Создать документ";
                }

                //Если документ не подписан (отличается только в версии 2.5.х - на это условие завязаны Ссылаемые документы) можно и нужно редактировать - это должно быть отображено в кнопке
                if (!signed && !cardNoteSent)
                {
                    // The caption switches from create to edit only when there is something to
                    // edit.
                    if (CardNote.EmdrDocType != null)
                    {
                        // For a typed document this means a CDA document other than an MSE
                        // referral, or else no CDA document, a non-SEMD type and an existing file.
                        // In that case the regenerate button is also enabled.
                        if ((CardNote.CdaDocument != null && !(CardNote.CdaDocument is AKUZ.Entities.CDA_MSE_REFERRAL))
                            || (CardNote.CdaDocument is null && !CardNote.EmdrDocType.IsSemd.Value && CardNote.CardNoteFile != null))
                        {
                            DegenerateDocumentButton.Enabled = true;
                            CreateButton.Text = "Редактировать документ";
                        }
                    }
                    else
                    {
                        // Untyped document: an existing file with content and no CDA document.
                        if (CardNote.CardNoteFile != null
                            && !CardNote.CardNoteFile.Content.IsNull
                            && CardNote.CdaDocument is null)
                        {
                            CreateButton.Text = "Редактировать документ";
                        }
                    }
                }
            }

            #region Обработка связанных документов
            //если документ не порожденный - то не должно быть кнопки "Ссылаемые документы"
            if (CardNote.EmdrDocType == null)
            {
                // Runs after the state branches, so it overrides any enabling above.
                this.RequestAssotiatedDocsButton.Enabled = false;
            }
            #endregion

            // A missing number is generated, and the form is marked dirty so that the number gets
            // saved.
            if (CardNote.DocumentNumber.IsNull)
            {
                this.CardNote.GenerateDocNumber();
                this.SetDirty();
            }
            // After the generation above, the "+" button stays enabled only if the number is still
            // null.
            this.specialButton7.Enabled = CardNote.DocumentNumber.IsNull;


            // One-time setup for the record assigned through Data.
            if (this.FirstRefresh)
            {
                this.FirstRefresh = false;

                // The tab is removed by position 5, the last page added in InitializeComponent.
                if (!(this.CardNote.CdaDocument is CDA_BIRTH_SERTIFICATE))
                {
                    this.CardNoteTabControl.TabPages.RemoveAt(5);
                }

                // Links the CDA document back to this card note before anything else uses it.
                if (this.CardNote.CdaDocument != null)
                {
                    this.CardNote.CdaDocument.CardNote = this.CardNote;
                    // Decodes the stored file into SerializedCompletedDocument once, and only when
                    // that text is empty and file content exists.
                    if (this.CardNote.CdaDocument.SerializedCompletedDocument == null
                        && CardNote.CardNoteFile != null
                        && !CardNote.CardNoteFile.Content.IsNull)
                    {
                        byte[] rawData = CardNote.CardNoteFile.GetContent();

                        // The template's encoding name is used when present; with no template or
                        // no encoding, UTF-8 is used.
                        string encoding = CardNote.EmdrTemplate?.Encoding.Value;

                        if (encoding != null)
                        {
                            // Trim drops U+FEFF byte order mark characters from both ends of the
                            // decoded text.
                            CardNote.CdaDocument.SerializedCompletedDocument = Encoding.GetEncoding(encoding).GetString(rawData).Trim('\uFEFF');
                        }
                        else
                        {
                            CardNote.CdaDocument.SerializedCompletedDocument = Encoding.UTF8.GetString(rawData).Trim('\uFEFF');
                        }
                    }
                }

                //Фильтрация "Условие выявления" в соответствии с типом документа.
                Criteria triggerPointFilter = new Criteria(ConditionType.Or);

                // Typed document: restrict the trigger points, bring the masks up to date and
                // require a template.
                if (CardNote.EmdrDocType != null)
                {
                    // Adds one OR term per trigger point link, matching its EhrRusID. The group is
                    // appended to the AND filter set in CustomInitControls, so a choice must be
                    // both in the reference book and in this list.
                    foreach (VIMIS_TRIGGER_POINT_LINK tpLink in CardNote.EmdrDocType.VimisTriggerPointLinks)
                    {
                        triggerPointFilter.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_BM5L74BOT3.siaEhrRusID), new ConstOperand(tpLink.EhrRusBm5l74bot3.EhrRusID.Value)));
                    }
                    (this.TriggerPointVCLibLinkBox.HiddenFilter as Criteria).Add(triggerPointFilter);

                    //Для подсчета значений профили ВИМИС для документа
                    QueryValue qv = new QueryValue();
                    // Reads the document type's current masks straight from the database by its
                    // ID.
                    qv.EntityName = "AKUZ.EMDR_DOC_TYPE";
                    qv.Condition = new Criterion(EMDR_DOC_TYPE.siaEmdrDocTypeID, new ConstOperand(CardNote.EmdrDocType.EmdrDocTypeID.Value));
                    qv.Value = new LexemList(EMDR_DOC_TYPE.sichWhereToSend, EMDR_DOC_TYPE.sichVimisProfiles);

                    // The result must hold at least one row, with WhereToSend in column 0 and
                    // VimisProfiles in column 1; both values are parsed from their string form.
                    List<object[]> docTypeRezList = (List<object[]>)qv.Run();
                    int whereToSend = Int32.Parse(docTypeRezList[0][0].ToString());
                    int VimisProfiles = Int32.Parse(docTypeRezList[0][1].ToString());
                    // Only differing values are written back to the loaded document type, so the
                    // ItemCheck handlers compare against the current masks.
                    if (whereToSend != CardNote.EmdrDocType.WhereToSend.Value)
                    {
                        CardNote.EmdrDocType.WhereToSend.Value = whereToSend;
                    }
                    if (VimisProfiles != CardNote.EmdrDocType.VimisProfiles.Value)
                    {
                        CardNote.EmdrDocType.VimisProfiles.Value = VimisProfiles;
                    }
                    // A typed document without a template stops here with a
                    // ClientInformationException. FirstRefresh is already false, so later
                    // refreshes do not retry the rest of this setup.
                    if (CardNote.EmdrTemplate == null)
                    {
                        throw new ClientInformationException("Для данной медицинской документации не создан шаблон документа!", "Ошибка выполнения операции");
                    }
                }
                else
                {
                    // Without a document type the trigger point cannot be chosen.
                    this.TriggerPointVCLibLinkBox.ForceReadOnly = true;
                }


                //ВЕДОМС 2.5 - выставление доступности точки выявления
                int whereToSendTmp = CardNote.WhereToSend.Value;
                // Clears the Remd and Iemk bits; if no other destination bit remains, the trigger
                // point is locked. E.g. a mask holding only Remd becomes 0 and locks it, while
                // Remd plus Vimis keeps the Vimis bit and leaves it editable.
                whereToSendTmp = whereToSendTmp & ~(int)EMDR_MESSAGE.AddressCodes.Remd;
                whereToSendTmp = whereToSendTmp & ~(int)EMDR_MESSAGE.AddressCodes.Iemk;

                if ((!TriggerPointVCLibLinkBox.ForceReadOnly) && whereToSendTmp == 0)
                {
                    TriggerPointVCLibLinkBox.ForceReadOnly = true;
                }

                // Widens CreateButton and shows the regenerate button and both flags. The ready
                // flag stays read-only, and the delayed flag is forced editable.
                this.CreateButton.Size = new System.Drawing.Size(188, 23);
                this.DegenerateDocumentButton.Visible = true;
                this.ReadyToBeSentCheckBox.Visible = true;
                this.ReadyToBeSentCheckBox.ForceReadOnly = true;
                this.IsDelayedDbcCheckBox.Visible = true;
                this.IsDelayedDbcCheckBox.ForceEditable = true;
                // A new record gets its document created at once when it has no type or a non-SEMD
                // type. Errors are shown as a warning instead of stopping the refresh.
                if (CardNote.IsNew)
                {
                    try
                    {
                        if ((this.CardNote.EmdrDocType != null && !this.CardNote.EmdrDocType.IsSemd.Value)
                            || this.CardNote.EmdrDocType == null)
                        {
                            CreateButton_Click(null, null);
                        }
                    }
                    catch (Exception exc)
                    {
                        ExceptionHandler.Catch(new ClientInformationException(exc.Message, "Ошибка формирования", PriteTra.Common.UI.MessageBoxIcon.Warning, exc));
                    }
                }
            }

            // MSE referrals always open through their own process, so regenerating is disabled and
            // the caption is overridden on every refresh.
            if (this.CardNote.CdaDocument is CDA_MSE_REFERRAL)
            {
                DegenerateDocumentButton.Enabled = false;
                CreateButton.Text = "Открыть документ";
            }

            // The save-to-file link appears only for SEMD documents with content while the
            // administrator module is loaded. Without content it is hidden; with content that
            // fails the other tests it keeps its current visibility.
            if (CardNote.CardNoteFile != null && !CardNote.CardNoteFile.Content.IsNull)
            {
                if (AdministratorClientModule.IsLoaded() && this.CardNote.EmdrDocType != null && this.CardNote.EmdrDocType.IsSemd.Value)
                {
                    SaveToFileLinkLabel.Visible = true;
                }
            }
            else
            {
                SaveToFileLinkLabel.Visible = false;
            }

            // Refills the shared dictionary so that the counts compared below match the current
            // signatures.
            cardNoteSignaturesForm1.FillSignRoleDict();

            // Rebuilt on each refresh. A role with MinValue 2 and CurrValue 1 adds a line naming 2
            // and the role's menu text; a MinValue of 0 never warns.
            _wrngs = new StringBuilder();
            foreach (var sign in _signRoleDict.Values)
            {
                if (sign.MinValue > 0 && sign.MinValue > sign.CurrValue)
                {
                    _wrngs.Append(string.Format("Не хватает минимального количества ({0}) подписей типа {1} для отправки документа\n\r", sign.MinValue, sign.MenuItemAsSignRole.Text));
                }
            }
            // The flag reflects only the minimum-count lines; the missing-signature lines appended
            // below do not change it.
            if (_wrngs.Length > 0)
            {
                _notAllCardNoteSignaturesWereGenerated = true;
            }
            else
                _notAllCardNoteSignaturesWereGenerated = false;
            // An unsigned signature either adds a "missing" line when its role key is in the
            // dictionary, or is removed from the file's collection when it is not.
            if (this.CardNote.CardNoteFile != null)
            {
                // Removals are collected first, because the collection is being enumerated.
                List<CARD_NOTE_SIGNATURE> cnsToRemove = new List<CARD_NOTE_SIGNATURE>();
                foreach (CARD_NOTE_SIGNATURE cardNoteSignature in this.CardNote.CardNoteFile.CardNoteSignatures)
                {
                    SignRoleCardNoteSignatureValue val = new SignRoleCardNoteSignatureValue();
                    if (!cardNoteSignature.Signed.Value)
                    {
                        // The key is SignType followed by RoleCode, both as strings, matching how
                        // the dictionary entries are keyed.
                        if (_signRoleDict.TryGetValue((cardNoteSignature.SignType.Value.ToString() + cardNoteSignature.RoleCode.Value), out val))
                        {
                            _wrngs.Append("Отсутствует подпись: " + val.MenuItemAsSignRole.Text + "\n");
                        }
                        else
                        {
                            cnsToRemove.Add(cardNoteSignature);
                        }

                    }
                }
                foreach (var item in cnsToRemove)
                {
                    this.CardNote.CardNoteFile.CardNoteSignatures.Remove(item);
                }
            }
        }


        #endregion
        #region Saving
        /// <summary>
        /// Saves through the base class and then fetches the ready flag again, including after a
        /// handled failure.
        /// </summary>
        protected override void Save()
        {
            try
            {
                base.Save();
            }
            catch (Exception exc)
            {
                // Only the innermost exception message is shown; an exception without a doubly
                // nested inner exception is passed on to the caller. Otherwise the form is
                // refreshed and then continues to the fetch below.
                if (exc.InnerException?.InnerException != null)
                {
                    MessageBox.Show(exc.InnerException.InnerException.Message);
                }
                else
                {
                    throw;
                }

                this.DoRefresh();
            }

            // Refetches only ReadyToBeSent and refreshes its checkbox, so the stored value is
            // shown after saving.
            this.CardNote.FetchAttributes = new PathsCollection { CARD_NOTE.siaReadyToBeSent };
            this.CardNote.Fetch();
            this.ReadyToBeSentCheckBox.RefreshData();
        }
        #endregion
        #region Static Methods
        /// <summary>
        /// Отметить предупреждения о непроставленных ссылаемых документах.<br/>
        /// Выставляет предупреждения, устанавливая текст tooltip для контролов.
        /// </summary>
        /// <param name="cn">Карточка для проверки.</param>
        /// <param name="erPr">Провайдер ошибок связанных документов.</param>
        /// <param name="control">Контрол, для которого нужно показать ошибку.</param>
        public static void SetAssotiatedDocsWarning(CARD_NOTE cn, ErrorProvider erPr, Control control)
        {
            // Collects the condition type IDs that have a matching association, then lists every
            // condition whose ID is missing. E.g. conditions with IDs 1 and 2 and one association
            // of type 1 give the header plus the name of condition 2.
            List<int> assotiatedDocs = new List<int>();
            List<EHR_RUS_SLM365> conditions = new List<EHR_RUS_SLM365>();
            // Refers to the same object as cn, so the fetch below loads the paths into the
            // caller's card note.
            CARD_NOTE cnClone = cn;
            //Дозагружение для обхода проблем с кэшированием.
            cnClone.FetchAttributes = new PathsCollection
            {
                new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaTYPE),
                new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaTYPE),
                new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR_RUS_SLM365.siaIdEHR),
                new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR_RUS_SLM365.siaNameEHR),
                new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT, EHR_RUS_S2DLJAP3QT.siaTYPE)
            };
            // Loads association and condition data before the comparison.
            cnClone.Fetch(false);

            // When the type has no conditions, the provider is left untouched and any earlier text
            // stays.
            if (cn.EmdrDocType.EmdrAssotiatedDocsConditions.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (EMDR_ASSOTIATED_DOCS_CONDITION c in cn.EmdrDocType.EmdrAssotiatedDocsConditions)
                {
                    //Описание условий связывания
                    conditions.Add(c.EhrRusSlm365);
                }
                if (cn.CardNoteAssociations.Count > 0)//Если связи есть - выяснить какие типы связей не установлены среди перечня требуемых.
                {
                    foreach (EHR_RUS_SLM365 slm in conditions)
                    {
                        foreach (CARD_NOTE_ASSOCIATION cna in cn.CardNoteAssociations)
                        {
                            // An association without a linked type gives null, which never equals
                            // an ID.
                            if (cna.EhrRusS2DLJAP3QTField?.TYPE.Value == slm.IdEHR.Value)
                            {
                                assotiatedDocs.Add(slm.IdEHR.Value);
                                // One matching association is enough for each condition.
                                break;
                            }
                        }
                    }
                    //Если хотя бы одно условие отсутствует как тип связанного документа - выводить предупреждение.
                    foreach (EHR_RUS_SLM365 slm in conditions)
                    {
                        if (!assotiatedDocs.Contains(slm.IdEHR.Value))
                        {
                            if (sb.Length == 0)
                            {
                                // The header is written once, before the first missing name.
                                sb.AppendLine("Для данного документа рекомендуются следующие связанные документы:");
                            }
                            sb.AppendLine(slm.NameEHR.Value);
                        }
                    }
                }
                else //Если связей нет - выводить все типы как отсутствующие.
                {
                    // Without any associations, every condition is listed as missing.
                    sb.AppendLine("Для данного документа рекомендуются следующие связанные документы:");
                    foreach (EHR_RUS_SLM365 condition in conditions)
                    {
                        sb.AppendLine(condition.NameEHR.Value);
                    }
                }
                // The provider is given the warning text, or cleared when nothing is missing.
                erPr.SetError(control, sb.ToString());
            }
        }

        /// <summary>
        /// Отмечаем ошибки заполнения документов при отправке, которые выставляет сервер без проверок на подписи
        /// </summary>
        public static StringBuilder FindWarningsWithoutSignatures(AKUZ.Entities.CARD_NOTE cn, string emptyFileErr = "Документ не был создан.")
        {
            // Collects warnings that do not involve signatures: the server's error text and a
            // missing-file note.
            var stringBuilder = new StringBuilder();
            if (!cn.ErrorDocMessage.IsEmpty)
            {
                stringBuilder.AppendLine(cn.ErrorDocMessage.Value);
            }

            if (cn.CardNoteFile == null || cn.CardNoteFile.Content.IsNull)
            {
                // Appends the caller's text followed by "\n\r". An empty builder means neither
                // problem was found.
                stringBuilder.Append(emptyFileErr + "\n\r");
            }

            return stringBuilder;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Расширение проверки корректности данных формы для отображения ошибок.
        /// </summary>
        /// <returns>Результат проверки корректности данных формы.</returns>
        public override bool IsValid()
        {
            // The base check must pass first; the checks below run only while the result is still
            // true.
            bool isValid = base.IsValid();    //если базовая проверка прошла нормально
            
            // Blocks saving when RefreshData found a role below its minimum signature count.
            if (isValid && _notAllCardNoteSignaturesWereGenerated)
            {
                MessageBox.Show("Не все нужные подписи были добавлены для сохранения документа", "Сохранение мед. документации", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }
            
            // Outgoing messages are created only for a saved card note that is ready and not
            // delayed.
            if (isValid && CardNote.ReadyToBeSent.Value && !CardNote.IsNew && !CardNote.IsDelayed.Value)
            {
                //добавление объектов регистрации
                List<int> whereToSendInMessages = new List<int>();

                foreach (EMDR_MESSAGE message in this.CardNote.EmdrMessages)
                {
                    // A message covers its destination if its state is NotProcessed, 1 or
                    // Registered, or if it has warnings that do not contain both listed markers;
                    // && binds before ||. E.g. a message in another state whose warnings hold both
                    // markers does not count, so its destination gets a new message.
                    if (message.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed 
                        || message.RegistrationState.Value == 1 //"Не удалось получить статус регистрации"
                        || message.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered 
                        || !message.Warnings.IsEmpty 
                        && (!message.Warnings.Value.Contains("NOT_UNIQUE_PROVIDED_ID") 
                        || !message.Warnings.Value.Contains("ID совпадает с ранее загруженным документом")))
                    {
                        whereToSendInMessages.Add(message.WhereToSend.Value);
                    }
                }

                // Every destination in the card note's mask without a covering message gets a new
                // NotProcessed message with a fresh GUID and the local configuration time.
                foreach (int ws in this.CardNote.GetWhereToSend())
                {
                    if (!whereToSendInMessages.Contains(ws))
                    {
                        EMDR_MESSAGE message = this.CardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                        message.MessageID.Value = Guid.NewGuid().ToString();
                        message.CreatedDate.Value = LocalConfiguration.GetDateTime();
                        message.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed;
                        message.WhereToSend.Value = ws;
                        // Vimis messages also copy the card note's profiles mask.
                        if (ws == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                        {
                            //выставляение профилей для отправки
                            message.VimisProfiles.Value = this.CardNote.VimisProfiles.Value;
                        }
                    }
                }
            }
            return isValid;
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Открывает файл докумнета в форматах CDA или Docx или создает его, если он не создан.
        /// </summary>
        /// <param name="sender">Предоставляет сведения об отправителе.</param>
        /// <param name="e">Параметры участвующего в обработке события.</param>
        private void CreateButton_Click(object sender, EventArgs e)
        {
            // With a CDA document this opens or edits the structured document; otherwise it opens
            // the file, or creates it from the template first.
            if (this.CardNote.CdaDocument != null)
            {
                if (this.CardNote.CdaDocument is CDA_MSE_REFERRAL cdaMseReferral)
                {
                    // The cast requires the card note to be a CN_CDA_MSE_REFERRAL and throws
                    // InvalidCastException otherwise.
                    cdaMseReferral.CardNote = (CN_CDA_MSE_REFERRAL)this.CardNote;
                    MseReferralSendRemdProcess.Run(cdaMseReferral, this);
                }
                else
                {
                    // Edits happen on a clone, so the stored CDA document changes only when an
                    // edit is confirmed.
                    CDA_DOCUMENT clone = this.CardNote.CdaDocument.Clone() as CDA_DOCUMENT;
                    clone.CardNote = this.CardNote;

                    // Sent or signed documents open in SendCDADocumentForm, and nothing is merged
                    // back from it.
                    if (this.cardNoteSent || this.signed)
                    {
                        SendCDADocumentForm sendForm = new SendCDADocumentForm
                        {
                            Data = clone,
                            SchemaComponent = this.GetSchemaComponent()
                        };

                        OpenFormProcess.Run(sendForm, true);
                    }
                    else
                    {
                        // Editable path: the clone opens as a child of this form, and the edited
                        // object is read from the output under the process itself.
                        var localProcess = OpenFormProcess.Create(clone, true, null, this,
                            null, this.cardNoteSent);
                        localProcess.SetParameterValue("fromAsyncProcess", new object());
                        var result = localProcess.Run();
                        clone = result[localProcess] as CDA_DOCUMENT;

                        // A null result means the edit was cancelled, and the card note stays
                        // unchanged.
                        if (clone != null)
                        {
                            // Overwrites the stored CDA document with the edited clone.
                            this.CardNote.CdaDocument.MergeFrom(clone, MergeOverwriteMode.Overwrite);

                            // One fresh dictionary is assigned to both this form and the subform
                            // and refilled, so counts from the old content do not remain.
                            this._signRoleDict = cardNoteSignaturesForm1._signRoleDict = new Dictionary<string, SignRoleCardNoteSignatureValue>();
                            cardNoteSignaturesForm1.FillSignRoleDict();
                            // Marks the form dirty and refreshes, so the new state and captions
                            // show.
                            this.SetDirty();
                            this.RefreshData();
                        }
                    }
                }
            }
            else
            {
                if (this.CardNote.EmdrDocType != null)
                {
                    // Existing file content is only opened, never regenerated here.
                    if (this.CardNote.CardNoteFile != null && !this.CardNote.CardNoteFile.Content.IsNull)
                    {
                        OpenCardNoteFile(this.CardNote, this, GetSchemaComponent());
                    }
                    else
                    {
                        // Uses the base validation, not this form's IsValid, so the signature
                        // check and message creation are skipped here.
                        if (base.IsValid())
                        {
                            // Generates the file from the template, using the source object
                            // rebuilt from EmdrBaseObjectName and EmdrBaseObjectID. An ID that is
                            // not a GUID makes new Guid throw FormatException.
                            EMDRClientModule.CreateDocumentFromTemplate(this.CardNote,
                                this.CardNote.EmdrTemplate,
                                false,
                                this.CardNote.Apartment.GetInstance(
                                    this.CardNote.EmdrBaseObjectName.Value,
                                    new Guid(this.CardNote.EmdrBaseObjectID.Value)
                                    )
                                );
                            // Opens the generated file through the file watcher, then marks the
                            // form dirty and refreshes.
                            this.GetComponent<FilesWatcherHolder>(FilesWatcherHolder.Key).OpenFile(
                                this.CardNote.CardNoteFile,
                                this,
                                true,
                                false,
                                true
                                );

                            this.SetDirty();
                            this.RefreshData();
                        }
                    }
                }
                else
                {
                    // A card note without a type only opens its attached file.
                    this.GetComponent<FilesWatcherHolder>(FilesWatcherHolder.Key)
                        .OpenFile(this.CardNote.CardNoteFile, this, true, false, true);
                }
            }
        }

        /// <summary>
        /// Открывает файл медицинского документа.
        /// </summary>
        public static void OpenCardNoteFile(CARD_NOTE cardNote, IForm owner, ISchemaComponent schemaComponent)
        {
            // Loads the file's UseOle flag before deciding how to open it.
            cardNote.FetchAttributes = new PathsCollection
            {
                new Path(CARD_NOTE.silCardNoteFile, FILE.siaUseOle)
            };
            cardNote.Fetch(false);

            // SEMD content is decoded and rendered as HTML; other files open through OLE or the
            // file watcher.
            if (cardNote.EmdrDocType != null && cardNote.EmdrDocType.IsSemd.Value)
            {
                string documentOuter = null;
                byte[] rawData = cardNote.CardNoteFile.GetContent();

                // Same encoding rule as in RefreshData: the template encoding, otherwise UTF-8.
                // Here the byte order mark is not trimmed.
                string encoding = cardNote.EmdrTemplate?.Encoding.Value;

                if (encoding != null)
                {
                    documentOuter = Encoding.GetEncoding(encoding).GetString(rawData);
                }
                else
                {
                    documentOuter = Encoding.UTF8.GetString(rawData);
                }
                // The XSLT template named on the document type turns the XML into HTML.
                string visualaizedHTML = SendCDADocumentForm.GetHTML(documentOuter, cardNote.EmdrDocType.SemdXsltTemplateName.Value);

                // A plain 600x600 window that stays on top and is kept out of the taskbar hosts
                // the HTML view.
                var form = new Form();
                form.Text = cardNote.CardNoteFile.Name.Value;
                form.Size = new System.Drawing.Size(600, 600);
                form.TopMost = true;
                form.Icon = Resources.access;
                form.ShowInTaskbar = false;
                // The viewer receives the window to fill, and the window is then shown without
                // blocking.
                VisualizationHTML oVisLog = new VisualizationHTML("Медицинская документация", visualaizedHTML, "emdr_card_none", form);

                form.Show();
            }
            else
            {
                // With UseOle set, the content opens through OLE; otherwise the schema component's
                // file watcher opens the file.
                if (cardNote.CardNoteFile.UseOle.Value)
                {
                    OleEditDocument.Open(cardNote.CardNoteFile.GetContent());
                }
                else
                {
                    schemaComponent.CI.
                       Provider.
                       GetComponentInfo(FilesWatcherHolder.Key).
                       Get<FilesWatcherHolder>().OpenFile(cardNote.CardNoteFile, owner, false, false, true);
                }
            }
        }

        /// <summary>
        /// Checks the signer, obtains a valid certificate (the remembered one or one the user
        /// chooses), and hands the signing to SetSignOnDocument. Returns false when cns is null,
        /// when a check fails without throwOnError, or when the user cancels the certificate
        /// choice.
        /// </summary>
        public static bool SignDocument(ISchemaComponent schemaComponent, CARD_NOTE_SIGNATURE cns, POST_SIGN_ROLE psr,
            bool throwOnError = false, Dictionary<string, Dictionary<POST, POST_SIGN_ROLE>> postSignRoles = null, bool externalThread = false)
        {
            if (cns != null)
            {
                string errorMessage = null;
                // Author signatures require a post.
                if (cns.SignType.Value == (int)SignType.Author
                    && cns.Post == null)
                {
                    errorMessage = "Не указан автор подписи!";
                    if (throwOnError)
                    {
                        throw new ClientInformationException(errorMessage, "Ошибка выполнения операции");
                    }
                    else
                    {
                        MessageBox.Show(errorMessage, "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                // Without a post sign role the signer has no right to sign in this role.
                if (psr == null)
                {
                    errorMessage = "Подписант не имеет права подписывать документы под этой ролью";
                    if (throwOnError)
                    {
                        throw new ClientInformationException(errorMessage, "Ошибка выполнения операции");
                    }
                    else
                    {
                        MessageBox.Show(errorMessage, "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                // The card note must be an AMBULANCE_CARD_RECORD, because its posting date bounds
                // the certificate's validity.
                DateTime cardNotePostingDate = ((AMBULANCE_CARD_RECORD)cns.CardNoteFile.CardNote).PostingDate.Value;
                // Role key "role/signType/docTypeID"; e.g. role code 5, sign type 1 and document
                // type 12 give "5/1/12". It keys the postSignRoles cache and the certificate
                // selection.
                string idRole = string.Format("{0}/{1}/{2}", cns.RoleCode.Value, cns.SignType.Value, cns.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value);

                string title = "Подпись медицинской документации";
                X509Certificate2 cert = null;
                // A thumbprint remembered on the post sign role is tried first.
                if (!string.IsNullOrEmpty(psr.Thumbprint.Value))
                {
                    cert = EMDRClientModule.GetSertificate(psr.Thumbprint.Value);
                }
                bool newCert;
                // Each pass either keeps the certificate it has or asks for one. The retry prompt
                // in the while condition is reached only after an expired certificate, because
                // every other outcome breaks out of the loop.
                do
                {
                    newCert = false;
                    if (cert == null)
                    {
                        newCert = true;
                        string theme = string.Empty;
                        // The selection dialog gets the worker's full name for author roles and
                        // the organization name for all other roles.
                        if (psr.SignRole.SignType.Value == (int)SignType.Author)
                        {
                            theme = string.Format("{0} {1} {2}", psr.Post.Worker.LastName.Value, psr.Post.Worker.FirstName.Value, psr.Post.Worker.FatherName.Value);
                        }
                        else
                        {
                            theme = LocalConfiguration.LpuMain.Name.Value;
                        }
                        string signMessage = string.Format("Выберите сертификат для роли {0} тип документа {1} ", cns.RoleName.Value, cns.CardNoteFile.CardNote.EmdrDocType.Name.Value);
                        cert = SignMethods.SelectCertificate(schemaComponent, title, signMessage, theme, idRole, cardNotePostingDate, externalThread);
                        // A chosen certificate is cached by thumbprint unless caching is disabled
                        // or the thumbprint is already cached.
                        if (cert != null && !EMDRClientModule.DisabledHashCert && !EMDRClientModule.Certificates.ContainsKey(cert.Thumbprint))
                        {
                            EMDRClientModule.Certificates.Add(cert.Thumbprint, cert);
                        }
                    }
                    if (cert == null)
                    {
                        // A null certificate at this point means the user cancelled.
                        break;//пользователь отменил подпись
                    }
                    // A certificate counts as expired when NotAfter is before the posting date or
                    // before the current time.
                    if (cert.NotAfter < cardNotePostingDate || cert.NotAfter < DateTime.Now)//скомпрометирован, утратил срок действия 
                    {
                        // A remembered thumbprint that led to an expired certificate is cleared
                        // and saved, and the cached post sign role for this key is replaced.
                        if (!string.IsNullOrEmpty(psr.Thumbprint.Value))
                        {
                            psr.Thumbprint.IsNull = true;
                            KernelUpdateProcess.Create(psr).Run();
                            Dictionary<POST, POST_SIGN_ROLE> dictSignRoles;
                            if (postSignRoles != null && postSignRoles.TryGetValue(idRole, out dictSignRoles))
                            {
                                dictSignRoles[psr.Post] = psr;
                            }
                        }
                        // Forces a new selection on the next pass.
                        cert = null;
                    }
                    else
                    {
                        break;
                    }
                } while (MessageBox.Show("Выбран не действующий сертификат. Выбрать другой?", "Подпись", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK);
                if (cert != null)
                {
                    // newCert tells SetSignOnDocument to remember the thumbprint; the error
                    // message it returns is not used here.
                    return SetSignOnDocument(schemaComponent, cns, psr, newCert, cert, idRole, throwOnError, title, cardNotePostingDate, out errorMessage, postSignRoles);
                }
            }
            return false;
        }

        /// <summary>
        /// Signs the card note's file with the given certificate and fills in the signature record.
        /// PDF documents get a visible stamp and an embedded signature, and all others get a
        /// detached signature. Returns true only when a signature was produced and, for author
        /// roles, the certificate matches the signer.
        /// </summary>
        public static bool SetSignOnDocument(ISchemaComponent schemaComponent, CARD_NOTE_SIGNATURE cns, POST_SIGN_ROLE psr, bool newCert, X509Certificate2 cert,
            string idRole, bool throwOnError, string title, DateTime cardNotePostingDate, out string errorMessage,
            Dictionary<string, Dictionary<POST, POST_SIGN_ROLE>> postSignRoles = null, bool showMsgBoxesOnErrors = true)
        {
            errorMessage = string.Empty;
            // The thumbprint is stored on the signature before any of the checks.
            cns.CertThumbprint.Value = cert.Thumbprint;
            // A newly chosen certificate is remembered on the post sign role and saved at once.
            if (newCert)
            {
                psr.Thumbprint.Value = cert.Thumbprint;
                KernelUpdateProcess.Create(psr).Run();
                Dictionary<POST, POST_SIGN_ROLE> dictSignRoles;
                if (postSignRoles != null && postSignRoles.TryGetValue(idRole, out dictSignRoles))
                {
                    dictSignRoles[psr.Post] = psr;
                }
            }
            // A missing file, null content or zero-length content cannot be signed.
            if (cns.CardNoteFile.CardNote.CardNoteFile == null
                || cns.CardNoteFile.CardNote.CardNoteFile.Content.IsNull
                || ((byte[])cns.CardNoteFile.CardNote.CardNoteFile.Content.Value).Length == 0)
            {
                errorMessage = "Документ пуст";
                if (throwOnError)
                {
                    throw new ClientInformationException(errorMessage, "Ошибка выполнения операции");
                }
                else
                {
                    if (showMsgBoxesOnErrors)
                    {
                        MessageBox.Show(errorMessage, "Подпись", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }
            // Content before signing; the checksum below is computed on these bytes.
            byte[] documentContent = cns.CardNoteFile.CardNote.CardNoteFile.GetContent();
            byte[] outerSignature = null;//для XML
            // A sign form selects the PDF route: the stamp image is drawn from the template, and
            // the signed PDF replaces the file content.
            if (psr.SignRole.SignForm != null)
            {
                try
                {
                    using (Bitmap signImage = GetSignImageByCertFromTemplate(psr, title, cert))
                    {
                        if (cert != null || signImage != null)
                        {
                            // May adjust the posting date, passed by reference, against the
                            // certificate's dates.
                            SignMethods.CheckIfCertificatesDateIsValid(ref cardNotePostingDate, cert);
                            cns.CardNoteFile.CardNote.CardNoteFile.SetContent(
                                SignMethods.GetSigningPdf(
                                    psr.SignRole.EhrRus.CodeEHR.Value,
                                    psr.SignRole.EhrRus.NameEHR.Value,
                                    signImage,
                                    cert,
                                    documentContent,
                                    out outerSignature)
                                );
                        }
                    }
                }
                catch (Exception exc)
                {
                    errorMessage = "Во время подписи документа в формате pdf возникли проблемы: " + exc.Message + "Подробности ошибки в логе";
                    if (throwOnError)
                    {
                        throw new ClientInformationException(errorMessage, "Ошибка выполнения операции");
                    }
                    else
                    {
                        if (showMsgBoxesOnErrors)
                        {
                            MessageBox.Show(errorMessage, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // The full exception goes to the trace log only on the non-throwing path.
                        TraceWrapper.WriteLine(exc.ToString());
                        return false;
                    }
                }
            }
            else//XML
            {
                // XML route: the file content stays unchanged, and the signature is kept
                // separately.
                outerSignature = SignMethods.GetDetachedSign(schemaComponent, documentContent, cert, psr.SignRole.EhrRus.CodeEHR.Value, psr.SignRole.EhrRus.NameEHR.Value);
            }
            // The signer's resource ID is stored even if no signature results.
            cns.ResourceID.Value = psr.Post.ResourceID.Value;
            if (outerSignature != null)//если подпись создалась
            {
                // An empty signature always throws, whatever throwOnError says.
                if (outerSignature.Length == 0)
                {
                    throw new ClientInformationException("Внутренняя ошибка при подписании документа!", "Ошибка выполнения операции");
                }
                // Splits the certificate subject on commas and reads surname (SN), given name (G),
                // OGRN and SNILS, turning doubled quotes into single ones. E.g. "SN=Surname,
                // G=Name Patronymic" gives sn "Surname" and g "Name Patronymic".
                string[] subjectParts = cert.Subject.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string sn = null;
                string g = null;
                string snils = null;
                string ogrn = null;
                if (subjectParts.Length != 0)
                {
                    foreach (string part in subjectParts)
                    {
                        string trimmedPart = part.Trim();
                        if (trimmedPart.StartsWith("SN="))
                        {
                            sn = trimmedPart.Replace("SN=", "").Replace("\"\"", "\"").Trim();
                        }
                        if (trimmedPart.StartsWith("G="))
                        {
                            g = trimmedPart.Replace("G=", "").Replace("\"\"", "\"").Trim();
                        }
                        if (trimmedPart.StartsWith("CN="))
                        {
                            string cn = trimmedPart.Replace("CN=", "").Replace("\"\"", "\"").Trim();
                        }
                        if (trimmedPart.StartsWith("O="))
                        {
                            string o = trimmedPart.Replace("O=", "").Replace("\"\"", "\"").Trim();
                        }
                        // OGRN is read from either the Cyrillic or the Latin attribute name.
                        if (trimmedPart.StartsWith("ОГРН="))
                        {
                            ogrn = trimmedPart.Replace("ОГРН=", "").Replace("\"\"", "\"").Trim();
                        }
                        else if (trimmedPart.StartsWith("OGRN="))
                        {
                            ogrn = trimmedPart.Replace("OGRN=", "").Replace("\"\"", "\"").Trim();
                        }
                        // SNILS can come from any of four attribute names; within one part, the
                        // first matching name in this chain is used.
                        if (trimmedPart.StartsWith("1.2.643.100.3="))
                        {
                            snils = trimmedPart.Replace("1.2.643.100.3=", "").Replace("\"\"", "\"").Trim();
                        }
                        else if (trimmedPart.StartsWith("OID.1.2.643.100.3="))
                        {
                            snils = trimmedPart.Replace("OID.1.2.643.100.3=", "").Replace("\"\"", "\"").Trim();
                        }
                        else if (trimmedPart.StartsWith("SNILS="))
                        {
                            snils = trimmedPart.Replace("SNILS=", "").Replace("\"\"", "\"").Trim();
                        }
                        else if (trimmedPart.StartsWith("СНИЛС="))
                        {
                            snils = trimmedPart.Replace("СНИЛС=", "").Replace("\"\"", "\"").Trim();
                        }
                    }
                }

                string lastCertName = sn;
                string firstCertName = g;
                // Underscores in the given name become spaces before the comparison.
                if (!string.IsNullOrEmpty(firstCertName))
                {
                    firstCertName = firstCertName.Replace("_", " ");
                }
                // OGRN is stored only when the subject contains it.
                if (!string.IsNullOrEmpty(ogrn))
                {
                    cns.Ogrn.Value = ogrn;
                }
                VCLib.Exceptions.ClientInformationException exc = null;
                // Author signatures must match the worker: the surname, and the first name plus
                // patronymic, both compared case-insensitively.
                if (cns.SignType.Value == (int)SignType.Author)//подписи по ролям
                {
                    string postFirstLastName;
                    // With no patronymic, only the first name is compared.
                    if (!psr.Post.Worker.FatherName.IsEmpty)
                    {
                        postFirstLastName = psr.Post.Worker.FirstName.Value + " " + psr.Post.Worker.FatherName.Value;
                    }
                    else
                    {
                        postFirstLastName = psr.Post.Worker.FirstName.Value;
                    }
                    if (!string.Equals(lastCertName, psr.Post.Worker.LastName.Value, StringComparison.OrdinalIgnoreCase)
                        || !string.Equals(firstCertName, postFirstLastName, StringComparison.OrdinalIgnoreCase))
                    {
                        exc = new ClientInformationException(string.Format("ФИО автора сертификата ({0} {1}) не совпадают с данными выбранного автора ({2} {3} {4})",
                            lastCertName, firstCertName, psr.Post.Worker.LastName.Value, psr.Post.Worker.FirstName.Value, psr.Post.Worker.FatherName.Value), "Ошибка выполнения операции");
                    }
                    else
                    {
                        // The worker's SNILS is compared with dashes and spaces removed and must
                        // equal the certificate value exactly; e.g. "123-456-789 01" becomes
                        // "12345678901".
                        string sigingPostSnils = psr.Post.Worker.Snils.Value.Replace("-", string.Empty).Replace(" ", string.Empty);
                        if (!string.Equals(sigingPostSnils, snils))
                        {
                            exc = new ClientInformationException(string.Format("СНИЛС автора сертификата ({0} {1} - {2}) не совпадают со СНИЛС выбранного автора ({3} {4} {5} - {6})",
                                lastCertName, firstCertName, snils, psr.Post.Worker.LastName.Value, psr.Post.Worker.FirstName.Value, psr.Post.Worker.FatherName.Value, sigingPostSnils), "Ошибка выполнения операции");
                        }
                    }
                    // With message boxes enabled the mismatch is thrown; otherwise it is appended
                    // to errorMessage and false is returned.
                    if (exc != null)
                    {
                        if (showMsgBoxesOnErrors)
                        {
                            throw exc;
                        }
                        else
                        {
                            errorMessage = errorMessage + " " + exc.Message;
                            return false;
                        }
                    }
                    // Copies the signer's SNILS, display name and reference codes onto the
                    // signature.
                    cns.Snils.Value = psr.Post.Worker.Snils.Value;
                    cns.Author.Value = ((BaseObject)psr.Post).DisplayName;
                    if (psr.Post.EhrRus7pjsam6gjm != null)
                    {
                        cns.EhrRus7pjsam6gjm.Value = psr.Post.EhrRus7pjsam6gjm.IdEHR.Value.ToString(); //Специальность врача
                    }

                    // A missing FRMR post code is an error, thrown or returned as false in the
                    // same way as above.
                    if (psr.Post.EhrRusUk23amlfl7 != null)
                    {
                        cns.EhrRusUk23amlfl7.Value = psr.Post.EhrRusUk23amlfl7.IdEHR.Value.ToString();//Должность из справочника ННСИ НСУД(ФРМР)
                    }
                    else
                    {
                        if (showMsgBoxesOnErrors)
                        {
                            throw new ClientInformationException("У подписывающего сотрудника не указана должность по справочнику ФРМР!", "Ошибка выполнения операции");
                        }
                        else
                        {
                            errorMessage = errorMessage + " У подписывающего сотрудника не указана должность по справочнику ФРМР! " + ((BaseObject)psr.Post).DisplayName;
                            return false;
                        }
                    }

                    // The LS9R0Q4VR4 specialty code follows the same rule.
                    if (psr.Post.EhrRusLS9R0Q4VR4 != null)
                    {
                        cns.EhrRusLS9R0Q4VR4.Value = psr.Post.EhrRusLS9R0Q4VR4.IdEHR.Value.ToString();//Специальность из справочника ННСИ НСУД(ФРМР)
                    }
                    else
                    {
                        if (showMsgBoxesOnErrors)
                        {
                            throw new ClientInformationException("У подписывающего сотрудника не указана специальность по справочнику с кодом LS9R0Q4VR4!", "Ошибка выполнения операции");
                        }
                        else
                        {
                            errorMessage = errorMessage + " У подписывающего сотрудника не указана специальность по справочнику с кодом LS9R0Q4VR4! " + ((BaseObject)psr.Post).DisplayName;
                            return false;
                        }
                    }

                    cns.LastName.Value = psr.Post.Worker.LastName.Value;
                    cns.FirstName.Value = psr.Post.Worker.FirstName.Value;
                    cns.FatherName.Value = psr.Post.Worker.FatherName.Value;
                }
                // CRC32 of the bytes before signing. The int cast makes a value with its top bit
                // set negative; e.g. 0xFFFFFFFF is stored as -1.
                Crc32 crc32 = new Crc32();
                cns.Checksum.Value = (long)(int)crc32.ComputeChecksum(documentContent);
                // Stores the signature bytes and marks the signature as signed.
                cns.SetContent(outerSignature);
                cns.Signed.Value = true;
                return true;
            }
            // No signature was produced.
            return false;
        }

        /// <summary>
        /// Renders the sign form template for the certificate into a bitmap. Returns null after a
        /// message box when the certificate, the report result or the template document is missing.
        /// The caller disposes the bitmap.
        /// </summary>
        private static Bitmap GetSignImageByCertFromTemplate(POST_SIGN_ROLE postSR, string title, X509Certificate2 cert)
        {
            Bitmap result = null;
            if (cert != null)
            {
                // Data object holding the certificate fields that the template can print.
                DataObject mask = VCLib.SDProcessing.DataObject.GetNewInstance("SignForm");
                mask.SetString("Thumbprint", cert.Thumbprint);
                mask.SetString("DateFrom", cert.NotBefore.ToShortDateString());
                mask.SetString("DateTo", cert.NotAfter.ToShortDateString());
                mask.SetString("SignDateTime", LocalConfiguration.GetDateTime().ToString());
                mask.SetString("Issuer", cert.Issuer);
                mask.SetString("Subject", cert.Subject);
                if(cert.SubjectName != null && cert.SubjectName.Name != null)
                {
                    mask.SetString("SubjectName", cert.SubjectName.Name);
                }
                // Builds the document from template content held in memory.
                Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", mask);

                process.SetParameterValue("TemplateContent", postSR.SignRole.SignForm.Content.Value);
                process.SetParameterValue("TemplateName", postSR.SignRole.SignForm.Name.Value);
                process.SetParameterValue("NEED_FETCH", true);
                process.SetParameterValue("SMART_FETCH", true);
                ProcessOutput pResult = process.Run();
                // Only the first report result is used.
                var ress = (ReportResults)pResult[process];
                var res = ress[0];
                if (res != null)
                {
                    GraphicObjects.Document doc;
                    // The result bytes are read as Windows-1251 encoded XML and loaded as a
                    // graphic document.
                    using (MemoryStream graph = new MemoryStream(res.Content))
                    using (var reader = new StreamReader(graph, Encoding.GetEncoding(1251)))
                    using (XmlReader xml = XmlReader.Create(reader))
                    {
                        doc = GraphicObjects.Document.LoadAsString(xml);
                    }
                    if (doc != null)
                    {
                        // The bitmap is sized to the document surface, and the first child is
                        // drawn onto it as a page at the origin.
                        result = new Bitmap(doc.SurfaceBounds.Width, doc.SurfaceBounds.Height);
                        using (Graphics documentGraphics = Graphics.FromImage(result))
                        {
                            ((GraphicObjects.Page)doc.Children[0]).PrintObjects(documentGraphics, 0, 0, false);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Шаблон подписи не создан", title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Не найден шаблон подписи", title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Не выбран сертификат", title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return result;
        }
        #endregion

        #region Data Checking Event Handlers
        /// <summary>
        /// Генерация номера документа.
        /// </summary>
        /// <param name="sender">Предоставляет сведения об отправителе.</param>
        /// <param name="e">Параметры участвующего в обработке события.</param>
        private void specialButton7_Click(object sender, EventArgs e)
        {
            // Generates the number, disables the button so the number cannot be generated again,
            // and refreshes only the number box.
            this.CardNote.GenerateDocNumber();
            this.specialButton7.Enabled = false;
            this.SetDirty();
            this.DocumentNumberTextBox.RefreshData();
        }
        #endregion

        private void CardNoteTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares with the page's TabIndex (4), which equals its position only while the tab
            // order and the page order stay the same.
            if (((TabControl)sender).SelectedIndex == this.EmdrMessagesTabPage.TabIndex)
                this.FindRegistrationResult();
        }

        /// <summary>
        /// Осуществляется поиск результатов регистрации для текущей карточки.
        /// </summary>
        private void FindRegistrationResult()
        {
            // Shows only the messages of this record, filtered by its MedicalRecordID.
            Criterion medicalRecordFilter = new Criterion(new Path(EMDR_MESSAGE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(((MEDICAL_RECORD)this.CardNote).MedicalRecordID.Value));

            // The first visit initializes the list, with a context that depends on modal state;
            // later visits only swap the filter and refresh.
            if (RegistrationResultListForm.ListParams == null)
            {
                RegistrationResultListForm.Initialize(
                    new StandardListFormParameters()
                    {
                        Entity = "AKUZ.EMDR_MESSAGE",
                        CheckBoxes = false,
                        MultiSelect = false,
                        Context = this.InModalState ? "emdr_card_note_modal" : "emdr_card_note",
                        HiddenFilterLexem = medicalRecordFilter
                    },
                    true
                );
            }
            else
            {
                RegistrationResultListForm.ListParams.HiddenFilterLexem = medicalRecordFilter;
                RegistrationResultListForm.RefreshList(true, false);
            }
        }

        private void SaveToFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // Offers XML only. The default name is the file name plus "_" and a
                // ddMMyyyy_hhmmss timestamp, where hh is the 12-hour clock.
                saveFileDialog.Filter = "XML-документ (*.xml)|*.xml";
                saveFileDialog.FileName = (this.CardNote.CardNoteFile as FILE).Name.Value + "_" + DateTime.Now.ToString("ddMMyyyy_hhmmss");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the raw content bytes unchanged.
                    File.WriteAllBytes(saveFileDialog.FileName, this.CardNote.CardNoteFile.GetContent());
                }
            }
        }
        /// <summary>
        /// Основная функция связи документов.
        /// </summary>
        /// <param name="cn">Документ для обработки.</param>
        /// <param name="formId">Идентификатор текущего опена для возможности корректной обратной связи.</param>
        /// <param name="loadedAssotiatedDocs">Документы для связи загруженные ранее.</param>
        /// <param name="loadedKinds">Коллекция-словарь типов загруженных ранее объектов с флагом, был ли поиск удачен или нет.</param>
        /// <param name="outCna">Карточка связи для возможности отслеживания непосредственных операций в форме.</param>
        /// <param name="onlyOne">Проследить необходимость в единственном связанном документе, чтобы не ограничивать выбор тех типосв, которых ранее не было.</param>
        /// <returns>Выполнена связь или нет.</returns>
        public static bool RequestDocsForAssotiate(ISchemaComponent schemaComponent, CARD_NOTE cn, string formId, Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> loadedAssotiatedDocs,
            Dictionary<string, KeyValuePair<bool, int>> loadedKinds, out CARD_NOTE_ASSOCIATION outCna, bool onlyOne = false, List<int> neededDocs = null, DateTime createDt = new DateTime())
        {
            // Works on a clone and merges it back only when associations were chosen. If some
            // condition types are not loaded yet, it starts a background request and returns
            // false; the results come back through OnAssociatedDocsReqResult, and a later call
            // shows them.
            outCna = null;
            try
            {
                // The clone is fetched with the patient SNILS and the full condition data.
                CARD_NOTE cn2 = (CARD_NOTE)cn.Clone();
                cn2.FetchAttributes = new PathsCollection
                {
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, Step.All),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR_RUS_SLM365.siaNameEHR),
                    new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR_RUS_SLM365.siaIdEHR)
                };
                cn2.Fetch(false);

                List<EMDR_ASSOTIATED_DOCS_CONDITION> conditions = null;
                Dictionary<EHR_RUS_S2DLJAP3QT, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>> fillIds = new Dictionary<EHR_RUS_S2DLJAP3QT, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>>();
                //Если необходимые документы не заданы - значит открылся контекст ручного запроса и нужно отображать возможность
                //загружать все ссылаемые документы. При открытии контекста при создании документа - тот или иной документ мог
                //быть изменен и потребоваться повторный поиск.
                if (neededDocs == null)
                {
                    // With neededDocs null every condition is used; otherwise only conditions
                    // whose ID is in neededDocs.
                    conditions = new List<EMDR_ASSOTIATED_DOCS_CONDITION>(cn2.EmdrDocType.EmdrAssotiatedDocsConditions.Count);
                    foreach (EMDR_ASSOTIATED_DOCS_CONDITION condition in cn2.EmdrDocType.EmdrAssotiatedDocsConditions)
                    {
                        conditions.Add(condition);
                    }
                }
                else
                {
                    conditions = new List<EMDR_ASSOTIATED_DOCS_CONDITION>();
                    foreach (EMDR_ASSOTIATED_DOCS_CONDITION condition in cn2.EmdrDocType.EmdrAssotiatedDocsConditions)
                    {
                        if (neededDocs.Contains(condition.EhrRusSlm365.IdEHR.Value))
                        {
                            conditions.Add(condition);
                        }
                    }
                }
                // The retry question is asked at most once per call, and the answer applies to
                // every type whose earlier load failed.
                bool? retriesDecision = null;
                foreach (EMDR_ASSOTIATED_DOCS_CONDITION condition in conditions)
                {
                    // Selects the type entries whose TYPE equals the condition ID.
                    Criteria filterEhr = new Criteria();
                    filterEhr.Add(new Criterion(EHR_RUS_S2DLJAP3QT.siaTYPE, new ConstOperand(condition.EhrRusSlm365.IdEHR.Value)));
                    Criteria srchEHR = filterEhr;
                    PathsCollection attrsEHR = new PathsCollection();
                    attrsEHR.Add(EHR_RUS_S2DLJAP3QT.siaIdEHR);
                    attrsEHR.Add(EHR_RUS_S2DLJAP3QT.siaNameEHR);
                    attrsEHR.Add(EHR_RUS_S2DLJAP3QT.siaTYPE);

                    List<BaseObject> ehrs = EHR.Entities.GetEhrProcess.GetEhrs(
                        "AKUZ.CARD_NOTE_ASSOCIATION",
                        "EhrRusS2DLJAP3QT",
                        srchEHR, attrsEHR, -1);

                    foreach (EHR_RUS_S2DLJAP3QT type in ehrs)
                    {
                        KeyValuePair<bool, int> loadInfo;
                        // The cache is keyed by the type's NameEHR. A failed earlier load is
                        // retried from its stored page if the user agrees, and a successful one is
                        // not requested again.
                        if (loadedKinds.TryGetValue(type.NameEHR.Value, out loadInfo))
                        {
                            if (!loadInfo.Key)
                            {
                                if (retriesDecision == null)
                                {
                                    if (MessageBox.Show("ОК для повторения попытки загрузки документов. Отмена для отображения ранее загруженных документов для связи", "Поиск связанных документов", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        retriesDecision = true;
                                    }
                                    else
                                        retriesDecision = false;
                                }
                                if (retriesDecision == true)
                                {
                                    fillIds.Add(type, new KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>(loadInfo.Value, condition));
                                }
                            }
                        }
                        else
                        {
                            // Types never requested before start at page 1.
                            fillIds.Add(type, new KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>(1, condition));
                        }
                    }
                }
                if (fillIds.Count > 0)
                {
                    RequestAssociatedDocsAttrs rada = new RequestAssociatedDocsAttrs();

                    // The request carries the patient's SNILS and the conditions keyed by type ID,
                    // each with its page.
                    rada.Snils = ((AMBULANCE_CARD_RECORD)cn2).AmbulanceCard.Patient.SNILS.Snils.Value;
                    rada.Conditions = new Dictionary<int, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>>(fillIds.Count);
                    foreach (KeyValuePair<EHR_RUS_S2DLJAP3QT, KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>> kvp in fillIds)
                    {
                        rada.Conditions.Add(kvp.Key.IdEHR.Value, new KeyValuePair<int, EMDR_ASSOTIATED_DOCS_CONDITION>(kvp.Value.Key, kvp.Value.Value));
                    }
                    // A personal signature is attached unless the region setting is 11 or
                    // EMDRClientModule.GetSign returns false.
                    if (LocalConfiguration.LpuSettings.Region != 11 && EMDRClientModule.GetSign(schemaComponent))
                    {
                        rada.Ps = EMDRClientModule.PersSignForRequests;
                    }
                    // Starts the background request under formId and returns false; nothing is
                    // shown yet.
                    EMDRIntegrationProcess.CreateGetAssociatedDocsBackgroundProcess(rada, formId).Run();
                    return false;
                }
                Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> associatedDocsToAssociate = new Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>>();
                //Если загружается конкретный документ - то нужно убрать заново найденные типы ассоциаций и нужно подчищать только 
                //имеющуюся в документе информацию по загрузке для того, чтобы отображался только реально полученный с сервера результат
                //такое сравнение вполне подходит, так как-несмотря на то, что объекты разные, но ссылаются на одну и ту же точку выявления.
                //Остальные неопределенные параметры также загружаются будучи "константами" объекта.
                if (onlyOne)
                {
                    // onlyOne builds a subset of the cache holding only associations whose type
                    // matches a condition and, when createDt is set, that were also created on
                    // that date. E.g. with createDt set, a matching association created on another
                    // day is left out.
                    foreach (KeyValuePair<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> dictFromHash in loadedAssotiatedDocs)
                    {
                        foreach (EMDR_ASSOTIATED_DOCS_CONDITION emdrADC in conditions)
                        {
                            Dictionary<string, CARD_NOTE_ASSOCIATION> byCreationDt = new Dictionary<string, CARD_NOTE_ASSOCIATION>();
                            foreach (KeyValuePair<string, CARD_NOTE_ASSOCIATION> cnaKVP in dictFromHash.Value)
                            {
                                if (createDt != default(DateTime))
                                {
                                    //Если во время редактирования документ попался на глаза повторно -
                                    //то тогда сначала проверяется - было-ли добавлено дополнительное связанное поле с какой-либо новой точкой выявления
                                    //остальные наоборот удаляются.
                                    if (createDt.Date == cnaKVP.Value.CreateDateTime.Date && cnaKVP.Value.EhrRusS2DLJAP3QT.TYPE.Value == emdrADC.EhrRusSlm365.IdEHR.Value)
                                    {
                                        byCreationDt.Add(cnaKVP.Key, cnaKVP.Value);
                                    }
                                }
                                else if (cnaKVP.Value.EhrRusS2DLJAP3QT.TYPE.Value == emdrADC.EhrRusSlm365.IdEHR.Value)
                                {
                                    byCreationDt.Add(cnaKVP.Key, cnaKVP.Value);
                                }
                            }
                            if (byCreationDt.Count > 0)
                            {
                                Dictionary<string, CARD_NOTE_ASSOCIATION> forRemoveFileName;
                                if (!associatedDocsToAssociate.TryGetValue(dictFromHash.Key, out forRemoveFileName))
                                {
                                    forRemoveFileName = new Dictionary<string, CARD_NOTE_ASSOCIATION>();
                                    associatedDocsToAssociate[dictFromHash.Key] = forRemoveFileName;
                                }
                                foreach (var item in byCreationDt)
                                {
                                    forRemoveFileName.Add(item.Key, item.Value);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise the whole cache is offered.
                    associatedDocsToAssociate = loadedAssotiatedDocs;
                }
                // Shows a message and returns false when every cached group is empty.
                bool sorryNoAssotiatedDocsToDisplay = true;
                foreach (KeyValuePair<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> assocDBFileName in associatedDocsToAssociate)
                {
                    if (assocDBFileName.Value.Count > 0)
                    {
                        sorryNoAssotiatedDocsToDisplay = false;
                        break;
                    }
                }
                if (sorryNoAssotiatedDocsToDisplay)
                {
                    MessageBox.Show("Документы для связи не найдены", "Поиск связанных документов", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Modal selection dialog; discarding it or checking nothing returns false.
                FindedAssociatedDocsForm fadf = new FindedAssociatedDocsForm(associatedDocsToAssociate, onlyOne);
                fadf.SchemaComponent = schemaComponent;
                OpenFormProcess.Run(fadf, true);
                if (!fadf.discard && fadf.checkedDict.Count > 0)
                {
                    // Each checked association is added unless one with an equal Target is already
                    // present; the flag is reset after every skip.
                    bool alreadyIn = false;
                    if (!onlyOne)
                    {
                        foreach (var checkedForm in fadf.checkedDict)
                        {
                            foreach (CARD_NOTE_ASSOCIATION cna in cn2.CardNoteAssociations)
                            {
                                if (cna.Target.Value.Equals(checkedForm.Value.Target.Value))
                                {
                                    alreadyIn = true;
                                    break;
                                }
                            }
                            if (!alreadyIn)
                            {
                                cn2.CardNoteAssociations.AddChild(checkedForm.Value);
                            }
                            else
                            {
                                alreadyIn = false;//сбрасывание для следующего сравнения
                            }
                        }
                    }
                    else
                    {
                        // The onlyOne path adds in the same way and also records the last checked
                        // association in outCna, even when it was already present.
                        foreach (var checkedForm in fadf.checkedDict)
                        {
                            foreach (CARD_NOTE_ASSOCIATION cna in cn2.CardNoteAssociations)
                            {
                                if (cna.Target.Value.Equals(checkedForm.Value.Target.Value))
                                {
                                    alreadyIn = true;
                                    break;
                                }
                            }
                            if (!alreadyIn)
                            {
                                cn2.CardNoteAssociations.AddChild(checkedForm.Value);
                            }
                            else
                            {
                                alreadyIn = false;//сбрасывание для следующего сравнения
                            }
                            //Зафиксировать исходный документ для которого загружены связи даже если эта связь уже имеется.
                            outCna = checkedForm.Value;
                        }
                    }

                    // Merges the clone's associations back into the caller's card note.
                    cn.MergeFrom(cn2);
                    MessageBox.Show("Возможные связанные документы были добавлены. Для редактирования связанных документов необходимо перейти во вкладку \"Связи\"");
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                // Any failure is reported, and false is returned.
                ExceptionHandler.Catch(new ClientInformationException("Произошла ошибка получения информации о связанных документах!",
                         "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, exc));
                return false;
            }
        }

        /// <summary>
        /// Receives background results keyed by type. For each key it records whether the load
        /// succeeded and which page it reached. Each returned association goes into the cache under
        /// its Target, so a later one with the same Target replaces an earlier one.
        /// </summary>
        public void OnAssociatedDocsReqResult(Dictionary<string, AssociatedDocsResult> result)
        {
            StringBuilder errorsString = new StringBuilder();
            foreach (KeyValuePair<string, AssociatedDocsResult> resultByHash in result)
            {
                if (string.IsNullOrEmpty(resultByHash.Value.Error))
                {
                    loadedTypes[resultByHash.Key] = new KeyValuePair<bool, int>(true, resultByHash.Value.Page);
                }
                else
                {
                    loadedTypes[resultByHash.Key] = new KeyValuePair<bool, int>(false, resultByHash.Value.Page);
                    errorsString.AppendLine(resultByHash.Value.Error);
                }
                foreach (CARD_NOTE_ASSOCIATION cna in resultByHash.Value.Cnas)
                {
                    Dictionary<string, CARD_NOTE_ASSOCIATION> files;
                    if (!loadedAssotiatedDocs.TryGetValue(resultByHash.Key, out files))
                    {
                        files = new Dictionary<string, CARD_NOTE_ASSOCIATION>(resultByHash.Value.Cnas.Count);
                        loadedAssotiatedDocs[resultByHash.Key] = files;
                    }
                    files[cna.Target.Value] = cna;
                    //К сожалению оно не показывается сразу, однако в случае 
                    //необходимости отправки только конкретного документа - будет
                    //отображаться только он.
                }
            }
            // With errors, the message lists them and the button caption stays unchanged.
            if (errorsString.Length > 0)
            {
                string errosString = string.Format("Возникшие ошибки при загрузке: {0}", errorsString);
                MessageBox.Show("Загрузка документов для связи завершена. " + errosString);
                return;
            }
            MessageBox.Show("Загрузка документов для связи завершена.");
            // The caption changes only when every key loaded without error.
            RequestAssotiatedDocsButton.Text = "Связать с этим документом";
        }

        private void PostLinkBox_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox sndr = sender as VCLibLinkBox;
            CARD_NOTE_SIGNATURE sipSignRolePath = sndr.Tag as CARD_NOTE_SIGNATURE;
            CriterionChildExists cce = new CriterionChildExists();
            cce.Path = new Path(POST.sicPostSignRoles);
            cce.EntityName = "AKUZ.POST_SIGN_ROLE";
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaEmdrDocTypeID),
                        new ConstOperand(sipSignRolePath.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value)));
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType),
                    new ConstOperand(sipSignRolePath.SignType.Value)));
            criteria.Add(new Criterion(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR),
                    new ConstOperand(sipSignRolePath.RoleCode.Value)));
            cce.Condition = criteria;
            sndr.HiddenFilter = cce;
            sndr.OnSelecting -= new EventHandler(PostLinkBox_OnSelecting);
        }

        /// <summary>
        /// Блокирование отмены отправки (если была нажата кнопка "Создать документ") в разрезе лексемы "Отправка в"
        /// Добавлено как временная мера до реализации ВЕДОМС 2.6
        /// </summary>
        private void WhereToSendDbcBitCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // After the first refresh, an item whose bit (2 to the power of its index) is set in
            // the document type's WhereToSend cannot be unchecked; e.g. a mask of 5 locks items 0
            // and 2. The document type must not be null by then.
            if (!FirstRefresh && (CardNote.EmdrDocType.WhereToSend.Value & (int)Math.Pow(2, e.Index)) != 0)
            {
                e.NewValue = CheckState.Checked;
            }
        }

        private void CloneCardNoteButton_Click(object sender, EventArgs e)
        {
            if (this.CardNote.ReplacedCardNote == null)
            {
                PathsCollection pathCol = new PathsCollection();
                pathCol.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                pathCol.Add(CARD_NOTE.sipAmbulanceCardRecord);
                pathCol.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                pathCol.Add(CARD_NOTE.sichDocumentType);
                pathCol.Add(CARD_NOTE.siaEmdrBaseObjectID);
                pathCol.Add(CARD_NOTE.siaEmdrBaseObjectName);
                pathCol.Add(CARD_NOTE.sipCardNoteRecipient);
                pathCol.Add(CARD_NOTE.siaDocumentKind);
                pathCol.Add(CARD_NOTE.siaPluggableAttributes);
                pathCol.Add(CARD_NOTE.siaEmdrBaseObjectVersion);
                pathCol.Add(CARD_NOTE.siaDescr);
                pathCol.Add(CARD_NOTE.sicCardNoteAssociations);
                pathCol.Add(new Path(CardNote.silCdaDocument));
                pathCol.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID));
                pathCol.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaDocumentVersion));
                pathCol.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.silCardNoteTemplate, FILE.siaFileDescription));

                this.CardNote.FetchAttributes = pathCol;
                this.CardNote.Fetch(false);

                CARD_NOTE clonedCardNote = this.CardNote.Clone() as CARD_NOTE;
                DateTime now = LocalConfiguration.GetDateTime();
                CARD_NOTE cloned = CARD_NOTE.GetInstance(true, this.CardNote.Apartment);

                cloned.AmbulanceCard = CardNote.AmbulanceCard;
                cloned.AmbulanceCardRecord = CardNote.AmbulanceCardRecord;
                cloned.AmbulanceEvent = CardNote.AmbulanceEvent;
                cloned.CdaDocument = CardNote.CdaDocument;
                cloned.EmdrTemplate = CardNote.EmdrTemplate;

                cloned.PostingDate.Value = cloned.RecordTime.Value = cloned.RecordDate.Value = now;
                if (LocalConfiguration.CurrentPost != null)
                {
                    cloned.Division = LocalConfiguration.CurrentPost.Division;
                    cloned.Post = LocalConfiguration.CurrentPost;
                }
                cloned.DocumentType.Value = CardNote.DocumentType.Value;
                cloned.EmdrBaseObjectID.Value = CardNote.EmdrBaseObjectID.Value;
                cloned.EmdrBaseObjectName.Value = CardNote.EmdrBaseObjectName.Value;
                cloned.EmdrDocType = CardNote.EmdrDocType;
                cloned.WhereToSend.Value = CardNote.WhereToSend.Value;
                cloned.VimisProfiles.Value = CardNote.VimisProfiles.Value;
                cloned.CardNoteRecipient = CardNote.CardNoteRecipient;

                cloned.OldCardNoteReplace = CARD_NOTE_REPLACE.GetInstance(true, cloned.Apartment);
                clonedCardNote.ReplacedCardNote = cloned.OldCardNoteReplace;
                cloned.Series.Value = CardNote.Series.Value;
                cloned.DocumentKind.Value = CardNote.DocumentKind.Value;
                cloned.DocumentNumber.Value = CardNote.DocumentNumber.Value;
                cloned.PluggableAttributes.Value = CardNote.PluggableAttributes.Value;
                if (!CardNote.EmdrBaseObjectVersion.IsNull)
                {
                    cloned.EmdrBaseObjectVersion.Value = CardNote.EmdrBaseObjectVersion.Value + 1;
                }
                CARD_NOTE_FILE cardFile = CARD_NOTE_FILE.GetInstance(true, cloned.Apartment);

                CDA_DOCUMENT doc = CardNote.CdaDocument;
                if (doc != null)
                {
                    EMDRClientModule.CreateDocumentFromTemplate(cloned,
                                cloned.EmdrTemplate,
                                        false);
                    cloned.Descr.Value = doc.Description.Description;
                }
                else
                {
                    AKUZ.Common.EmdrMethods.PrefillCardNoteSignatures(cloned, now, true);
                }
                cloned.Name.Value = CardNote.Name.Value;

                cloned.Descr.Value = CardNote.Descr.Value;
                foreach (CARD_NOTE_ASSOCIATION cna in CardNote.CardNoteAssociations)
                {
                    cloned.CardNoteAssociations.AddChild(cna.GetTheSame(cloned.Apartment));
                }
                

                cardFile.CardNote = cloned;
                if (cloned.EmdrTemplate != null)
                {
                    cardFile.Name.Value = cloned.EmdrTemplate.Name.Value;
                    cardFile.FileDescription.Value = cloned.EmdrTemplate.FileDescription.Value;
                }
                else
                {
                    cardFile.Name.Value = cloned.Name.Value;
                    cardFile.FileDescription.Value = cloned.Descr.Value;
                }

                cardFile.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                cloned.CardNoteFile = cardFile;

                foreach (int whereToSend in cloned.GetWhereToSend())
                {
                    EMDR_MESSAGE message = cloned.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                    message.MessageID.Value = Guid.NewGuid().ToString();
                    message.CreatedDate.Value = now;
                    message.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed;
                    message.WhereToSend.Value = whereToSend;
                    if (whereToSend == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                    {
                        message.VimisProfiles.Value = cloned.VimisProfiles.Value;
                    }
                    if (whereToSend == (int)EMDR_MESSAGE.AddressCodes.Remd)
                    {
                        foreach (EMDR_MESSAGE m in this.CardNote.EmdrMessages)
                        {
                            if (m.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Remd)
                            {
                                message.ReplaceableEmdrId.Value = m.EmdrID.Value;
                                message.ReplaceableDocVersion.Value = m.DocumentVersion.Value;
                            }
                        }
                    }
                }
                CARD_NOTE openedCardNote = cloned.Clone() as CARD_NOTE;
                openedCardNote = OpenFormProcess.Run(openedCardNote, true, "AsyncSendingContext", this) as CARD_NOTE;
                if (openedCardNote != null)
                {
                    cloned.MergeFrom(openedCardNote);
                    this.CardNote.MergeFrom(clonedCardNote);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                CARD_NOTE cloned = CardNote.ReplacedCardNote.CardNote.Clone() as CARD_NOTE;
                cloned = OpenFormProcess.Run(cloned, true, "AsyncSendingContext", this) as CARD_NOTE;
                if (cloned != null)
                {
                    this.CardNote.ReplacedCardNote.CardNote.MergeFrom(cloned);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        private void DegenerateDocumentButton_Click(object sender, EventArgs e)
        {
            // After confirmation, RecreateCardNote returns the card note or null; null fails the
            // type test, and nothing changes.
            if (MessageBox.Show("Переформировать документ?", "Информация", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                if (RecreateCardNote(CardNote, this) is CARD_NOTE)
                {
                    // Refreshes and confirms, then rebuilds the shared role dictionary for both
                    // forms and refreshes again, so the warnings use the new roles.
                    this.SetDirty();
                    this.RefreshData();
                    MessageBox.Show("Документ переформирован", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this._signRoleDict = cardNoteSignaturesForm1._signRoleDict = new Dictionary<string, SignRoleCardNoteSignatureValue>();
                    cardNoteSignaturesForm1.FillSignRoleDict();
                    this.RefreshData();
                }
            }
        }
        /// <summary>
        /// статическая функция вынесена для возможности ее использования 
        /// другими формами порожденных документов 
        /// </summary>
        public static object RecreateCardNote(CARD_NOTE cn, PELVETECDataForm owner)
        {
            // Loads what recreation needs, with extra paths for CDA documents. The CDA route
            // empties a clone of the CDA document, refills it through the template's conversion
            // lexem from the source record, lets the user edit it and merges it back; the other
            // route regenerates the file from the template. Returns cn on success, or null when
            // the source is not found or the edit is cancelled.
            PathsCollection pathCol = new PathsCollection();
            pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
            if (cn.CdaDocument != null)
            {
                pathCol.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                pathCol.Add(CARD_NOTE.sipAmbulanceCardRecord);
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaLexem));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.silCardNoteTemplate, FILE.siaFileDescription));
                pathCol.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName));//schematron

                pathCol.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));//schematron
            }
            cn.FetchAttributes = pathCol;
            cn.Fetch(false);
            if (cn.CdaDocument != null)
            {
                CARD_NOTE clonedCardNote = cn.Clone() as CARD_NOTE;
                // The clone drops its file, so a new one has to be produced.
                clonedCardNote.CardNoteFile = null;
                CDA_DOCUMENT cdaDocument = clonedCardNote.CdaDocument;

                // Fetches every attribute of the CDA document, addressed through its own DataName.
                PathsCollection emptyPaths = new PathsCollection();
                foreach (var attr in cdaDocument.Description.Attributes)
                {
                    emptyPaths.Add(new Path(new StepAs(cdaDocument.DataName), new StepString(attr.Name)));
                }
                cdaDocument.FetchAttributes = emptyPaths;
                cdaDocument.Fetch(false);

                // Fields that are kept when the document is a CDA_BIRTH_SERTIFICATE.
                List<string> fieldNamesForReset = new List<string>()
                {
                    "CdaSectionDocinfoBirthCert"
                };

                // Clears every field except the card note link, the primary key and the kept birth
                // certificate field: child lists are emptied, and other values are set to null.
                foreach (var field in cdaDocument.Fields)
                {
                    var fieldAttrDesc = field.Description;
                    if (fieldAttrDesc.Name != cdaDocument.CardNoteField.Description.Name
                        && !fieldAttrDesc.IsPrimaryKey)
                    {
                        if (fieldAttrDesc.Owner.Name != "AKUZ.CDA_BIRTH_SERTIFICATE"
                            || !fieldNamesForReset.Contains(fieldAttrDesc.Name))
                        {
                            if (fieldAttrDesc.IsChild)
                            {
                                ((ChildList)cdaDocument.GetAttribute(new StepString(fieldAttrDesc.Name))).RemoveAll();
                            }
                            else
                            {
                                field.IsNull = true;
                            }
                        }
                    }
                }
                BaseObject medicalDoc = null;
                cdaDocument.CardNote = clonedCardNote;

                //Обработка идентификаторов НСИ
                try
                {
                    // A reference book validation failure is rethrown with a wrapping message.
                    CDAEhrUtils.ValidateRefBooks(cdaDocument);
                }
                catch (Exception exc)
                {
                    throw new Exception("Ошибка при валидации справочников: ", exc);
                }
                CDADocumentClientModule.HolderInitialization(cdaDocument);

                // Without a conversion lexem, the emptied document goes straight to the form.
                if (!clonedCardNote.EmdrTemplate.Lexem.IsEmpty)
                {
                    Lexem evalLexem2 = null;
                    try
                    {
                        evalLexem2 = LexemProcessor.Parse(clonedCardNote.EmdrTemplate.Lexem.Value);
                    }
                    catch (Exception exc)
                    {
                        throw new Exception(string.Format("Ошибка парсинга лексемы превращения объектов для объекта {0}. Ошибка: {1}",
                            clonedCardNote.EmdrTemplate.ConvertionFromEntity.DataName, exc.Message));
                    }

                    try
                    {
                        // Fetches the attributes the lexem reads before it is evaluated.
                        PathsCollection newPaths = new PathsCollection();
                        newPaths.Add(LexemProcessor.GetRequiredAttributes(evalLexem2, null));
                        clonedCardNote.FetchAttributes = newPaths;
                        clonedCardNote.Fetch(false);
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Ошибка фетча необходимых атрибутов лексемы превращения объектов", exc);
                    }
                    //FK_MEDICAL_EXAMINATION_4_I_ (MedicalExamination)
                    if (clonedCardNote.AmbulanceCardRecord != null)
                    {
                        // With an ambulance card record, the lexem's source is a clone of that
                        // record, while the listed CDA types link to the record itself through
                        // their own property.
                        medicalDoc = clonedCardNote.AmbulanceCardRecord.Clone();
                        if (cdaDocument is CDA_CONSULTATION_DOCUMENT)
                        {
                            (cdaDocument as CDA_CONSULTATION_DOCUMENT).MedicalExamination = clonedCardNote.AmbulanceCardRecord as MEDICAL_EXAMINATION;
                        }
                        else if (cdaDocument is VIMIS_CDA_CONSULTATION_DOCUMENT)
                        {
                            (cdaDocument as VIMIS_CDA_CONSULTATION_DOCUMENT).MedicalExamination = clonedCardNote.AmbulanceCardRecord as MEDICAL_EXAMINATION;
                        }
                        else if (cdaDocument is CDA_TELECONSULTATION)
                        {
                            (cdaDocument as CDA_TELECONSULTATION).MedicalExamination = clonedCardNote.AmbulanceCardRecord as MEDICAL_EXAMINATION;
                        }
                        else if (cdaDocument is VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)
                        {
                            (cdaDocument as VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT).DiagnosticsResults = clonedCardNote.AmbulanceCardRecord as DIAGNOSTICS_RESULTS;
                        }
                        else if (cdaDocument is CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)
                        {
                            (cdaDocument as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT).DiagnosticsResults = clonedCardNote.AmbulanceCardRecord as DIAGNOSTICS_RESULTS;
                        }
                        else if(cdaDocument is CDA_REF_HOSP_REAHAB_EXAM_CONS)
                        {
                            (cdaDocument as CDA_REF_HOSP_REAHAB_EXAM_CONS).HospitalizationReferral = clonedCardNote.AmbulanceCardRecord as HOSPITALIZATION_REFERRAL;
                        }
                    }
                    else if (clonedCardNote.EmdrTemplate.ConvertionFromEntity.EntityID.Value == ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.AMBULANCE_CARD").Index)
                    {
                        // When the template converts from AMBULANCE_CARD, the ambulance card is
                        // the source.
                        medicalDoc = clonedCardNote.AmbulanceCard.Clone();
                    }
                    else
                    {
                        // Otherwise the source record is found by a per-type query that links back
                        // to this CDA document; when nothing matches, a message is shown and null
                        // is returned.
                        if (cdaDocument is CDA_DEATH_SERTIFICATE)
                        {
                            //FK_PRINT_DEATH_CERTIFICATE_FORM_1_I_ (PrintDeathCertificateForm)
                            Query deathCertificateQuery = new Query("AKUZ.PRINT_DEATH_CERTIFICATE_FORM");
                            // Finds the form whose CDA certificate children include this
                            // certificate's ID.
                            CriterionChildExists pickDeathCertificateCrt = new CriterionChildExists();
                            pickDeathCertificateCrt.EntityName = "AKUZ.CDA_DEATH_SERTIFICATE";
                            pickDeathCertificateCrt.Path = new Path(PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates);
                            pickDeathCertificateCrt.Condition = new Criterion(CDA_DEATH_SERTIFICATE.siaCdaDeathSertificateID, new ConstOperand((cdaDocument as CDA_DEATH_SERTIFICATE).CdaDeathSertificateID.Value));
                            deathCertificateQuery.Condition = pickDeathCertificateCrt;

                            QueryResult qresult = deathCertificateQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as PRINT_DEATH_CERTIFICATE_FORM;
                            CDA_DEATH_SERTIFICATE deathCert = cdaDocument as CDA_DEATH_SERTIFICATE;
                            deathCert.PrintDeathCertificateForm = medicalDoc as PRINT_DEATH_CERTIFICATE_FORM;
                            // Fills the organization, date, post and perinatal flag from local
                            // configuration.
                            deathCert.LpuMain = LocalConfiguration.LpuMain;
                            deathCert.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                            deathCert.Post = LocalConfiguration.CurrentPost;
                            deathCert.IsPerinatal.Value = false;
                        }
                        else if (cdaDocument is CDA_DEATH_CERTIFICATE_V5)
                        {
                            //FK_PRINT_DEATH_CERTIFICATE_FORM_1_I_ (PrintDeathCertificateForm)
                            Query deathCertificateQuery = new Query("AKUZ.PRINT_DEATH_CERTIFICATE_FORM");
                            CriterionChildExists pickDeathCertificateCrt = new CriterionChildExists();
                            pickDeathCertificateCrt.EntityName = "AKUZ.CDA_DEATH_CERTIFICATE_V5";
                            pickDeathCertificateCrt.Path = new Path(PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s);
                            pickDeathCertificateCrt.Condition = new Criterion(CDA_DEATH_CERTIFICATE_V5.siaCdaDeathCertificateV5ID, new ConstOperand((cdaDocument as CDA_DEATH_CERTIFICATE_V5).CdaDeathCertificateV5ID.Value));
                            deathCertificateQuery.Condition = pickDeathCertificateCrt;

                            QueryResult qresult = deathCertificateQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as PRINT_DEATH_CERTIFICATE_FORM;
                            CDA_DEATH_CERTIFICATE_V5 deathCert = cdaDocument as CDA_DEATH_CERTIFICATE_V5;
                            deathCert.PrintDeathCertificateForm = medicalDoc as PRINT_DEATH_CERTIFICATE_FORM;
                            deathCert.LpuMain = LocalConfiguration.LpuMain;
                            deathCert.CreateDate.Value = LocalConfiguration.GetDateTime().Date;
                            deathCert.Post = LocalConfiguration.CurrentPost;
                            deathCert.IsPerinatal.Value = false;
                        }
                        else if (cdaDocument is CDA_HOSPITAL_EPICRIS)
                        {
                            //FK_EMERGENCY_EVENT_21_I_ (EmergencyEvent)
                            Query medEventQuery = new Query("AKUZ.EMERGENCY_EVENT");
                            // Finds the emergency event linked to this epicrisis.
                            Criterion pickMedEventCrit = new Criterion(EMERGENCY_EVENT.silCdaHospitalEpicris, new BaseObjectOperand(cdaDocument));
                            medEventQuery.Condition = pickMedEventCrit;

                            QueryResult qresult = medEventQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as EMERGENCY_EVENT;
                            (cdaDocument as CDA_HOSPITAL_EPICRIS).EmergencyEvent = medicalDoc as EMERGENCY_EVENT;
                        }
                        else if (cdaDocument is VIMIS_HOSPITAL_EPICRISIS)
                        {
                            //FK_EMERGENCY_EVENT_6_I_ (EmergencyEvent)
                            Query medEventQuery = new Query("AKUZ.EMERGENCY_EVENT");
                            Criterion pickMedEventCrit = new Criterion(EMERGENCY_EVENT.silVimisHospitalEpicrisis, new BaseObjectOperand(cdaDocument));
                            medEventQuery.Condition = pickMedEventCrit;
                            QueryResult qresult = medEventQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as EMERGENCY_EVENT;
                            (cdaDocument as VIMIS_HOSPITAL_EPICRISIS).EmergencyEvent = medicalDoc as EMERGENCY_EVENT;
                        }
                        else if (cdaDocument is CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)
                        {
                            //FK_ONK_ANATOMICAL_EXAMINATION_PROTOCOL_3_I_
                            Query onkAnatomQuery = new Query("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");
                            Criterion pickMedEventCrit = new Criterion(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaProtocolPathologAnatomicExamin, new BaseObjectOperand(cdaDocument));
                            onkAnatomQuery.Condition = pickMedEventCrit;

                            QueryResult qresult = onkAnatomQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                            (cdaDocument as CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN).OnkAnatomicalExaminationProtocol = medicalDoc as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                        }
                        else if (cdaDocument is CDA_BIRTH_SERTIFICATE)
                        {
                            //FK_BIRTH_SERTIFICATE_BIRTH_CERTIFICATE_1_I_
                            Query birthCertificateQuery = new Query("AKUZ.BIRTH_CERTIFICATE");
                            // Finds the birth certificate that points to this CDA document.
                            Criterion pickBirthCertificateCrit = new Criterion(BIRTH_CERTIFICATE.sipCdaBirthSertificate, new BaseObjectOperand(cdaDocument));
                            birthCertificateQuery.Condition = pickBirthCertificateCrit;

                            QueryResult qresult = birthCertificateQuery.Run();
                            if (qresult.Count == 0)
                            {
                                MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                                return null;
                            }
                            medicalDoc = qresult[0].Clone() as BIRTH_CERTIFICATE;
                            CDA_BIRTH_SERTIFICATE cdaBirthSert = cdaDocument as CDA_BIRTH_SERTIFICATE;
                            cdaBirthSert.BirthCertificate = medicalDoc as BIRTH_CERTIFICATE;
                            cdaBirthSert.LpuMain = LocalConfiguration.LpuMain;
                            cdaBirthSert.Post = LocalConfiguration.CurrentPost;
                        }

                        // For CDA types not listed above no source is found; a message is shown,
                        // but the method does not return here.
                        if (medicalDoc == null)
                        {
                            MessageBox.Show("Не удалось найти объект, для пересоздания СЭМДа");
                        }
                        else
                        {
                            // Records the found source as the card note's base object.
                            clonedCardNote.EmdrBaseObjectID.Value = medicalDoc.PrimaryKeyAsString;
                            clonedCardNote.EmdrBaseObjectName.Value = medicalDoc.Description.Name;
                        }
                    }

                    try
                    {
                        // The lexem runs inside a scoped copy of the current description set, with
                        // "from" bound to the source and "to" bound to the CDA document.
                        using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                        {
                            Hashtable localVariables = new Hashtable();
                            new VariableLexem("from").PushValue(localVariables, medicalDoc);
                            new VariableLexem("to").PushValue(localVariables, cdaDocument);
                            evalLexem2.Evaluate(clonedCardNote, localVariables);
                        }
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Ошибка выполнения лексемы превращения объектов", exc);
                    }
                }
                // Linked again after evaluation, before the checks below read through it.
                cdaDocument.CardNote = clonedCardNote;


                // The lexem must have filled in the author's post and the ambulance card;
                // otherwise a NullReferenceException with a message is thrown.
                if (cdaDocument.CardNote.Post == null)
                {
                    throw new NullReferenceException("Автор документа в формате CDA должен быть предзаполнен в лексеме");
                }

                if (cdaDocument.CardNote.AmbulanceCard == null)
                {
                    throw new NullReferenceException("Амбулаторная карта документа в формате CDA должна быть предзаполнена в лексеме");
                }


                // Opens the CDA document modally; null means the user cancelled.
                cdaDocument = OpenFormProcess.Run(cdaDocument, true, null, owner) as CDA_DOCUMENT;
                if (cdaDocument != null)
                {
                    clonedCardNote.CdaDocument = cdaDocument;

                    // Only NotProcessed messages count as existing here, unlike in IsValid.
                    // Missing destinations get new messages stamped with DateTime.Now.
                    List<int> existingWT = new List<int>();
                    foreach (EMDR_MESSAGE message in clonedCardNote.EmdrMessages)
                    {
                        if (message.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed)
                        {
                            existingWT.Add(message.WhereToSend.Value);
                        }
                    }
                    DateTime now = DateTime.Now;
                    foreach (int ws in clonedCardNote.GetWhereToSend())
                    {
                        if (!existingWT.Contains(ws))
                        {
                            EMDR_MESSAGE message = clonedCardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                            message.MessageID.Value = Guid.NewGuid().ToString();
                            message.CreatedDate.Value = now;
                            message.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed;
                            message.WhereToSend.Value = ws;
                            if (ws == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                            {
                                message.VimisProfiles.Value = clonedCardNote.VimisProfiles.Value;
                            }
                        }

                    }
                    // Merges the clone into cn and returns it.
                    cn.MergeFrom(clonedCardNote);
                    return cn;
                }
                else
                {
                    MessageBox.Show("Переформирование документа отменено", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }

            // Non-CDA route: regenerates from the template with the base object, whose ID must be
            // a GUID, and opens the new file.
            EMDRClientModule.CreateDocumentFromTemplate(cn, cn.EmdrTemplate,
                false,
                cn.Apartment.GetInstance(
                cn.EmdrBaseObjectName.Value,
                new Guid(cn.EmdrBaseObjectID.Value)
                ));
            owner.GetComponent<FilesWatcherHolder>(FilesWatcherHolder.Key).OpenFile(cn.CardNoteFile, owner, true, false, false);
            return cn;
        }

        private void WhereToSendDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            // Same Remd and Iemk rule as on the first refresh, except that here it can also unlock
            // the trigger point again; the box is then refreshed.
            int whereToSendTmp = this.CardNote.WhereToSend.Value;
            whereToSendTmp = whereToSendTmp & ~(int)EMDR_MESSAGE.AddressCodes.Remd;
            whereToSendTmp = whereToSendTmp & ~(int)EMDR_MESSAGE.AddressCodes.Iemk;

            TriggerPointVCLibLinkBox.ForceReadOnly = whereToSendTmp == 0;
            this.TriggerPointVCLibLinkBox.RefreshData();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints this form's card note.
            PrintDocument(this.CardNote, this, this.GetSchemaComponent());
        }

        public static void PrintDocument(AKUZ.Entities.CARD_NOTE cn, IForm form, ISchemaComponent schemaComponent)
        {
            // Works on a clone, so the generation does not alter the caller's card note.
            cn = cn.Clone() as CARD_NOTE;
            //Печать - Как и Создание документа - Генерация шаблона
            CARD_NOTE_TEMPLATE emdrTemplate = cn.EmdrTemplate.CardNoteTemplate;

            // Loads the print template's processing settings before generating.
            PathsCollection templateAttributes = new PathsCollection();
            templateAttributes.Add(new Path(CARD_NOTE_TEMPLATE.sichReportProcessingWay));
            templateAttributes.Add(new Path(FILE.siaName));
            templateAttributes.Add(new Path(FILE.siaFileDescription));
            templateAttributes.Add(new Path(CARD_NOTE_TEMPLATE.sichOutputFormat));
            templateAttributes.Add(new Path(CARD_NOTE_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
            emdrTemplate.FetchAttributes = templateAttributes;
            emdrTemplate.Fetch(false);

            BaseObject evalSrc = null;
            // The template's source is the card note itself when it has a CDA document, else the
            // base object, else the ambulance card record; without any of these an error is shown.
            if (cn.CdaDocument != null)
            {
                evalSrc = cn;
            }
            else if (!cn.EmdrBaseObjectID.IsEmpty
                && !cn.EmdrBaseObjectName.IsEmpty)
            {
                evalSrc = cn.Apartment.GetInstance(
                cn.EmdrBaseObjectName.Value,
                new Guid(cn.EmdrBaseObjectID.Value));
            }
            else if (cn.AmbulanceCardRecord != null)
            {
                evalSrc = cn.AmbulanceCardRecord;
            }
            else
            {
                MessageBox.Show("Ошибка перегенерации документа: отсутствуют сведения об исходном объекте");
                return;
            }

            // A null result produces nothing. Otherwise the bytes go into a new CARD_NOTE_FILE
            // with no apartment, which is only opened and never attached.
            byte[] resultDocument = EMDRClientModule.CreateDocumentFromTemplate(cn, cn.EmdrTemplate.CardNoteTemplate, false, evalSrc);
            if (resultDocument != null)
            {
                CARD_NOTE_FILE cardFile = CARD_NOTE_FILE.GetInstance(true, null);
                cardFile.Name.Value = cn.EmdrTemplate.CardNoteTemplate.Name.Value;
                cardFile.FileDescription.Value = cn.EmdrTemplate.CardNoteTemplate.FileDescription.Value;

                cardFile.SetContent(resultDocument);
                cardFile.CreateDateTime.Value = LocalConfiguration.GetDateTime();

                schemaComponent.CI.
                    Provider.
                    GetComponentInfo(FilesWatcherHolder.Key).
                    Get<FilesWatcherHolder>().OpenFile(cardFile, form, true, false, true);
            }  
        }

        private void RequestAssotiatedDocs_Click(object sender, EventArgs e)
        {
            // Only when associations were added: refresh the list, mark the form dirty and
            // recompute the hint.
            CARD_NOTE_ASSOCIATION outCna;
            if (RequestDocsForAssotiate(this.GetSchemaComponent(), this.CardNote, this.CardNote.PrimaryKeyAsString, loadedAssotiatedDocs, loadedTypes, out outCna))
            {
                this.CardNoteAssociationsDbcListView2.RefreshData();
                this.SetDirty();
                SetAssotiatedDocsWarning(CardNote, AssotiatedDocsWarnings, DocKindDbcLinkBox);
            }
        }

        private void NNSDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // Loads and opens the CDA document of the first selected card note, then marks the
            // form dirty.
            CARD_NOTE clone = (CARD_NOTE)this.NNSDbcListView2.SelectedItems[0].Tag;
            clone.FetchAttributes = new PathsCollection { clone.silCdaDocument };
            clone.Fetch(false);
            EMDRClientModule.CallOpenCardNoteProcess(this, clone.CdaDocument);

            this.SetDirty();
        }

        private void NNSDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //создаем документ
            CARD_NOTE cn = EMDRClientModule.CallCreateCardNoteAsyncProcess
                (this.CardNote,
                ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_DOCUMENT_NEONATAL_SCREENING").Index,
                this,
                new List<int>()
                {
                    this.CardNote.DataIndex
                }
                ) as CARD_NOTE;
            // The card note is created for the CDA_DOCUMENT_NEONATAL_SCREENING description with
            // this record's DataIndex; when one is returned, it is added to this record's card
            // notes and the form refreshes.
            if (cn != null)
            {
                ((AMBULANCE_CARD_RECORD)this.CardNote).CardNotes.AddChild(cn);
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void VimisProfilesDbcBitCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //Отмена возможности снятия флажка профилей, заданных типом документа.
            if (!FirstRefresh && (CardNote.EmdrDocType.VimisProfiles.Value & (int)Math.Pow(2, e.Index)) != 0)
            {
                // Same locking rule as for WhereToSend, here checked against the document type's
                // VimisProfiles mask.
                e.NewValue = CheckState.Checked;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when disposing, then lets the base class finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The page order matters: the code relies on the registration page at
        /// position 4 and on the removable page at position 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new DbcTextBox();
            this.PostPELVETECLinkBox = new VCLibLinkBox();
            this.specialButton7 = new GlassButton();
            this.CodeRoleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoleTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.AuthorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameFNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrganizationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INNDataGridViewtextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OGRNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeriesDbcTextBox = new DbcTextBox();
            this.CardNoteTabControl = new System.Windows.Forms.TabControl();
            this.CardNoteTabPage = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.VimisProfilesDbcBitCheckedListBox = new DbcBitCheckedListBox();
            this.cardNoteSignaturesForm1 = new CardNoteSignaturesForm();
            this.RequestAssotiatedDocsButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.PostingDateVcLibDateBox = new VCLibDateBox();
            this.DocumentNumberTextBox = new DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WhereToSendDbcBitCheckedListBox = new DbcBitCheckedListBox();
            this.TriggerPointVCLibLinkBox = new VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.IsDelayedDbcCheckBox = new DbcCheckBox();
            this.ReadyToBeSentCheckBox = new DbcCheckBox();
            this.DegenerateDocumentButton = new System.Windows.Forms.Button();
            this.SaveToFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DocKindDbcLinkBox = new VCLibLinkBox();
            this.DocKindLabel = new System.Windows.Forms.Label();
            this.DocRecipientLabel = new System.Windows.Forms.Label();
            this.DocRecipientDbcLinkBox = new VCLibLinkBox();
            this.CreateButton = new System.Windows.Forms.Button();
            this.DocAssociationTabPage = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.TargetCardNoteAssociationsDbcListView2 = new DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.CardNoteAssociationsDbcListView2 = new DbcListView2();
            this.PluggableTabPage = new System.Windows.Forms.TabPage();
            this.PlugAttrsDbcTextBox = new DbcTextBox();
            this.ServicesTabPage = new System.Windows.Forms.TabPage();
            this.MedServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.MedServiceVcLibListView = new VCLibListView();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CreateDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EmdrMessagesTabPage = new System.Windows.Forms.TabPage();
            this.RegistrationResultListForm = new StandardListForm();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.NNSDbcListView2 = new DbcListView2();
            this.DegenerateDocButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CardNoteTabControl.SuspendLayout();
            this.CardNoteTabPage.SuspendLayout();
            this.DocAssociationTabPage.SuspendLayout();
            this.PluggableTabPage.SuspendLayout();
            this.ServicesTabPage.SuspendLayout();
            this.MedServicesGroupBox.SuspendLayout();
            this.EmdrMessagesTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(6, 11);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(80, 13);
            this.DocumentNumberLabel.TabIndex = 0;
            this.DocumentNumberLabel.Text = "Номер/Серия:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 37);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Text = "Наименование:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 89);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 13;
            this.PostLabel.Text = "Должность:";
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(6, 63);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(82, 13);
            this.PostingDateLabel.TabIndex = 15;
            this.PostingDateLabel.Text = "Дата события:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(113, 34);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // PostPELVETECLinkBox
            // 
            this.PostPELVETECLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostPELVETECLinkBox.EnteredText = "";
            this.PostPELVETECLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostPELVETECLinkBox.Location = new System.Drawing.Point(113, 86);
            this.PostPELVETECLinkBox.Name = "PostPELVETECLinkBox";
            this.PostPELVETECLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostPELVETECLinkBox.TabIndex = 5;
            // 
            // specialButton7
            // 
            this.specialButton7.BackColor = System.Drawing.Color.Transparent;
            this.specialButton7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specialButton7.ForeColor = System.Drawing.Color.Black;
            this.specialButton7.GlowColor = System.Drawing.Color.Teal;
            this.specialButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.specialButton7.Location = new System.Drawing.Point(113, 7);
            this.specialButton7.Name = "specialButton7";
            this.specialButton7.Size = new System.Drawing.Size(34, 21);
            this.specialButton7.TabIndex = 0;
            this.specialButton7.Text = "+";
            this.specialButton7.Click += new System.EventHandler(this.specialButton7_Click);
            // 
            // CodeRoleDataGridViewTextBoxColumn
            // 
            this.CodeRoleDataGridViewTextBoxColumn.Name = "CodeRoleDataGridViewTextBoxColumn";
            // 
            // RoleTextBoxColumn
            // 
            this.RoleTextBoxColumn.Name = "RoleTextBoxColumn";
            // 
            // StateLinkColumn
            // 
            this.StateLinkColumn.Name = "StateLinkColumn";
            // 
            // AuthorDataGridViewTextBoxColumn
            // 
            this.AuthorDataGridViewTextBoxColumn.Name = "AuthorDataGridViewTextBoxColumn";
            // 
            // LastNameDataGridViewTextBoxColumn
            // 
            this.LastNameDataGridViewTextBoxColumn.Name = "LastNameDataGridViewTextBoxColumn";
            // 
            // NameFNameDataGridViewTextBoxColumn
            // 
            this.NameFNameDataGridViewTextBoxColumn.Name = "NameFNameDataGridViewTextBoxColumn";
            // 
            // OrganizationDataGridViewTextBoxColumn
            // 
            this.OrganizationDataGridViewTextBoxColumn.Name = "OrganizationDataGridViewTextBoxColumn";
            // 
            // PostDataGridViewTextBoxColumn
            // 
            this.PostDataGridViewTextBoxColumn.Name = "PostDataGridViewTextBoxColumn";
            // 
            // INNDataGridViewtextBoxColumn
            // 
            this.INNDataGridViewtextBoxColumn.Name = "INNDataGridViewtextBoxColumn";
            // 
            // OGRNDataGridViewTextBoxColumn
            // 
            this.OGRNDataGridViewTextBoxColumn.Name = "OGRNDataGridViewTextBoxColumn";
            // 
            // SignTimeDataGridViewTextBoxColumn
            // 
            this.SignTimeDataGridViewTextBoxColumn.Name = "SignTimeDataGridViewTextBoxColumn";
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(243, 8);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(94, 20);
            this.SeriesDbcTextBox.TabIndex = 2;
            // 
            // CardNoteTabControl
            // 
            this.CardNoteTabControl.Controls.Add(this.CardNoteTabPage);
            this.CardNoteTabControl.Controls.Add(this.DocAssociationTabPage);
            this.CardNoteTabControl.Controls.Add(this.PluggableTabPage);
            this.CardNoteTabControl.Controls.Add(this.ServicesTabPage);
            this.CardNoteTabControl.Controls.Add(this.EmdrMessagesTabPage);
            this.CardNoteTabControl.Controls.Add(this.tabPage1);
            this.CardNoteTabControl.Location = new System.Drawing.Point(3, 3);
            this.CardNoteTabControl.Name = "CardNoteTabControl";
            this.CardNoteTabControl.SelectedIndex = 0;
            this.CardNoteTabControl.Size = new System.Drawing.Size(698, 433);
            this.CardNoteTabControl.TabIndex = 0;
            this.CardNoteTabControl.SelectedIndexChanged += new System.EventHandler(this.CardNoteTabControl_SelectedIndexChanged);
            // 
            // CardNoteTabPage
            // 
            this.CardNoteTabPage.Controls.Add(this.label5);
            this.CardNoteTabPage.Controls.Add(this.VimisProfilesDbcBitCheckedListBox);
            this.CardNoteTabPage.Controls.Add(this.cardNoteSignaturesForm1);
            this.CardNoteTabPage.Controls.Add(this.RequestAssotiatedDocsButton);
            this.CardNoteTabPage.Controls.Add(this.PrintButton);
            this.CardNoteTabPage.Controls.Add(this.PostingDateVcLibDateBox);
            this.CardNoteTabPage.Controls.Add(this.DocumentNumberTextBox);
            this.CardNoteTabPage.Controls.Add(this.label2);
            this.CardNoteTabPage.Controls.Add(this.WhereToSendDbcBitCheckedListBox);
            this.CardNoteTabPage.Controls.Add(this.TriggerPointVCLibLinkBox);
            this.CardNoteTabPage.Controls.Add(this.label3);
            this.CardNoteTabPage.Controls.Add(this.IsDelayedDbcCheckBox);
            this.CardNoteTabPage.Controls.Add(this.ReadyToBeSentCheckBox);
            this.CardNoteTabPage.Controls.Add(this.DegenerateDocumentButton);
            this.CardNoteTabPage.Controls.Add(this.SaveToFileLinkLabel);
            this.CardNoteTabPage.Controls.Add(this.DocKindDbcLinkBox);
            this.CardNoteTabPage.Controls.Add(this.DocKindLabel);
            this.CardNoteTabPage.Controls.Add(this.DocRecipientLabel);
            this.CardNoteTabPage.Controls.Add(this.DocRecipientDbcLinkBox);
            this.CardNoteTabPage.Controls.Add(this.DocumentNumberLabel);
            this.CardNoteTabPage.Controls.Add(this.SeriesDbcTextBox);
            this.CardNoteTabPage.Controls.Add(this.PostingDateLabel);
            this.CardNoteTabPage.Controls.Add(this.PostPELVETECLinkBox);
            this.CardNoteTabPage.Controls.Add(this.PostLabel);
            this.CardNoteTabPage.Controls.Add(this.specialButton7);
            this.CardNoteTabPage.Controls.Add(this.NameDbcTextBox);
            this.CardNoteTabPage.Controls.Add(this.NameLabel);
            this.CardNoteTabPage.Controls.Add(this.CreateButton);
            this.CardNoteTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardNoteTabPage.Name = "CardNoteTabPage";
            this.CardNoteTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardNoteTabPage.Size = new System.Drawing.Size(690, 407);
            this.CardNoteTabPage.TabIndex = 0;
            this.CardNoteTabPage.Text = "Документ";
            this.CardNoteTabPage.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Профили ВИМИС";
            // 
            // VimisProfilesDbcBitCheckedListBox
            // 
            this.VimisProfilesDbcBitCheckedListBox.CheckOnClick = true;
            this.VimisProfilesDbcBitCheckedListBox.ColumnWidth = 100;
            this.VimisProfilesDbcBitCheckedListBox.Enabled = false;
            this.VimisProfilesDbcBitCheckedListBox.ForceReadOnly = true;
            this.VimisProfilesDbcBitCheckedListBox.FormattingEnabled = true;
            this.VimisProfilesDbcBitCheckedListBox.ItemsList = null;
            this.VimisProfilesDbcBitCheckedListBox.Location = new System.Drawing.Point(459, 81);
            this.VimisProfilesDbcBitCheckedListBox.MultiColumn = true;
            this.VimisProfilesDbcBitCheckedListBox.Name = "VimisProfilesDbcBitCheckedListBox";
            this.VimisProfilesDbcBitCheckedListBox.Size = new System.Drawing.Size(225, 49);
            this.VimisProfilesDbcBitCheckedListBox.TabIndex = 47;
            this.VimisProfilesDbcBitCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.VimisProfilesDbcBitCheckedListBox_ItemCheck);
            // 
            // cardNoteSignaturesForm1
            // 
            this.cardNoteSignaturesForm1.DisplayAttributes = null;
            this.cardNoteSignaturesForm1.DisplayFormat = null;
            this.cardNoteSignaturesForm1.InModalState = false;
            this.cardNoteSignaturesForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.cardNoteSignaturesForm1.Location = new System.Drawing.Point(-4, 203);
            this.cardNoteSignaturesForm1.Name = "cardNoteSignaturesForm1";
            this.cardNoteSignaturesForm1.ShowErrorsForm = true;
            this.cardNoteSignaturesForm1.Size = new System.Drawing.Size(688, 211);
            this.cardNoteSignaturesForm1.TabIndex = 46;
            // 
            // RequestAssotiatedDocsButton
            // 
            this.RequestAssotiatedDocsButton.Enabled = false;
            this.RequestAssotiatedDocsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RequestAssotiatedDocsButton.Location = new System.Drawing.Point(495, 174);
            this.RequestAssotiatedDocsButton.Name = "RequestAssotiatedDocsButton";
            this.RequestAssotiatedDocsButton.Size = new System.Drawing.Size(189, 23);
            this.RequestAssotiatedDocsButton.TabIndex = 45;
            this.RequestAssotiatedDocsButton.Text = "Загрузить документы для связи";
            this.RequestAssotiatedDocsButton.UseVisualStyleBackColor = true;
            this.RequestAssotiatedDocsButton.Click += new System.EventHandler(this.RequestAssotiatedDocs_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(113, 167);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(224, 23);
            this.PrintButton.TabIndex = 44;
            this.PrintButton.Text = "Печать документа";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // PostingDateVcLibDateBox
            // 
            this.PostingDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostingDateVcLibDateBox.ForceReadOnly = true;
            this.PostingDateVcLibDateBox.Location = new System.Drawing.Point(113, 60);
            this.PostingDateVcLibDateBox.Name = "PostingDateVcLibDateBox";
            this.PostingDateVcLibDateBox.Size = new System.Drawing.Size(224, 20);
            this.PostingDateVcLibDateBox.TabIndex = 43;
            // 
            // DocumentNumberTextBox
            // 
            this.DocumentNumberTextBox.Location = new System.Drawing.Point(153, 8);
            this.DocumentNumberTextBox.Name = "DocumentNumberTextBox";
            this.DocumentNumberTextBox.Size = new System.Drawing.Size(84, 20);
            this.DocumentNumberTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(343, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Отправка в";
            // 
            // WhereToSendDbcBitCheckedListBox
            // 
            this.WhereToSendDbcBitCheckedListBox.CheckOnClick = true;
            this.WhereToSendDbcBitCheckedListBox.ColumnWidth = 135;
            this.WhereToSendDbcBitCheckedListBox.Enabled = false;
            this.WhereToSendDbcBitCheckedListBox.ForceReadOnly = true;
            this.WhereToSendDbcBitCheckedListBox.FormattingEnabled = true;
            this.WhereToSendDbcBitCheckedListBox.ItemsList = null;
            this.WhereToSendDbcBitCheckedListBox.Location = new System.Drawing.Point(346, 81);
            this.WhereToSendDbcBitCheckedListBox.MultiColumn = true;
            this.WhereToSendDbcBitCheckedListBox.Name = "WhereToSendDbcBitCheckedListBox";
            this.WhereToSendDbcBitCheckedListBox.Size = new System.Drawing.Size(107, 49);
            this.WhereToSendDbcBitCheckedListBox.TabIndex = 9;
            this.WhereToSendDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.WhereToSendDbcBitCheckedListBox_OnEdited);
            this.WhereToSendDbcBitCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.WhereToSendDbcBitCheckedListBox_ItemCheck);
            // 
            // TriggerPointVCLibLinkBox
            // 
            this.TriggerPointVCLibLinkBox.FetchAttributes = null;
            this.TriggerPointVCLibLinkBox.HiddenFilter = null;
            this.TriggerPointVCLibLinkBox.Location = new System.Drawing.Point(459, 33);
            this.TriggerPointVCLibLinkBox.Name = "TriggerPointDbcFullTextSearchComboBox";
            this.TriggerPointVCLibLinkBox.Size = new System.Drawing.Size(225, 21);
            this.TriggerPointVCLibLinkBox.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Условие выявления:";
            // 
            // IsDelayedDbcCheckBox
            // 
            this.IsDelayedDbcCheckBox.AutoSize = true;
            this.IsDelayedDbcCheckBox.Location = new System.Drawing.Point(346, 161);
            this.IsDelayedDbcCheckBox.Name = "IsDelayedDbcCheckBox";
            this.IsDelayedDbcCheckBox.Size = new System.Drawing.Size(125, 17);
            this.IsDelayedDbcCheckBox.TabIndex = 12;
            this.IsDelayedDbcCheckBox.Text = "Отложить отправку";
            this.IsDelayedDbcCheckBox.UseVisualStyleBackColor = true;
            this.IsDelayedDbcCheckBox.Visible = false;
            // 
            // ReadyToBeSentCheckBox
            // 
            this.ReadyToBeSentCheckBox.AutoSize = true;
            this.ReadyToBeSentCheckBox.Enabled = false;
            this.ReadyToBeSentCheckBox.ForceReadOnly = true;
            this.ReadyToBeSentCheckBox.Location = new System.Drawing.Point(346, 138);
            this.ReadyToBeSentCheckBox.Name = "ReadyToBeSentCheckBox";
            this.ReadyToBeSentCheckBox.Size = new System.Drawing.Size(114, 17);
            this.ReadyToBeSentCheckBox.TabIndex = 11;
            this.ReadyToBeSentCheckBox.Text = "Готов к отправке";
            this.ReadyToBeSentCheckBox.UseVisualStyleBackColor = true;
            this.ReadyToBeSentCheckBox.Visible = false;
            // 
            // DegenerateDocumentButton
            // 
            this.DegenerateDocumentButton.Enabled = false;
            this.DegenerateDocumentButton.Image = Resources.Degenerate_Document;
            this.DegenerateDocumentButton.Location = new System.Drawing.Point(307, 138);
            this.DegenerateDocumentButton.Name = "DegenerateDocumentButton";
            this.DegenerateDocumentButton.Size = new System.Drawing.Size(30, 23);
            this.DegenerateDocumentButton.TabIndex = 26;
            this.DegenerateDocumentButton.UseVisualStyleBackColor = true;
            this.DegenerateDocumentButton.Visible = false;
            this.DegenerateDocumentButton.Click += new System.EventHandler(this.DegenerateDocumentButton_Click);
            // 
            // SaveToFileLinkLabel
            // 
            this.SaveToFileLinkLabel.AutoSize = true;
            this.SaveToFileLinkLabel.Location = new System.Drawing.Point(6, 143);
            this.SaveToFileLinkLabel.Name = "SaveToFileLinkLabel";
            this.SaveToFileLinkLabel.Size = new System.Drawing.Size(98, 13);
            this.SaveToFileLinkLabel.TabIndex = 25;
            this.SaveToFileLinkLabel.TabStop = true;
            this.SaveToFileLinkLabel.Text = "Сохранить в файл";
            this.SaveToFileLinkLabel.Visible = false;
            this.SaveToFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SaveToFileLinkLabel_LinkClicked);
            // 
            // DocKindDbcLinkBox
            // 
            this.DocKindDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocKindDbcLinkBox.EnteredText = "";
            this.DocKindDbcLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocKindDbcLinkBox.ForceReadOnly = true;
            this.DocKindDbcLinkBox.Location = new System.Drawing.Point(113, 112);
            this.DocKindDbcLinkBox.Name = "DocKindDbcLinkBox";
            this.DocKindDbcLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DocKindDbcLinkBox.TabIndex = 6;
            // 
            // DocKindLabel
            // 
            this.DocKindLabel.AutoSize = true;
            this.DocKindLabel.Location = new System.Drawing.Point(6, 115);
            this.DocKindLabel.Name = "DocKindLabel";
            this.DocKindLabel.Size = new System.Drawing.Size(86, 13);
            this.DocKindLabel.TabIndex = 19;
            this.DocKindLabel.Text = "Тип документа:";
            // 
            // DocRecipientLabel
            // 
            this.DocRecipientLabel.AutoSize = true;
            this.DocRecipientLabel.Location = new System.Drawing.Point(384, 10);
            this.DocRecipientLabel.Name = "DocRecipientLabel";
            this.DocRecipientLabel.Size = new System.Drawing.Size(69, 13);
            this.DocRecipientLabel.TabIndex = 17;
            this.DocRecipientLabel.Text = "Получатель:";
            // 
            // DocRecipientDbcLinkBox
            // 
            this.DocRecipientDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocRecipientDbcLinkBox.EnteredText = "";
            this.DocRecipientDbcLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocRecipientDbcLinkBox.Location = new System.Drawing.Point(459, 7);
            this.DocRecipientDbcLinkBox.Name = "DocRecipientDbcLinkBox";
            this.DocRecipientDbcLinkBox.Size = new System.Drawing.Size(225, 20);
            this.DocRecipientDbcLinkBox.TabIndex = 7;
            // 
            // CreateButton
            // 
            this.CreateButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CreateButton.Location = new System.Drawing.Point(113, 138);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(224, 23);
            this.CreateButton.TabIndex = 10;
            this.CreateButton.Text = "Создать документ";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // DocAssociationTabPage
            // 
            this.DocAssociationTabPage.Controls.Add(this.label4);
            this.DocAssociationTabPage.Controls.Add(this.TargetCardNoteAssociationsDbcListView2);
            this.DocAssociationTabPage.Controls.Add(this.label1);
            this.DocAssociationTabPage.Controls.Add(this.CardNoteAssociationsDbcListView2);
            this.DocAssociationTabPage.Location = new System.Drawing.Point(4, 22);
            this.DocAssociationTabPage.Name = "DocAssociationTabPage";
            this.DocAssociationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DocAssociationTabPage.Size = new System.Drawing.Size(690, 407);
            this.DocAssociationTabPage.TabIndex = 1;
            this.DocAssociationTabPage.Text = "Связи";
            this.DocAssociationTabPage.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Документы, с которыми связан данный";
            // 
            // TargetCardNoteAssociationsDbcListView2
            // 
            this.TargetCardNoteAssociationsDbcListView2.CanAddObjects = false;
            this.TargetCardNoteAssociationsDbcListView2.CanOpenObjects = true;
            this.TargetCardNoteAssociationsDbcListView2.ForceReadOnly = false;
            this.TargetCardNoteAssociationsDbcListView2.FullRowSelect = true;
            this.TargetCardNoteAssociationsDbcListView2.GridLines = true;
            this.TargetCardNoteAssociationsDbcListView2.HideSelection = false;
            this.TargetCardNoteAssociationsDbcListView2.Location = new System.Drawing.Point(6, 228);
            this.TargetCardNoteAssociationsDbcListView2.Name = "TargetCardNoteAssociationsDbcListView2";
            this.TargetCardNoteAssociationsDbcListView2.OwnerDraw = true;
            this.TargetCardNoteAssociationsDbcListView2.SelectedObject = null;
            this.TargetCardNoteAssociationsDbcListView2.ShowItemToolTips = true;
            this.TargetCardNoteAssociationsDbcListView2.Size = new System.Drawing.Size(684, 173);
            this.TargetCardNoteAssociationsDbcListView2.StyleType = null;
            this.TargetCardNoteAssociationsDbcListView2.TabIndex = 9;
            this.TargetCardNoteAssociationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.TargetCardNoteAssociationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Документы, связанные с данным";
            // 
            // CardNoteAssociationsDbcListView2
            // 
            this.CardNoteAssociationsDbcListView2.CanAddObjects = false;
            this.CardNoteAssociationsDbcListView2.CanOpenObjects = true;
            this.CardNoteAssociationsDbcListView2.ForceReadOnly = false;
            this.CardNoteAssociationsDbcListView2.FullRowSelect = true;
            this.CardNoteAssociationsDbcListView2.GridLines = true;
            this.CardNoteAssociationsDbcListView2.HideSelection = false;
            this.CardNoteAssociationsDbcListView2.Location = new System.Drawing.Point(3, 28);
            this.CardNoteAssociationsDbcListView2.Name = "CardNoteAssociationsDbcListView2";
            this.CardNoteAssociationsDbcListView2.OwnerDraw = true;
            this.CardNoteAssociationsDbcListView2.SelectedObject = null;
            this.CardNoteAssociationsDbcListView2.ShowItemToolTips = true;
            this.CardNoteAssociationsDbcListView2.Size = new System.Drawing.Size(681, 173);
            this.CardNoteAssociationsDbcListView2.StyleType = null;
            this.CardNoteAssociationsDbcListView2.TabIndex = 0;
            this.CardNoteAssociationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNoteAssociationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // PluggableTabPage
            // 
            this.PluggableTabPage.Controls.Add(this.PlugAttrsDbcTextBox);
            this.PluggableTabPage.Location = new System.Drawing.Point(4, 22);
            this.PluggableTabPage.Name = "PluggableTabPage";
            this.PluggableTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PluggableTabPage.Size = new System.Drawing.Size(690, 407);
            this.PluggableTabPage.TabIndex = 2;
            this.PluggableTabPage.Text = "Доп. атрибуты";
            this.PluggableTabPage.UseVisualStyleBackColor = true;
            // 
            // PlugAttrsDbcTextBox
            // 
            this.PlugAttrsDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlugAttrsDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.PlugAttrsDbcTextBox.Multiline = true;
            this.PlugAttrsDbcTextBox.Name = "PlugAttrsDbcTextBox";
            this.PlugAttrsDbcTextBox.Size = new System.Drawing.Size(684, 401);
            this.PlugAttrsDbcTextBox.TabIndex = 0;
            // 
            // ServicesTabPage
            // 
            this.ServicesTabPage.Controls.Add(this.MedServicesGroupBox);
            this.ServicesTabPage.Location = new System.Drawing.Point(4, 22);
            this.ServicesTabPage.Name = "ServicesTabPage";
            this.ServicesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ServicesTabPage.Size = new System.Drawing.Size(690, 407);
            this.ServicesTabPage.TabIndex = 3;
            this.ServicesTabPage.Text = "Оказанные услуги";
            this.ServicesTabPage.UseVisualStyleBackColor = true;
            // 
            // MedServicesGroupBox
            // 
            this.MedServicesGroupBox.Controls.Add(this.MedServiceVcLibListView);
            this.MedServicesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedServicesGroupBox.Location = new System.Drawing.Point(3, 3);
            this.MedServicesGroupBox.Name = "MedServicesGroupBox";
            this.MedServicesGroupBox.Size = new System.Drawing.Size(684, 401);
            this.MedServicesGroupBox.TabIndex = 10;
            this.MedServicesGroupBox.TabStop = false;
            this.MedServicesGroupBox.Text = "Медицинские услуги документа";
            // 
            // MedServiceVcLibListView
            // 
            this.MedServiceVcLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.MedServiceVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader,
            this.CreateDateColumnHeader});
            this.MedServiceVcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedServiceVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MedServiceVcLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MedServiceVcLibListView.FullRowSelect = true;
            this.MedServiceVcLibListView.GridLines = true;
            this.MedServiceVcLibListView.HeaderImages = null;
            this.MedServiceVcLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MedServiceVcLibListView.HideSelection = false;
            this.MedServiceVcLibListView.Location = new System.Drawing.Point(3, 16);
            this.MedServiceVcLibListView.MultiSelect = false;
            this.MedServiceVcLibListView.Name = "MedServiceVcLibListView";
            this.MedServiceVcLibListView.OwnerDraw = true;
            this.MedServiceVcLibListView.SelectedObject = null;
            this.MedServiceVcLibListView.ShowItemToolTips = true;
            this.MedServiceVcLibListView.Size = new System.Drawing.Size(678, 382);
            this.MedServiceVcLibListView.StyleType = null;
            this.MedServiceVcLibListView.TabIndex = 5;
            this.MedServiceVcLibListView.UseCompatibleStateImageBehavior = false;
            this.MedServiceVcLibListView.View = System.Windows.Forms.View.Details;
            this.MedServiceVcLibListView.ViewFilter = null;
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Text = "Код услуги";
            this.CodeColumnHeader.Width = 129;
            // 
            // CreateDateColumnHeader
            // 
            this.CreateDateColumnHeader.Text = "Дата создания";
            this.CreateDateColumnHeader.Width = 260;
            // 
            // EmdrMessagesTabPage
            // 
            this.EmdrMessagesTabPage.Controls.Add(this.RegistrationResultListForm);
            this.EmdrMessagesTabPage.Location = new System.Drawing.Point(4, 22);
            this.EmdrMessagesTabPage.Name = "EmdrMessagesTabPage";
            this.EmdrMessagesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EmdrMessagesTabPage.Size = new System.Drawing.Size(690, 407);
            this.EmdrMessagesTabPage.TabIndex = 4;
            this.EmdrMessagesTabPage.Text = "Результаты регистрации";
            this.EmdrMessagesTabPage.UseVisualStyleBackColor = true;
            // 
            // RegistrationResultListForm
            // 
            this.RegistrationResultListForm.AutoRefreshAllowed = false;
            this.RegistrationResultListForm.AutoScroll = true;
            this.RegistrationResultListForm.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.RegistrationResultListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegistrationResultListForm.Filterable = false;
            this.RegistrationResultListForm.ForceReadOnly = false;
            this.RegistrationResultListForm.HideSelection = false;
            this.RegistrationResultListForm.Location = new System.Drawing.Point(3, 3);
            this.RegistrationResultListForm.MinimumSize = new System.Drawing.Size(552, 336);
            this.RegistrationResultListForm.Name = "RegistrationResultListForm";
            this.RegistrationResultListForm.ProcessIndicatorVisible = false;
            this.RegistrationResultListForm.Size = new System.Drawing.Size(684, 401);
            this.RegistrationResultListForm.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.NNSDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(690, 407);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "ННС";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // NNSDbcListView2
            // 
            this.NNSDbcListView2.CanOpenObjects = true;
            this.NNSDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NNSDbcListView2.ForceReadOnly = false;
            this.NNSDbcListView2.FullRowSelect = true;
            this.NNSDbcListView2.GridLines = true;
            this.NNSDbcListView2.HideSelection = false;
            this.NNSDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.NNSDbcListView2.Name = "NNSDbcListView2";
            this.NNSDbcListView2.OwnerDraw = true;
            this.NNSDbcListView2.SelectedObject = null;
            this.NNSDbcListView2.ShowItemToolTips = true;
            this.NNSDbcListView2.Size = new System.Drawing.Size(690, 407);
            this.NNSDbcListView2.StyleType = null;
            this.NNSDbcListView2.TabIndex = 0;
            this.NNSDbcListView2.UseCompatibleStateImageBehavior = false;
            this.NNSDbcListView2.View = System.Windows.Forms.View.Details;
            this.NNSDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.NNSDbcListView2_OnAdd);
            this.NNSDbcListView2.OnOpen += new DbcListViewEventHandler(this.NNSDbcListView2_OnOpen);
            // 
            // CardNoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CardNoteTabControl);
            this.FetchMode = FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(700, 439);
            this.MinimumSize = new System.Drawing.Size(700, 439);
            this.Name = "CardNoteForm";
            this.Size = new System.Drawing.Size(700, 439);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CardNoteTabControl.ResumeLayout(false);
            this.CardNoteTabPage.ResumeLayout(false);
            this.CardNoteTabPage.PerformLayout();
            this.DocAssociationTabPage.ResumeLayout(false);
            this.DocAssociationTabPage.PerformLayout();
            this.PluggableTabPage.ResumeLayout(false);
            this.PluggableTabPage.PerformLayout();
            this.ServicesTabPage.ResumeLayout(false);
            this.MedServicesGroupBox.ResumeLayout(false);
            this.EmdrMessagesTabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Сведения о количестве подписей роли для документа.
        /// </summary>
        public class SignRoleCardNoteSignatureValue
        {
            /// <summary>
            /// Number of signatures present for the role, compared with MinValue in RefreshData.
            /// </summary>
            public int CurrValue { get; set; }

            /// <summary>
            /// Required minimum; 0 means RefreshData raises no warning for the role.
            /// </summary>
            public int MinValue { get; set; }

            public int? MaxValue { get; set; }

            /// <summary>
            /// Its Text names the role in the warning lines built by RefreshData.
            /// </summary>
            public ToolStripMenuItem MenuItemAsSignRole { get; set; }
        }
    }
}
