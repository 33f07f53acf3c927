/*
 * Shows the current post's medical records and electronic medical documents (card notes) for the
 * current day, and runs signing, unsigning, regeneration, recreation and resending on the selected
 * notes. The radio buttons switch between two modes. In the records mode, the upper grid lists
 * records and other source objects, and selecting one fills the lower icon list with its card
 * notes. In the documentation mode, a second grid lists today's card notes directly, with a text
 * registration status. Selection handlers fill SelectedCns and SelectedObject, which the buttons
 * and SetActionEnable read, and GetData rebuilds both grids and then tries to reselect the object
 * held in BuffSelecedObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using PriteTra.Expression;
using System.Drawing;
using SELSARIA.Entities;
using VCLib.WinForms.Controls.NetGrid;
using Process = VCLib.Common.Process;
using BIRTH_CERTIFICATE = AKUZ.Entities.BIRTH_CERTIFICATE;

namespace AKUZ.Client
{
    public class MedicalDocumentationPattern : MainPattern
    {
        /// <summary>
        /// Object that was selected before a reload. GetData looks for a row whose Tag equals it
        /// and reselects that row, or clears it when no row matches.
        /// </summary>
        BaseObject BuffSelecedObject;
        public delegate void RefreshDelegate();
        public delegate void RefreshDelegateMode2();
        /// <summary>
        /// Parameterless callbacks assigned in the constructor: refreshDelegate reloads the
        /// records-mode icon list, and refreshDelegateMode2 rebuilds the documentation-mode grid.
        /// </summary>
        public RefreshDelegate refreshDelegateMode2;
        public RefreshDelegate refreshDelegate;
        private IContainer components;
        /// <summary>
        /// MedicalRecordID values of the card notes selected in the active note list. The list is
        /// cleared and rebuilt on every selection change, and each button handler copies it before
        /// starting a process.
        /// </summary>
        public List<Guid> SelectedCns = new List<Guid>();
        /// <summary>
        /// Cache of card notes already read for each selected object, keyed by Guid.
        /// FillCardNotesListView reads from it unless a fetch is forced. A result is stored only
        /// when it holds at least one note, so objects without notes are queried again on every
        /// selection.
        /// </summary>
        public Dictionary<Guid, IEnumerable<BaseObject>> ReadedCns = new Dictionary<Guid, IEnumerable<BaseObject>>();
        /// <summary>
        /// Templates that can convert from AMBULANCE_CARD, loaded by CreateAmbCardRecordsListView.
        /// SetActionEnable disables creating a document from an ambulance card while this list is
        /// empty.
        /// </summary>
        private List<EMDR_TEMPLATE> acTemplates = new List<EMDR_TEMPLATE>();
        public MedicalDocumentationPattern()
        {
            InitializeComponent();
            // The pattern starts in the records mode. MedDocRadioButton_Click, GetData and
            // SetActionEnable all branch on MedDocRadioButton.Checked.
            this.MedRecordsRadioButton.Checked = true;

            // Each tooltip is created with the components container, so Dispose releases it
            // together with that container.
            ToolTip toolTip1 = new ToolTip(this.components);
            toolTip1.SetToolTip(this.SignPersButton, "Подписать персональной подписью"); // подписать

            ToolTip toolTip2 = new ToolTip(this.components);
            toolTip2.SetToolTip(this.SignMoButton, "Подписать подписью МО"); // подписать

            ToolTip toolTip3 = new ToolTip(this.components);
            toolTip3.SetToolTip(this.UnsignPersButton, "Удалить персональные подписи"); // Удалить

            ToolTip toolTip4 = new ToolTip(this.components);
            toolTip4.SetToolTip(this.UnsignMoButton, "Удалить подписи МО"); // Удалить

            ToolTip toolTip5 = new ToolTip(this.components);
            toolTip5.SetToolTip(this.DegenerateButton, "Перегенерировать документ"); // Обновить

            ToolTip toolTip6 = new ToolTip(this.components);
            toolTip6.SetToolTip(this.RecreateButton, "Пересоздать документ"); // Повторить

            ToolTip toolTip7 = new ToolTip(this.components);
            toolTip7.SetToolTip(this.ResendButton, "Переотправить документ"); // Повторить

            refreshDelegate = RefillCnas;
            refreshDelegateMode2 = RefillCnasMode2;

            // The order in which the images are added fixes the ImageIndex values used by
            // CreateOneCardNoteLvi: 0 generateError, 1 unsigned, 2 sendReady, 3 sended, 4
            // errorDoc, 5 registered. Reordering these lines changes every status icon.
            CardNotesScallableListView.BeginUpdate();
            // формируем список иконок состояния
            CardNotesScallableListView.LargeImageList = new ImageList();
            CardNotesScallableListView.LargeImageList.ImageSize = new Size(50, 50);
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.generateError", 50, 50));
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.unsigned", 50, 50));
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.sendReady", 50, 50));
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.sended", 50, 50));
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.errorDoc", 50, 50));
            CardNotesScallableListView.LargeImageList.Images.Add(ArmExtension.GetImageFromSvg("Resources.OperationBlock.registered", 50, 50));
            CardNotesScallableListView.EndUpdate();

            // Button images are drawn at 34 by 34, the same size the buttons are given in
            // InitializeComponent.
            SignPersButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.PersSign", 34, 34);
            SignMoButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.MoSign", 34, 34);
            UnsignPersButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.PersUnsign", 34, 34);
            UnsignMoButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.MoUnsign", 34, 34);
            ResendButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.resend", 34, 34); ;
            DegenerateButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.degenerate", 34, 34);
            RecreateButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.recreate", 34, 34);


            // This grid lists records and other source objects in the records mode. Selecting a
            // row reloads the card notes of the selected object, and a double-click opens that
            // object read-only.
            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "MedicalDocumentationPatternView";
            this.NetGrid.SelectionChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.NetGrid.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            this.SetNetGridEvents();

            // Grid of card notes for the documentation mode. Selecting rows fills SelectedCns, and
            // a double-click opens the selected note and rebuilds its row.
            this.CnNetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.CnNetGrid.Name = "CnNetGridView";
            this.CnNetGrid.DoubleClick += new System.EventHandler(this.CardNotesScallableListView_DoubleClick);
            this.CnNetGrid.SelectionChanged += new System.EventHandler(this.CardNotesMode2ListView_SelectedIndexChanged);
            this.CnNetGrid.SetNetGridEvents();
        }
        /// <summary>
        /// Post of the current user, read from the ARM attributes. Every query in this class
        /// filters by it, and the cast throws if the attribute holds another type.
        /// </summary>
        POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }
        /// <summary>
        /// Sets the day that is shown. Queries take rows from midnight of this date up to, but not
        /// including, midnight of the next day, so a value of 14:30 still covers the whole calendar
        /// day. Unboxing a null attribute into DateTime throws.
        /// </summary>
        DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        #region medical records and card notes

        public iGrid CnNetGrid { get; set; }
        /// <summary>
        /// Rebuilds the documentation-mode grid from one query: card notes with today's posting
        /// date and the current post whose WhereToSend value is above zero. Old rows are cleared
        /// before new ones are added, and FillWithDataTable comes last to push the table into the
        /// grid. The return paths include each EMDR message's registration state, which the status
        /// column needs.
        /// </summary>
        public void CreateCardNotesListViewMod2()
        {
            Query q = new Query("AKUZ.CARD_NOTE");
            q.ReturnAttributes = new PathsCollection() { new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaFIO), AMBULANCE_CARD_RECORD.siaPostingDate,
                                                             CARD_NOTE.siaName, CARD_NOTE.siaReadyToBeSent, CARD_NOTE.siaErrorDocMessage, new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState)};
            Criteria crit = new Criteria();

            // Half-open day range: the posting date is at least today's midnight and less than the
            // next midnight.
            crit.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
            crit.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));

            crit.Add(new Criterion(MEDICAL_RECORD.sipPost, new BaseObjectOperand(CurrentPost)));
            crit.Add(new Criterion(CARD_NOTE.sichWhereToSend, new ConstOperand(0), CriterionOperator.Greater));
            q.Condition = crit;
            var qr = q.Run();

            this.CnNetGrid.Datatable.Rows.Clear();
            CreateCardNoteLviMode2(qr);
            CnNetGrid.FillWithDataTable();
        }
        /// <summary>
        /// Every result is cast to CARD_NOTE, so the query has to return only card notes.
        /// </summary>
        void CreateCardNoteLviMode2(IEnumerable<BaseObject> qr)
        {
            foreach (CARD_NOTE cn in qr)
            {
                CreateOneCardNoteRowMode2(cn);
            }
        }
        /// <summary>
        /// ChangeCnLviMode2 passes the index of the row it removed so the new row takes the same
        /// place. Plain filling uses the default of -1.
        /// </summary>
        void CreateOneCardNoteRowMode2(CARD_NOTE cardNote, int index = -1)
        {
            this.CnNetGrid.AddRowNetGrid(CreateOneCardNoteLviMode2(cardNote),null, index);
        }
        /// <summary>
        /// Builds the row values: document name, patient name, posting date with time, then a
        /// status text. Across all messages the status follows the priority registered (3) over
        /// waiting on server (1) over not yet sent (0) over rejected (2), whatever the message
        /// order. For states 2 then 0, the 0 branch overwrites. For 0 then 2, the 2 branch is
        /// skipped because regState is no longer -1. Other state values are ignored, and a note
        /// with no messages gets an empty status.
        /// </summary>
        System.Windows.Forms.ListViewItem CreateOneCardNoteLviMode2(CARD_NOTE cardNote)
        {
            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(cardNote.Name.Value);
            lvi.SubItems.Add(cardNote.PatientBase.FIO.Value);
            lvi.SubItems.Add(cardNote.PostingDate.Value.ToString("dd.MM.yyyy HH:mm"));
            lvi.Tag = cardNote;            
            int regState = -1;
            string RegStateGet = "";
                 
            foreach (EMDR_MESSAGE emdrMessage in cardNote.EmdrMessages)
            {
                // State 3 ends the loop, since no later message can outrank it.
                if (emdrMessage.RegistrationState.Value == 3)
                {
                    RegStateGet = "Зарегистрирован";
                    regState = 3;
                    break;
                }
                else if (emdrMessage.RegistrationState.Value == 1)
                {
                    RegStateGet = "Ожидает регистрации на сервере";
                    regState = 1;
                }
                else if (regState != 1 && emdrMessage.RegistrationState.Value == 0)
                {
                    // For an unsent message the text depends on the message's own card note. A
                    // note ready to be sent is queued. Otherwise, a non-empty error message means
                    // it is waiting for correction, and anything else means it is waiting for
                    // signing.
                    if (emdrMessage.CardNote.ReadyToBeSent.Value)
                    {
                        RegStateGet = "В очереди на отправку";
                    }
                    else if (!string.IsNullOrEmpty(emdrMessage.CardNote.ErrorDocMessage.Value))
                    {
                        RegStateGet = "Ожидает исправления";
                    }
                    else
                    {
                        RegStateGet = "Ожидает подписания";
                    }

                    regState = 0;
                }
                else if (regState == -1 && emdrMessage.RegistrationState.Value == 2)
                {
                    RegStateGet = "Не принят (ошибки)";
                    regState = 2;             
                    
                }
            }
            lvi.SubItems.Add(RegStateGet);
            return lvi;
        }
        /// <summary>
        /// Replaces the grid row whose Tag equals the given note with a newly built row at the same
        /// index, so the grid keeps its order after a note is edited. The match uses object.Equals,
        /// so the passed note must compare equal to the one stored in the row.
        /// </summary>
        public void ChangeCnLviMode2(CARD_NOTE cn)
        {
            iGRow rowToRemove = null;
            foreach (iGRow itm in this.CnNetGrid.Rows)
            {
                if (object.Equals(itm.Tag, cn))
                {
                    rowToRemove = itm;
                    break;
                }
            }
            int index = rowToRemove.Index;
            this.CnNetGrid.Datatable.Rows.RemoveAt(index);
            CreateOneCardNoteRowMode2(cn, index);
            this.CnNetGrid.FillWithDataTable();
        }
        /// <summary>
        /// Fills the records-mode icon list with the card notes of the object selected in the upper
        /// grid, and shows that object in the info panel. When the object is cached and needFetch
        /// is false, notes come from ReadedCns. Otherwise an AMBULANCE_CARD_RECORD or
        /// AMBULANCE_CARD fetches its CardNotes collection, and any other type is found by a
        /// CARD_NOTE query. The method ends by remembering the selection and calling RefreshPattern
        /// without reloading data.
        /// </summary>
        public void FillCardNotesListView(bool needFetch = false)
        {
            SelectedCns.Clear();
            var mainNetGrid = this.NetGrid;
            // выбранный объект в левом списке
            SelectedObject = mainNetGrid.GetSelectedObject();

            // A selected row that is not a BaseObject counts as no selection, so the icon list
            // stays empty.
            if (SelectedObject != null)
            {
                var bo = SelectedObject as BaseObject;
                if (bo != null)
                {
                    SelectedObject = bo;
                    this.ARMMainForm.SetInfoPanel(bo);
                }
                else
                {
                    SelectedObject = null;
                }
            }

            CardNotesScallableListView.Items.Clear();
            if (SelectedObject != null)
            {
                IEnumerable<BaseObject> qr;
                // The cache lookup casts the primary key to Guid, so an object with another key
                // type throws here.
                if (!needFetch && ReadedCns.TryGetValue((Guid)((BaseObject)SelectedObject).PrimaryKey, out qr))
                {
                    // Ambulance cards are shown with the template filter on, both from the cache
                    // and after a fetch below.
                    if (SelectedObject is AMBULANCE_CARD)
                    {
                        CreateCardNoteLvi(qr, true);
                    }
                    else
                    {
                        CreateCardNoteLvi(qr);
                    }
                }
                else
                {
                    // Attributes fetched for each card note: posting date, name, sending and error
                    // fields, deletion flag, the template's source entity (read by the
                    // ambulance-card filter) and each message's registration state.
                    var acHierarchyWithCn = new PathsCollection();
                    acHierarchyWithCn.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
                    acHierarchyWithCn.Add(CARD_NOTE.siaName);
                    acHierarchyWithCn.Add(CARD_NOTE.siaReadyToBeSent);
                    acHierarchyWithCn.Add(CARD_NOTE.siaErrorDocMessage);
                    acHierarchyWithCn.Add(CARD_NOTE.siaDeleted);
                    acHierarchyWithCn.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity));
                    acHierarchyWithCn.Add(new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichRegistrationState));
                    // Signature state is read only on a forced fetch, which RefillCnas and the
                    // recreate button request.
                    if (needFetch)
                    {
                        acHierarchyWithCn.Add(new Path(CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.sicCardNoteSignatures, CARD_NOTE_SIGNATURE.siaSigned));
                    }

                    // Records are tested first, then ambulance cards. Any other BaseObject goes to
                    // the general query.
                    AMBULANCE_CARD_RECORD acr = SelectedObject as AMBULANCE_CARD_RECORD;
                    if (acr != null)
                    {
                        // заполняем коллекцию КЭМД
                        acr.FetchAttributes = new PathsCollection();
                        acr.FetchAttributes.GetCollection(AMBULANCE_CARD_RECORD.sicCardNotes).Add(acHierarchyWithCn);
                        acr.Fetch(true);

                        if (acr.CardNotes.Count > 0)
                        {
                            CreateCardNoteLvi(acr.CardNotes);
                            ReadedCns[acr.MedicalRecordID.Value] = acr.CardNotes;
                        }
                    }
                    else
                    {
                        AMBULANCE_CARD ac = SelectedObject as AMBULANCE_CARD;
                        if (ac != null)
                        {
                            // заполняем коллекцию КЭМД
                            ac.FetchAttributes = new PathsCollection();
                            ac.FetchAttributes.GetCollection(AMBULANCE_CARD.sicCardNotes).Add(acHierarchyWithCn);
                            ac.Fetch(true);

                            if (ac.CardNotes.Count > 0)
                            {
                                CreateCardNoteLvi(ac.CardNotes, true);
                                ReadedCns[ac.AmbulanceCardID.Value] = ac.CardNotes;
                            }
                        }
                        else
                        {
                            // For any other type, notes are matched on the EmdrBaseObjectID and
                            // EmdrBaseObjectName they store, compared with this object's key and
                            // DataName.
                            var selObj = SelectedObject as BaseObject;
                            var qrCardNotes = new Query("AKUZ.CARD_NOTE");

                            var cri = new Criteria();
                            cri.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectID, new ConstOperand(selObj.PrimaryKey)));
                            cri.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectName, new ConstOperand(selObj.DataName)));

                            qrCardNotes.Condition = cri;
                            qrCardNotes.ReturnAttributes = acHierarchyWithCn;
                            var cardNotesQr = qrCardNotes.Run();

                            // An empty result adds no icons and leaves the cache unchanged, so the
                            // next selection of this object queries again.
                            if (cardNotesQr.Count > 0)
                            {
                                CreateCardNoteLvi(cardNotesQr);
                                ReadedCns[(Guid)selObj.PrimaryKey] = cardNotesQr;
                            }
                        }
                    }
                }
            }

            // Remembered so GetData can reselect this object after the grids are rebuilt.
            BuffSelecedObject = SelectedObject as BaseObject;

            RefreshPattern(false, true);
        }


        /// <summary>
        /// Adds one icon for each card note that has at least one EMDR message; notes without
        /// messages are skipped. Updates are batched between BeginUpdate and EndUpdate so the list
        /// repaints once.
        /// </summary>
        private void CreateCardNoteLvi(IEnumerable<BaseObject> qr,bool isAmbCard = false)
        {
            CardNotesScallableListView.BeginUpdate();
            foreach (CARD_NOTE cn in qr)
            {
                if (cn.EmdrMessages.Count > 0)
                {
                    CreateOneCardNoteLvi(cn, isAmbCard);
                }
            }
            CardNotesScallableListView.EndUpdate();
        }

        /// <summary>
        /// Builds one icon item and picks its image and tooltip with the same priority as the
        /// documentation-mode status: registered 5, waiting on server 3, ready to send 2, waiting
        /// for correction 0, waiting for signing 1, rejected 4. With isAmbCard set, notes whose
        /// template does not convert from AMBULANCE_CARD are dropped before anything is added. An
        /// index of -1 appends; any other value inserts at that position.
        /// </summary>
        void CreateOneCardNoteLvi(CARD_NOTE cardNote, bool isAmbCard = false, int index = -1)
        {
            if (isAmbCard)
            {
                // Compares the template's source entity ID with the index of the
                // AKUZ.AMBULANCE_CARD description.
                if (!cardNote.EmdrTemplate.ConvertionFromEntity.EntityID.Value.Equals(BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD").Index))
                {
                    return;
                }
            }

            ListViewItem lvi = new ListViewItem(cardNote.Name.Value);
            int regState = -1;
            foreach (EMDR_MESSAGE emdrMessage in cardNote.EmdrMessages)
            {
                if (emdrMessage.RegistrationState.Value == 3)
                {
                    lvi.ImageIndex = 5;
                    lvi.ToolTipText = "Зарегистрирован";
                    regState = 3;
                    break;
                }
                else if (emdrMessage.RegistrationState.Value == 1)
                {
                    lvi.ImageIndex = 3;
                    lvi.ToolTipText = "Ожидает регистрации на сервере";
                    regState = 1;
                }
                else if (regState != 1 && emdrMessage.RegistrationState.Value == 0)
                {
                    if (emdrMessage.CardNote.ReadyToBeSent.Value)
                    {
                        lvi.ImageIndex = 2;
                        lvi.ToolTipText = "В очереди на отправку";
                    }
                    else if (!string.IsNullOrEmpty(emdrMessage.CardNote.ErrorDocMessage.Value))
                    {
                        lvi.ImageIndex = 0;
                        lvi.ToolTipText = "Ожидает исправления";
                    }
                    else
                    {
                        lvi.ToolTipText = "Ожидает подписания";
                        lvi.ImageIndex = 1;
                    }

                    regState = 0;
                }
                else if (regState == -1 && emdrMessage.RegistrationState.Value == 2)
                {
                    lvi.ToolTipText = "Не принят (ошибки)";
                    lvi.ImageIndex = 4;
                    regState = 2;
                }
            }

            // The note is kept in Tag so the selection and double-click handlers can read it back.
            lvi.Tag = cardNote;
            if (index != -1)
            {
                CardNotesScallableListView.Items.Insert(index, lvi);
            }
            else
            {
                CardNotesScallableListView.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Removes the icon whose Tag equals the note and rebuilds it at the same index. The
        /// ambulance-card filter is on when the selected object is an AMBULANCE_CARD, and a note
        /// that fails that filter is removed without being put back.
        /// </summary>
        private void ChangeCnLvi(CARD_NOTE cn)
        {
            System.Windows.Forms.ListViewItem rowToRemove = null;
            foreach (System.Windows.Forms.ListViewItem itm in this.CardNotesScallableListView.Items)
            {
                if (object.Equals(itm.Tag, cn))
                {
                    rowToRemove = itm;
                    break;
                }
            }
            int index = rowToRemove.Index;
            this.CardNotesScallableListView.Items.RemoveAt(index);
            CreateOneCardNoteLvi(cn, (SelectedObject is AMBULANCE_CARD), index);
        }

        #region electronic medical record Mode 1
        /// <summary>
        /// Rebuilds the upper grid for today and the current post. It first loads, on the client,
        /// the templates that convert from AMBULANCE_CARD. It then takes the entity IDs from the
        /// get-entities process and keeps those whose description chain reaches
        /// AKUZ.AMBULANCE_CARD_RECORD. One query returns records of those types and of all their
        /// derived types, and CreateAmbCardRecordsLvi then adds them and runs a separate query for
        /// each remaining entity type.
        /// </summary>
        public void CreateAmbCardRecordsListView()
        {
            var acTemplatesNb = new Process("GetEMDRTemplatesProcess");
            acTemplatesNb.SetParameterValue("ConvertionFromEntity", new List<int> { BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD").Index });
            acTemplatesNb.SetParameterValue("alwaysAdd", false);
            acTemplatesNb.SetParameterValue("skipContext", false);
            acTemplatesNb.SendOnServer = false; // нужно получать на стороне клиента т.к. шаблоны могут иметь пользовательские настройки определенные в клиентском приложении 
            acTemplates = acTemplatesNb.Run()[acTemplatesNb] as List<EMDR_TEMPLATE>;

            // Entity IDs returned here decide which source types appear in the grid: record types
            // go to the combined query, and the rest go to the per-type pass.
            Process gerEntitiesForCreateProcess = EMDRIntegrationProcess.CreateGetEntitiesForCreateProcessName();
            var EntIds = gerEntitiesForCreateProcess.Run()[gerEntitiesForCreateProcess] as List<int>;

            List<int> acrs = new List<int>();
            foreach (int EntId in EntIds)
            {
                // Walks from the entity's own description up through BaseDescription, so
                // AKUZ.AMBULANCE_CARD_RECORD itself and any descendant qualify. The walk stops at
                // the root, where BaseDescription is null.
                bool isAmbulanceCardRecordDescendant = false;
                IObjectDescription tmp = BaseObject.GetObjectDescription(EntId);
                while (tmp != null)
                {
                    if (tmp.SchemaName.Equals("AKUZ") && tmp.Name.Equals("AKUZ.AMBULANCE_CARD_RECORD"))
                    {
                        isAmbulanceCardRecordDescendant = true;
                        break;
                    }

                    tmp = tmp.BaseDescription;
                }

                if (isAmbulanceCardRecordDescendant)
                {
                    acrs.Add(EntId);
                }
            }

            var CardNoteEnt = BaseObject.GetObjectDescription("AKUZ.CARD_NOTE").Index;
            // CARD_NOTE is left out of the record query. In the per-type pass it reaches the
            // default case and is skipped. List.Remove drops only its first occurrence.
            acrs.Remove(CardNoteEnt);

            LexemList BaseDescriptionsObject = new LexemList();

            // Each record type and every description derived from it become constants matched
            // against the object's entity ID, so a record of a subtype still passes the filter.
            foreach (int item in acrs)
            {
                BaseDescriptionsObject.Add(new ConstOperand(item));
                foreach (IObjectDescription objectDesc in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[BaseObject.GetObjectDescription(item)].AsTree())
                {
                    BaseDescriptionsObject.Add(new ConstOperand(objectDesc.Index));
                }
            }

            // Returns patient name, posting date, record signature and the card notes collection.
            // createOneAmbCardRecLvi reads the collection to fill the document column.
            var q = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            q.ReturnAttributes = new PathsCollection() { new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaFIO), new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                                                             new Path(MEDICAL_RECORD.silRecordSign), new Path(AMBULANCE_CARD_RECORD.sicCardNotes)};

            var crit = new Criteria();
            crit.Add(new Criterion(MEDICAL_RECORD.sipPost, new BaseObjectOperand(CurrentPost)));
            crit.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
            crit.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
            crit.Add(new Criterion(new Path(BaseObject.SSObjectType, VCLib.Entities.ENTITIES.siaEntityID), BaseDescriptionsObject, CriterionOperator.Equal));

            q.Condition = crit;

            var qr = q.Run();

            this.NetGrid.Datatable.Rows.Clear();
            CreateAmbCardRecordsLvi(qr, acrs, EntIds);
            this.NetGrid.FillWithDataTable();
        }
        private void CreateAmbCardRecordsLvi(IEnumerable<BaseObject> qr, List<int> acrs, List<int> EntIds)
        {
            foreach (AMBULANCE_CARD_RECORD acr in qr)
            {
                CreateAmbCardRecRow(acr);
            }


            // Every entity ID not classed as a record gets its own query, built by the switch
            // below.
            foreach (var entId in EntIds)
            {
                if (!acrs.Contains(entId))
                {
                    IObjectDescription description = BaseObject.GetObjectDescription(entId);
                    Query q = new Query(description.Name);

                    PathsCollection p = new PathsCollection();
                    Criteria crit = new Criteria();
                    // Each case sets its own return paths, a post filter reached through its own
                    // path, and the same half-open day range on its own date field.
                    switch (description.Name)
                    {
                        case "AKUZ.PRINT_DEATH_CERTIFICATE_FORM":
                            p.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaCreateDate));
                            p.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaFIO));
                            p.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s));
                            p.Add(new Path(PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates));
                            crit.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.sipPost), new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaCreateDate), new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(new Path(PRINT_DEATH_CERTIFICATE_FORM.sipMedicalDeathCertificate, MEDICAL_DEATH_CERTIFICATE.siaCreateDate), new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            break;
                        case "AKUZ.EMERGENCY_EVENT":
                            p.Add(new Path(EVENT_BASE.siaEventDate));
                            p.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                            crit.Add(new Criterion(EMERGENCY_EVENT.sipPost, new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            p.Add(new Path(AMBULANCE_EVENT.sicCardNotes));
                            break;
                        case "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL":
                            p.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate));
                            p.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaFIO));
                            crit.Add(new Criterion(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost, new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            p.Add(new Path(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silCdaProtocolPathologAnatomicExamin));
                            break;
                        case "AKUZ.BIRTH_CERTIFICATE":
                            p.Add(new Path(SELSARIA.Entities.BIRTH_CERTIFICATE.siaCreateDateTime));
                            p.Add(new Path(SELSARIA.Entities.BIRTH_CERTIFICATE.siaChildLastName));
                            crit.Add(new Criterion(BIRTH_CERTIFICATE.sipPost, new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(SELSARIA.Entities.BIRTH_CERTIFICATE.siaCreateDateTime, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(SELSARIA.Entities.BIRTH_CERTIFICATE.siaCreateDateTime, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            p.Add(new Path(BIRTH_CERTIFICATE.sipCdaBirthSertificate));
                            break;
                        case "AKUZ.EXAMINATION_BASE":
                            p.Add(new Path(EVENT_BASE.siaEventDate));
                            p.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                            crit.Add(new Criterion(EXAMINATION_BASE.sipPost, new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            p.Add(new Path(AMBULANCE_EVENT.sicCardNotes));
                            break;
                        case "AKUZ.REK_EXPERTISE":
                            p.Add(new Path(REK_EXPERTISE.siaBeginTime));
                            p.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipPatient, PATIENT.siaFIO));
                            // Expertises are matched on the post heading the examination
                            // commission of their event.
                            crit.Add(new Criterion(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipExaminationComission, EXAMINATION_COMISSION.sipHeaderPost), new BaseObjectOperand(CurrentPost)));
                            crit.Add(new Criterion(REK_EXPERTISE.siaBeginTime, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crit.Add(new Criterion(REK_EXPERTISE.siaBeginTime, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            p.Add(new Path(REK_EXPERTISE.silCdaDocumentProtocolextract));
                            p.Add(new Path(REK_EXPERTISE.silCdaDocumentProtocolextractRev2));
                            break;
                        // Ambulance cards have no date of their own, so they are chosen by a
                        // child-exists condition on their card notes. The condition combines a
                        // criterion on EmdrDocType against null, no linked ambulance card record,
                        // a posting date today, and the current post.
                        case "AKUZ.AMBULANCE_CARD":
                            p.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                            CriterionChildExists childCri = new CriterionChildExists();
                            childCri.EntityName = "AKUZ.CARD_NOTE";
                            childCri.Path = AMBULANCE_CARD.sicCardNotes;
                            var crChildCri = new Criteria();
                            crChildCri.Add(new Criterion(CARD_NOTE.sipEmdrDocType, new ConstOperand(null), true));
                            crChildCri.Add(new Criterion(CARD_NOTE.sipAmbulanceCardRecord, new ConstOperand(null)));
                            crChildCri.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date), CriterionOperator.GreaterOrEqual));
                            crChildCri.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDateTime.Date.AddDays(1)), CriterionOperator.Less));
                            crChildCri.Add(new Criterion(MEDICAL_RECORD.sipPost, new BaseObjectOperand(CurrentPost)));
                            childCri.Condition = crChildCri;
                            q.Condition = childCri;
                            break;
                        default:
                            // Types without a case are skipped before any query is built.
                            continue;
                    }

                    q.ReturnAttributes = p;

                    // The AMBULANCE_CARD case already set its own condition, which must not be
                    // replaced by the empty crit.
                    if (!description.Name.Equals("AKUZ.AMBULANCE_CARD"))
                    {
                        q.Condition = crit;
                    }

                    // qr is reused for each per-type query once the records have been added.
                    qr = q.Run();

                    foreach (var bo in qr)
                    {
                        CreateAmbCardRecRow(bo);
                    }
                }
            }   
        }
        /// <summary>
        /// The index is passed to AddRowNetGrid. ChangeAmbCardRecLvi uses it to put a rebuilt row
        /// back in place.
        /// </summary>
        void CreateAmbCardRecRow(BaseObject bo, int index = -1)
        {
            this.NetGrid.AddRowNetGrid(createOneAmbCardRecLvi(bo),null, index);
        }
        /// <summary>
        /// Builds the four columns of the upper grid: entity description, patient or child name,
        /// date as dd.MM.yyyy, and Да or Нет for whether a document exists. For record and event
        /// types the flag is whether CardNotes is non-empty. For certificate, protocol and
        /// expertise types it is whether a linked CDA document is set. Branches are tested in order
        /// and the first match wins, so a type deriving from an earlier one takes that branch.
        /// Unlisted types get only the description column.
        /// </summary>
        private ListViewItem createOneAmbCardRecLvi(BaseObject bo)
        {
            
            ListViewItem lvi = new ListViewItem(bo.Description.Description);
            lvi.Tag = bo;
            if (bo is AMBULANCE_CARD_RECORD)
            {
                AMBULANCE_CARD_RECORD acr = bo as AMBULANCE_CARD_RECORD;
                lvi.SubItems.Add(acr.PatientBase.FIO.Value);
                lvi.SubItems.Add(acr.PostingDate.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(acr.CardNotes.Count > 0 ? "Да" : "Нет");
            }
            else if (bo is PRINT_DEATH_CERTIFICATE_FORM)
            {
                PRINT_DEATH_CERTIFICATE_FORM pdcf = bo as PRINT_DEATH_CERTIFICATE_FORM;
                // The name is read through GetAttribute and cast with as, which gives null rather
                // than an exception when the value is not a string.
                lvi.SubItems.Add(pdcf.MedicalDeathCertificate.GetAttribute(MEDICAL_DEATH_CERTIFICATE.siaFIO) as string);
                lvi.SubItems.Add(pdcf.MedicalDeathCertificate.CreateDate.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(pdcf.CdaDeathCertificateV5s != null || pdcf.CdaDeathSertificates != null ? "Да" : "Нет");
            }
            else if (bo is EMERGENCY_EVENT)
            {
                EMERGENCY_EVENT ee = bo as EMERGENCY_EVENT;
                lvi.SubItems.Add(ee.AmbulanceCard.Patient.FIO.Value);
                lvi.SubItems.Add(ee.EventDate.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(ee.CardNotes.Count > 0 ? "Да" : "Нет");
            }
            else if (bo is ONK_ANATOMICAL_EXAMINATION_PROTOCOL)
            {
                ONK_ANATOMICAL_EXAMINATION_PROTOCOL oaep = bo as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                lvi.SubItems.Add(oaep.OnkMovementCard.GetAttribute(ONK_MOVEMENT_CARD.siaFIO) as string);
                lvi.SubItems.Add(oaep.RouteRecordDate.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(oaep.CdaProtocolPathologAnatomicExamin != null ? "Да" : "Нет");
            }
            else if (bo is BIRTH_CERTIFICATE)
            {
                var bc = bo as BIRTH_CERTIFICATE;
                lvi.SubItems.Add(bc.ChildLastName.Value);
                lvi.SubItems.Add(bc.CreateDateTime.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(bc.CdaBirthSertificate != null ? "Да" : "Нет");
            }
            else if (bo is EXAMINATION_BASE)
            {
                EXAMINATION_BASE eb = bo as EXAMINATION_BASE;
                lvi.SubItems.Add(eb.AmbulanceCard.Patient.FIO.Value);
                lvi.SubItems.Add(eb.EventDate.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(eb.CardNotes.Count > 0 ? "Да" : "Нет");
            }
            else if (bo is REK_EXPERTISE)
            {
                REK_EXPERTISE re = bo as REK_EXPERTISE;
                lvi.SubItems.Add(re.RekEvent.Patient.FIO.Value);
                lvi.SubItems.Add(re.BeginTime.Value.ToString("dd.MM.yyyy"));
                lvi.SubItems.Add(re.CdaDocumentProtocolextract != null || re.CdaDocumentProtocolextractRev2 != null ? "Да" : "Нет");
            }
            else if (bo is AMBULANCE_CARD)
            {
                AMBULANCE_CARD ac = bo as AMBULANCE_CARD;
                lvi.SubItems.Add(ac.Patient.FIO.Value);
                lvi.SubItems.Add(new DateTime().ToString("dd.MM.yyyy"));
                lvi.SubItems.Add("Да");
            }            

            return lvi;
        }
        /// <summary>
        /// Replaces the upper-grid row whose Tag equals the object with a rebuilt row at the same
        /// index, then pushes the table back into the grid.
        /// </summary>
        public void ChangeAmbCardRecLvi(BaseObject bo)
        {
            iGRow rowToRemove = null;
            foreach (iGRow itm in this.NetGrid.Rows)
            {
                if (object.Equals(itm.Tag, bo))
                {
                    rowToRemove = itm;
                    break;
                }
            }
            int index = rowToRemove.Index;
            this.NetGrid.Datatable.Rows.RemoveAt(index);            
            CreateAmbCardRecRow(bo, index);
            this.NetGrid.FillWithDataTable();
        }
        #endregion
        /// <summary>
        /// Обновить список КЭМД
        /// </summary>
        public void RefillCnas()
        {
            // Clears the icons and reloads with needFetch true, so the cache is bypassed and
            // signature state is read.
            CardNotesScallableListView.Items.Clear();
            FillCardNotesListView(true);
        }
        /// <summary>
        /// Empties the whole per-object note cache and rebuilds the documentation-mode grid. The
        /// records-mode icon list is not touched until the next selection reads fresh notes.
        /// </summary>
        public void RefillCnasMode2()
        {
            ReadedCns.Clear();
            CreateCardNotesListViewMod2();
          
        }

        #region button handling
        /// <summary>
        /// Starts background signing of the selected notes with the personal signature (mode
        /// argument 0, against 1 in SignMoButton_Click). The selected object's key guards against a
        /// second action on the same object: if ActionPatternObjects already holds it, the user is
        /// told to wait; otherwise this pattern is registered under the key. RunAsync returns at
        /// once, so the started message appears before the work ends. On success the callback
        /// passes the output and the process id to a result process; on failure it passes the
        /// exception.
        /// </summary>
        internal void SignPersButton_Click(object sender, EventArgs e)
        {
            // A copy is taken so later selection changes cannot alter the list handed to the
            // background process.
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                // The key comes from SelectedObject: the upper-grid object in the records mode, or
                // the selected note in the documentation mode.
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    // The pattern is registered before the process starts, so another click on the
                    // same object is refused while the entry remains.
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthSignProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundProcess(cardnotes, 0, selectedObjectIndex);
                    bacthSignProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    // The first argument is null. The success callback reads this process's output
                    // and its id parameter, and the error callback receives the exception alone.
                    bacthSignProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Подписание запущено");
                }
            }
        }

        /// <summary>
        /// Follows the same guard and flow as the sign handlers, but starts removal of personal
        /// signatures (argument 0) through the unsign background process and its result process.
        /// </summary>
        internal void UnsignPersButton_Click(object sender, EventArgs e)
        {
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthUnSignProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundProcess(0, cardnotes, selectedObjectIndex);
                    bacthUnSignProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    bacthUnSignProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Удаление подписей запущено");
                }
            }
        }

        /// <summary>
        /// Identical to SignPersButton_Click except for the mode argument 1, used for the signature
        /// of the MO.
        /// </summary>
        internal void SignMoButton_Click(object sender, EventArgs e)
        {
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthSignProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundProcess(cardnotes, 1, selectedObjectIndex);
                    bacthSignProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    bacthSignProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateSignFilteredCardNoteBackgroundResultProcess(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Подписание запущено");
                }
            }
        }

        /// <summary>
        /// Removes MO signatures with argument 1. For the unsign process the mode comes before the
        /// note list, the reverse of the sign process.
        /// </summary>
        internal void UnsignMoButton_Click(object sender, EventArgs e)
        {
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthUnSignProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundProcess(1, cardnotes, selectedObjectIndex);
                    bacthUnSignProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    bacthUnSignProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateUnSignDocumentBackgroundResultProcess(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Удаление подписей запущено");
                }
            }
        }

        /// <summary>
        /// Starts regeneration of the selected notes in the background, with the same per-object
        /// guard and the same success and error result processes as the other batch actions.
        /// </summary>
        internal void DegenerateButton_Click(object sender, EventArgs e)
        {
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthDegenerateProcess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundProcessName(cardnotes, selectedObjectIndex);
                    bacthDegenerateProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    bacthDegenerateProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundResultProcessName(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateDegenerateCardnotesBackgroundResultProcessName(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Перегенерация запущена");
                }
            }
        }

        /// <summary>
        /// Runs only when exactly one note is selected, synchronously and on the client. When the
        /// process returns a CARD_NOTE, the icon list is cleared and refilled with a forced fetch.
        /// A null result leaves the view unchanged and shows no message. This handler does not use
        /// the per-object guard.
        /// </summary>
        internal void RecreateButton_Click(object sender, EventArgs e)
        {
            if (SelectedCns.Count == 1)
            {
                Process recreateCardNoteProcess = EMDRIntegrationProcess.CreateRecreateDocumentProcess(CARD_NOTE.GetInstance(SelectedCns[0]), null);
                recreateCardNoteProcess.SendOnServer = false;
                var recCn = recreateCardNoteProcess.Run()[recreateCardNoteProcess] as CARD_NOTE;
                if (recCn != null)
                {
                    MessageBox.Show("Документ пересоздан");
                    CardNotesScallableListView.Items.Clear();
                    FillCardNotesListView(true);
                }
            }
        }

        /// <summary>
        /// Starts resending of the selected notes in the background under the same per-object guard
        /// as the other batch actions.
        /// </summary>
        internal void ResendButton_Click(object sender, EventArgs e)
        {
            var cardnotes = new List<Guid>(SelectedCns);
            if (cardnotes.Count > 0)
            {
                var selectedObjectIndex = ((BaseObject)SelectedObject).PrimaryKeyAsString;
                object processObject;
                if (EMDRClientModule.ActionPatternObjects.TryGetValue(selectedObjectIndex, out processObject))
                {
                    MessageBox.Show("По данному объекту уже запущено действие, дождитесь окончания его выполнения прежде чем запустить следующее");
                }
                else
                {
                    EMDRClientModule.ActionPatternObjects[selectedObjectIndex] = this;

                    Process bacthResendProcess = EMDRIntegrationProcess.CreateResendDocumentBackgroundProcessName(cardnotes, selectedObjectIndex);
                    bacthResendProcess.SetIndicationMode(false, true, false, "Ожидайте, идет подготовка документов...");

                    bacthResendProcess.RunAsync(null, (VCLib.Common.Process pr, VCLib.Common.ProcessOutput po) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateResendDocumentBackgroundResultProcessName(po[pr], (string)pr.GetParameterValue("id"));
                        CardNotesBackgroundResultProcess.Run();
                    }, (Exception er) =>
                    {
                        var CardNotesBackgroundResultProcess = EMDRIntegrationProcess.CreateResendDocumentBackgroundResultProcessName(er);
                        CardNotesBackgroundResultProcess.Run();
                    }, null);
                    MessageBox.Show("Переотправка запущена");
                }
            }
        }
        #endregion
        /// <summary>
        /// Handles selection in the documentation-mode grid. It collects the MedicalRecordID of
        /// every selected row tagged with a note and refreshes action states only when at least one
        /// row is selected. It then makes the grid's selected object the current and remembered
        /// selection and shows it in the info panel.
        /// </summary>
        private void CardNotesMode2ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedCns.Clear();

            if (this.CnNetGrid.SelectedRows.Count > 0)
            {
                foreach (iGRow el in CnNetGrid.SelectedRows)
                {
                    // Rows without a Tag are skipped, so they never reach SelectedCns.
                    if (el.Tag != null)
                    {
                        SelectedCns.Add(((CARD_NOTE)el.Tag).MedicalRecordID.Value);
                    }
                }

                SetActionEnable();
            }
            SelectedObject = CnNetGrid.GetSelectedObject();
            BuffSelecedObject = SelectedObject as BaseObject;
            this.ARMMainForm.SetInfoPanel(SelectedObject);

            RefreshPattern(false, true);
        }
        /// <summary>
        /// Hides the base handler with new and opens the selected object in a read-only auto form.
        /// Nothing happens when no BaseObject is selected.
        /// </summary>
        new private void ListView_DoubleClick(object sender, EventArgs e)
        {
            BaseObject bo = SelectedObject as BaseObject;
            if (bo != null)
            {
                VCLib.Client.AutoDataForm dataForm = new VCLib.Client.AutoDataForm();
                dataForm.ForceReadOnly = true;
                dataForm.Data = bo;
                dataForm.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                PriteTra.Processes.UI.OpenFormProcess.Run(dataForm, true, true);
            }
        }
        /// <summary>
        /// Serves both note lists and chooses by mode. The first selected note is passed to the
        /// open-form process on the client. If that process returns a note, its row or icon is
        /// rebuilt in place, so status changes show without a full reload.
        /// </summary>
        private void CardNotesScallableListView_DoubleClick(object sender, EventArgs e)
        {           
            if (MedDocRadioButton.Checked)
            {
                if (CnNetGrid.SelectedRows.Count > 0)
                {
                    // выбранная строка
                    var row = CnNetGrid.SelectedRows[0];
                    CARD_NOTE cardNote = row.Tag as CARD_NOTE;
                    if (cardNote != null)
                    {
                        VCLib.Common.Process checkIfToRegisterProcess = new VCLib.Common.Process("CommandCardNoteOpenFormProcess");
                        checkIfToRegisterProcess.SetParameterValue("CardNote", cardNote);
                        checkIfToRegisterProcess.SendOnServer = false;  // нужно получать на стороне клиента т.к. шаблоны могут иметь пользовательские настройки определенные в клиентском приложении 
                        CARD_NOTE c = checkIfToRegisterProcess.Run()[checkIfToRegisterProcess] as CARD_NOTE;
                        if (c != null)
                        {
                            ChangeCnLviMode2(c);
                        }
                    }
                }
            }
            else
            {
                if (CardNotesScallableListView.SelectedItems.Count > 0)
                {
                    CARD_NOTE cardNote = CardNotesScallableListView.SelectedItems[0].Tag as CARD_NOTE;
                    if (cardNote != null)
                    {
                        VCLib.Common.Process checkIfToRegisterProcess = new VCLib.Common.Process("CommandCardNoteOpenFormProcess");
                        checkIfToRegisterProcess.SetParameterValue("CardNote", cardNote);
                        checkIfToRegisterProcess.SendOnServer = false;  // нужно получать на стороне клиента т.к. шаблоны могут иметь пользовательские настройки определенные в клиентском приложении 
                        CARD_NOTE c = checkIfToRegisterProcess.Run()[checkIfToRegisterProcess] as CARD_NOTE;
                        if (c != null)
                        {
                            ChangeCnLvi(c);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds SelectedCns from the selected icons. Every icon carries a CARD_NOTE in Tag, so
        /// the cast is direct. With no selection the list is emptied and no refresh is made.
        /// </summary>
        private void CardNotesScallableListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedCns.Clear();

            if (CardNotesScallableListView.SelectedItems.Count > 0)
            {
                foreach (ListViewItem el in CardNotesScallableListView.SelectedItems)
                {
                    SelectedCns.Add(((CARD_NOTE)el.Tag).MedicalRecordID.Value);
                }

                RefreshPattern(false, true);
            }
        }

        /// <summary>
        /// Any selection change in the upper list reloads that object's card notes, using the cache
        /// when it can.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCardNotesListView();            
        }

        /// <summary>
        /// Both radio buttons share this handler, and both read MedDocRadioButton. When it is
        /// checked, page 1 shows the note grid and its search box; otherwise page 0 shows the
        /// records and their search box. The other radio is cleared explicitly, and then the
        /// actions are rebuilt for the new mode.
        /// </summary>
        private void MedDocRadioButton_Click(object sender, EventArgs e)
        {            
            if (MedDocRadioButton.Checked)
            {
                MedRecordsRadioButton.Checked = false;
                vcPageControl1.ActivatePage(1);
                CnSearchControl.BringToFront();
            }
            else
            {
                MedDocRadioButton.Checked = false;
                vcPageControl1.ActivatePage(0);
                searchControl1.BringToFront();
            }
            SetActionEnable();            
        }
        /// <summary>
        /// After the base refresh, each search control is bound to whichever control is in place.
        /// When the designer list view has no parent, the matching grid is bound instead.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData,needLoadingCircle);

            if (this.CardNotesMode2ListView.Parent == null)
            {
                CnSearchControl.SetSearchTypesCollection(CnNetGrid);
            }
            else
            {
                CnSearchControl.SetSearchTypesCollection(CardNotesMode2ListView);
            }
            if (this.AmbulanceCardRecordsButtonListView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(AmbulanceCardRecordsButtonListView);
            }
        }

        /// <summary>
        /// Reloads both grids, then looks in the active grid for the row whose Tag equals
        /// BuffSelecedObject. On a match it selects the row, updates the info panel and refreshes
        /// without reloading. The finally block clears the remembered object and calls base.GetData
        /// only when no row was restored, so the base load runs when nothing was selected or the
        /// object is no longer in today's list.
        /// </summary>
        public override void GetData()
        {
            MedicalRecordsAndCardNotes();
            bool needCall = false;
            try
            {
                if (MedDocRadioButton.Checked)
                {
                    if (BuffSelecedObject != null)
                    {
                        foreach (iGRow linvItem in CnNetGrid.Rows)
                        {
                            if (object.Equals(linvItem.Tag, BuffSelecedObject))
                            {
                                SelectedObject = linvItem.Tag;
                                BuffSelecedObject = linvItem.Tag as BaseObject;
                                linvItem.Selected = true;
                                this.ARMMainForm.SetInfoPanel(SelectedObject);
                                RefreshPattern(false, true);
                                CnNetGrid.Select();
                                needCall = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    if (BuffSelecedObject != null)
                    {
                        foreach (iGRow linvItem in NetGrid.Rows)
                        {
                            if (object.Equals(linvItem.Tag, BuffSelecedObject))
                            {
                                SelectedObject = linvItem.Tag;
                                BuffSelecedObject = linvItem.Tag as BaseObject;
                                linvItem.Selected = true;
                                this.ARMMainForm.SetInfoPanel(SelectedObject);
                                RefreshPattern(false, true);
                                NetGrid.Select();
                                needCall = true;
                                break;
                            }
                        }                       
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                // This runs even when an exception leaves the try block, so the base load still
                // happens in that case.
                if (!needCall)
                {
                    this.BuffSelecedObject = null;
                    base.GetData();
                }
            }
        }
        /// <summary>
        /// Rebuilds the upper menu for the active mode and sets each action's Enabled.
        /// Documentation mode offers the seven note actions, all enabled except recreate, which
        /// needs a single selected CARD_NOTE. Records mode first sets the group-box buttons from
        /// SelectedCns. It then offers the two creation actions and disables them when their inputs
        /// are missing. Items are collected one level deep from each group, including their
        /// IncludeItems.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            if (MedDocRadioButton.Checked)
            {
                UpperMenu = this.ARMMainForm.CreateUpperMenu(new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern))
                {
                    new ActionGroupARM("Медицинская документация", null, ActionGroupARM.GroupTemplateStyle.Сollapsible)
                    {

                        new ActionARM(typeof(CnPersSignAction)),
                        new ActionARM(typeof(CnPersUnsignAction)),
                        new ActionARM(typeof(CnMoSignAction)),
                        new ActionARM(typeof(CnMoUnsignAction)),
                        new ActionARM(typeof(CnDegenerateAction)),
                        new ActionARM(typeof(CnRecreateAction)),
                        new ActionARM(typeof(CnResendAction))
                    }
                });

                // FillActions runs after the menu is created and before the Enabled values are set
                // below.
                ARMMainForm.FillActions(this);

                var listActions = new List<UpperMenuActions.ActionItem>();

                foreach (var groups in UpperMenu.Groups)
                {
                    foreach (var groupItem in groups.Value.Items)
                    {
                        listActions.Add(groupItem);

                        if (groupItem.IncludeItems != null)
                        {
                            listActions.AddRange(groupItem.IncludeItems);
                        }
                    }
                }


                foreach (var action in listActions)
                {
                    if (action.Type == typeof(CnRecreateAction))
                    {
                        // Recreate works on one note only, so zero or several selected notes, or a
                        // selection that is not a card note, disable it.
                        if (!(SelectedObject is CARD_NOTE) || SelectedCns.Count != 1)
                        {
                            action.Enabled = false;
                            continue;
                        }
                    }

                    action.Enabled = true;
                }
            }
            else
            {
                // With one selected note every button is on, with two or more recreate is turned
                // off, and with none all are off.
                if (SelectedCns.Count > 0)
                {
                    DegenerateButton.Enabled = true;
                    RecreateButton.Enabled = true;
                    ResendButton.Enabled = true;
                    SignMoButton.Enabled = true;
                    SignPersButton.Enabled = true;
                    UnsignMoButton.Enabled = true;
                    UnsignPersButton.Enabled = true;

                    if(SelectedCns.Count>1)
                        RecreateButton.Enabled = false;
                }
                else
                {
                    DegenerateButton.Enabled = false;
                    RecreateButton.Enabled = false;
                    ResendButton.Enabled = false;
                    SignMoButton.Enabled = false;
                    SignPersButton.Enabled = false;
                    UnsignMoButton.Enabled = false;
                    UnsignPersButton.Enabled = false;
                }


                var listActions = new List<UpperMenuActions.ActionItem>();
                UpperMenu = this.ARMMainForm.CreateUpperMenu(new PatternARM("Медицинская документация", typeof(MedicalDocumentationPattern))
                {
                    new ActionGroupARM("Создание документов", null, ActionGroupARM.GroupTemplateStyle.Сollapsible)
                    {
                        new ActionARM(typeof(CnCreateFromAcAction),null,ArmExtension.GetImageFromSvg("Resources.OperationBlock.createCardnote", 26, 26)),
                        new ActionARM(typeof(CnCreateFromObjBaseAction),null,ArmExtension.GetImageFromSvg("Resources.OperationBlock.createCardnote", 26, 26))
                    }
                });

                // для подсветки актуальных функций в группе 
                ARMMainForm.FillActions(this);

                foreach (var groups in UpperMenu.Groups)
                {
                    foreach (var groupItem in groups.Value.Items)
                    {
                        listActions.Add(groupItem);

                        if (groupItem.IncludeItems != null)
                        {
                            listActions.AddRange(groupItem.IncludeItems);
                        }
                    }
                }

                foreach (var action in listActions)
                {
                    if (action.Type == typeof(CnCreateFromAcAction))
                    {
                        // Creating from an ambulance card needs at least one template loaded by
                        // CreateAmbCardRecordsListView.
                        if (this.acTemplates.Count == 0)
                        {
                            action.Enabled = false;
                            continue;
                        }
                    }
                    if (action.Type == typeof(CnCreateFromObjBaseAction))
                    {
                        // Creating from a base object needs an object selected in the upper grid.
                        if (this.SelectedObject == null)
                        {
                            action.Enabled = false;
                            continue;
                        }
                    }
                    if (action.Type == typeof(AmbCardRecSignAction))
                    {
                        // Signing a record is allowed only for an AMBULANCE_CARD_RECORD that has
                        // no RecordSign yet.
                        AMBULANCE_CARD_RECORD acr = this.SelectedObject as AMBULANCE_CARD_RECORD;
                        if (acr == null || this.SelectedObject is CARD_NOTE || acr.RecordSign != null)
                        {
                            action.Enabled = false;
                            continue;
                        }
                    }

                    action.Enabled = true;
                }
            }
        }     
        
        /// <summary>
        /// Pairs each designer list view with its grid through SetPreferenceNetGrid and reloads
        /// both grids when needRefresh is true, which is the default GetData uses. It then restores
        /// saved grid settings and reapplies the text of each search box. Last, it puts the note
        /// grid in multiple selection, which the batch actions rely on to act on several notes.
        /// </summary>
        private void MedicalRecordsAndCardNotes(bool needRefresh = true)
        {
            ArmExtension.SetPreferenceNetGrid(this, this.AmbulanceCardRecordsButtonListView, this.NetGrid);
            ArmExtension.SetPreferenceNetGrid(this, this.CardNotesMode2ListView, this.CnNetGrid);

            if (needRefresh)
            {
                CreateCardNotesListViewMod2();
                CreateAmbCardRecordsListView();
            }
            this.RestoreSettings(this.NetGrid);
            // The filter is set to a single space first, so the next assignment changes the value
            // and the current search text is applied to the new rows.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;            

            this.RestoreSettings(this.CnNetGrid);
            this.CnNetGrid.SearchAsType.SearchText = " ";
            this.CnNetGrid.SearchAsType.SearchText = CnSearchControl.SearchBox.Text;
            // Multi-extended selection lets several notes be chosen at once for the batch actions.
            this.CnNetGrid.SelectionMode = VCLib.WinForms.Controls.NetGrid.iGSelectionMode.MultiExtended;
        }
        #endregion        

        #region Component Designer generated code
        /// <summary>
        /// Disposing the components container also releases the tooltips created with it in the
        /// constructor, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer list for records. When its Parent is null, RefreshPattern binds the records
        /// search to NetGrid instead.
        /// </summary>
        VCLib.WinForms.Controls.ScallableListView AmbulanceCardRecordsButtonListView;
        System.Windows.Forms.ColumnHeader DocName;
        System.Windows.Forms.ColumnHeader FIO;
        System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Icon list of the selected object's card notes in the records mode, drawn with the 50 by
        /// 50 status images built in the constructor.
        /// </summary>
        System.Windows.Forms.ListView CardNotesScallableListView;
        System.Windows.Forms.ColumnHeader Date;
        VCLib.WinForms.Controls.WinUIButton UnsignPersButton;
        VCLib.WinForms.Controls.WinUIButton SignMoButton;
        VCLib.WinForms.Controls.WinUIButton UnsignMoButton;
        VCLib.WinForms.Controls.WinUIButton DegenerateButton;
        VCLib.WinForms.Controls.WinUIButton RecreateButton;
        VCLib.WinForms.Controls.WinUIButton ResendButton;
        VCLib.WinForms.Controls.WinUIButton SignPersButton;
        VCLib.WinForms.Controls.SearchControl searchControl1;
        PriteTra.UI.VCPageControl vcPageControl1;
        PriteTra.UI.VCPage MedicalRecordPage;
        PriteTra.UI.VCPage CardNotesPage;
        /// <summary>
        /// Designer list for the documentation mode. It shares the double-click handler with the
        /// icon list.
        /// </summary>
        VCLib.WinForms.Controls.ScallableListView CardNotesMode2ListView;
        System.Windows.Forms.ColumnHeader columnHeader4;
        System.Windows.Forms.ColumnHeader columnHeader5;
        System.Windows.Forms.ColumnHeader columnHeader6;
        VCLib.WinForms.Controls.SearchControl CnSearchControl;
        System.Windows.Forms.ColumnHeader columnHeader1;
        System.Windows.Forms.ColumnHeader columnHeader2;
        System.Windows.Forms.RadioButton MedDocRadioButton;
        System.Windows.Forms.RadioButton MedRecordsRadioButton;
        System.Windows.Forms.Panel RadioButtonsTopPanel;
        System.Windows.Forms.Panel TopPanel;
        System.Windows.Forms.Panel SearchTopPanel;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AmbulanceCardRecordsButtonListView = new VCLib.WinForms.Controls.ScallableListView();
            this.DocName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FIO = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Date = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UnsignPersButton = new VCLib.WinForms.Controls.WinUIButton();
            this.SignMoButton = new VCLib.WinForms.Controls.WinUIButton();
            this.UnsignMoButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DegenerateButton = new VCLib.WinForms.Controls.WinUIButton();
            this.RecreateButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ResendButton = new VCLib.WinForms.Controls.WinUIButton();
            this.SignPersButton = new VCLib.WinForms.Controls.WinUIButton();
            this.CardNotesScallableListView = new System.Windows.Forms.ListView();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.MedicalRecordPage = new PriteTra.UI.VCPage();
            this.CardNotesPage = new PriteTra.UI.VCPage();
            this.CardNotesMode2ListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CnSearchControl = new VCLib.WinForms.Controls.SearchControl();
            this.MedRecordsRadioButton = new System.Windows.Forms.RadioButton();
            this.MedDocRadioButton = new System.Windows.Forms.RadioButton();
            this.RadioButtonsTopPanel = new System.Windows.Forms.Panel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.SearchTopPanel = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.MedicalRecordPage.SuspendLayout();
            this.CardNotesPage.SuspendLayout();
            this.RadioButtonsTopPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SearchTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AmbulanceCardRecordsButtonListView
            // 
            this.AmbulanceCardRecordsButtonListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AmbulanceCardRecordsButtonListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AmbulanceCardRecordsButtonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocName,
            this.FIO,
            this.Date,
            this.columnHeader2});
            this.AmbulanceCardRecordsButtonListView.EditorMode = false;
            this.AmbulanceCardRecordsButtonListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AmbulanceCardRecordsButtonListView.FullRowSelect = true;
            this.AmbulanceCardRecordsButtonListView.GridLines = true;
            this.AmbulanceCardRecordsButtonListView.GroupItemByColor = false;
            this.AmbulanceCardRecordsButtonListView.HideSelection = false;
            this.AmbulanceCardRecordsButtonListView.Location = new System.Drawing.Point(3, 3);
            this.AmbulanceCardRecordsButtonListView.MultiSelect = false;
            this.AmbulanceCardRecordsButtonListView.Name = "AmbulanceCardRecordsButtonListView";
            this.AmbulanceCardRecordsButtonListView.OwnerDraw = true;
            this.AmbulanceCardRecordsButtonListView.ShowItemToolTips = true;
            this.AmbulanceCardRecordsButtonListView.Size = new System.Drawing.Size(1303, 311);
            this.AmbulanceCardRecordsButtonListView.TabIndex = 2;
            this.AmbulanceCardRecordsButtonListView.UseCompatibleStateImageBehavior = false;
            this.AmbulanceCardRecordsButtonListView.View = System.Windows.Forms.View.Details;
            this.AmbulanceCardRecordsButtonListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // DocName
            // 
            this.DocName.Text = "Медицинская запись";
            this.DocName.Width = 196;
            // 
            // FIO
            // 
            this.FIO.Text = "ФИО пациента";
            this.FIO.Width = 257;
            // 
            // Date
            // 
            this.Date.Text = "Дата создания";
            this.Date.Width = 291;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "СЭМД сформирован";
            this.columnHeader2.Width = 133;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.UnsignPersButton);
            this.groupBox1.Controls.Add(this.SignMoButton);
            this.groupBox1.Controls.Add(this.UnsignMoButton);
            this.groupBox1.Controls.Add(this.DegenerateButton);
            this.groupBox1.Controls.Add(this.RecreateButton);
            this.groupBox1.Controls.Add(this.ResendButton);
            this.groupBox1.Controls.Add(this.SignPersButton);
            this.groupBox1.Controls.Add(this.CardNotesScallableListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1303, 209);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Медицинская документация";
            // 
            // UnsignPersButton
            // 
            this.UnsignPersButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.UnsignPersButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UnsignPersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.UnsignPersButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UnsignPersButton.Border = true;
            this.UnsignPersButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UnsignPersButton.BorderSize = ((float)(1));
            this.UnsignPersButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UnsignPersButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.UnsignPersButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.UnsignPersButton.FocusedBorder = false;
            this.UnsignPersButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UnsignPersButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.UnsignPersButton.Location = new System.Drawing.Point(46, 19);
            this.UnsignPersButton.Name = "UnsignPersButton";
            this.UnsignPersButton.Radius = 4;
            this.UnsignPersButton.Size = new System.Drawing.Size(34, 34);
            this.UnsignPersButton.TabIndex = 11;
            this.UnsignPersButton.UseVisualStyleBackColor = false;
            this.UnsignPersButton.Click += new System.EventHandler(this.UnsignPersButton_Click);
            // 
            // SignMoButton
            // 
            this.SignMoButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.SignMoButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SignMoButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.SignMoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignMoButton.Border = true;
            this.SignMoButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SignMoButton.BorderSize = ((float)(1));
            this.SignMoButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SignMoButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.SignMoButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.SignMoButton.FocusedBorder = false;
            this.SignMoButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SignMoButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.SignMoButton.Location = new System.Drawing.Point(86, 19);
            this.SignMoButton.Name = "SignMoButton";
            this.SignMoButton.Radius = 4;
            this.SignMoButton.Size = new System.Drawing.Size(34, 34);
            this.SignMoButton.TabIndex = 10;
            this.SignMoButton.UseVisualStyleBackColor = false;
            this.SignMoButton.Click += new System.EventHandler(this.SignMoButton_Click);
            // 
            // UnsignMoButton
            // 
            this.UnsignMoButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.UnsignMoButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UnsignMoButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.UnsignMoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UnsignMoButton.Border = true;
            this.UnsignMoButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.UnsignMoButton.BorderSize = ((float)(1));
            this.UnsignMoButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.UnsignMoButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.UnsignMoButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.UnsignMoButton.FocusedBorder = false;
            this.UnsignMoButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.UnsignMoButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.UnsignMoButton.Location = new System.Drawing.Point(126, 19);
            this.UnsignMoButton.Name = "UnsignMoButton";
            this.UnsignMoButton.Radius = 4;
            this.UnsignMoButton.Size = new System.Drawing.Size(34, 34);
            this.UnsignMoButton.TabIndex = 9;
            this.UnsignMoButton.UseVisualStyleBackColor = false;
            this.UnsignMoButton.Click += new System.EventHandler(this.UnsignMoButton_Click);
            // 
            // DegenerateButton
            // 
            this.DegenerateButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DegenerateButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DegenerateButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DegenerateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DegenerateButton.Border = true;
            this.DegenerateButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DegenerateButton.BorderSize = ((float)(1));
            this.DegenerateButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DegenerateButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DegenerateButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DegenerateButton.FocusedBorder = false;
            this.DegenerateButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DegenerateButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DegenerateButton.Location = new System.Drawing.Point(166, 19);
            this.DegenerateButton.Name = "DegenerateButton";
            this.DegenerateButton.Radius = 4;
            this.DegenerateButton.Size = new System.Drawing.Size(34, 34);
            this.DegenerateButton.TabIndex = 8;
            this.DegenerateButton.UseVisualStyleBackColor = false;
            this.DegenerateButton.Click += new System.EventHandler(this.DegenerateButton_Click);
            // 
            // RecreateButton
            // 
            this.RecreateButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.RecreateButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RecreateButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.RecreateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RecreateButton.Border = true;
            this.RecreateButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.RecreateButton.BorderSize = ((float)(1));
            this.RecreateButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.RecreateButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.RecreateButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.RecreateButton.FocusedBorder = false;
            this.RecreateButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.RecreateButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.RecreateButton.Location = new System.Drawing.Point(206, 19);
            this.RecreateButton.Name = "RecreateButton";
            this.RecreateButton.Radius = 4;
            this.RecreateButton.Size = new System.Drawing.Size(34, 34);
            this.RecreateButton.TabIndex = 7;
            this.RecreateButton.UseVisualStyleBackColor = false;
            this.RecreateButton.Click += new System.EventHandler(this.RecreateButton_Click);
            // 
            // ResendButton
            // 
            this.ResendButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ResendButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ResendButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ResendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ResendButton.Border = true;
            this.ResendButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ResendButton.BorderSize = ((float)(1));
            this.ResendButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ResendButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ResendButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ResendButton.FocusedBorder = false;
            this.ResendButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ResendButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ResendButton.Location = new System.Drawing.Point(246, 19);
            this.ResendButton.Name = "ResendButton";
            this.ResendButton.Radius = 4;
            this.ResendButton.Size = new System.Drawing.Size(34, 34);
            this.ResendButton.TabIndex = 6;
            this.ResendButton.UseVisualStyleBackColor = false;
            this.ResendButton.Click += new System.EventHandler(this.ResendButton_Click);
            // 
            // SignPersButton
            // 
            this.SignPersButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.SignPersButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SignPersButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.SignPersButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignPersButton.Border = true;
            this.SignPersButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.SignPersButton.BorderSize = ((float)(1));
            this.SignPersButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SignPersButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.SignPersButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.SignPersButton.FocusedBorder = false;
            this.SignPersButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SignPersButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.SignPersButton.Location = new System.Drawing.Point(6, 19);
            this.SignPersButton.Name = "SignPersButton";
            this.SignPersButton.Radius = 4;
            this.SignPersButton.Size = new System.Drawing.Size(34, 34);
            this.SignPersButton.TabIndex = 5;
            this.SignPersButton.UseVisualStyleBackColor = false;
            this.SignPersButton.Click += new System.EventHandler(this.SignPersButton_Click);
            // 
            // CardNotesScallableListView
            // 
            this.CardNotesScallableListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.CardNotesScallableListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CardNotesScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CardNotesScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardNotesScallableListView.HideSelection = false;
            this.CardNotesScallableListView.Location = new System.Drawing.Point(3, 59);
            this.CardNotesScallableListView.Name = "CardNotesScallableListView";
            this.CardNotesScallableListView.ShowItemToolTips = true;
            this.CardNotesScallableListView.Size = new System.Drawing.Size(1293, 147);
            this.CardNotesScallableListView.TabIndex = 4;
            this.CardNotesScallableListView.UseCompatibleStateImageBehavior = false;
            this.CardNotesScallableListView.SelectedIndexChanged += new System.EventHandler(this.CardNotesScallableListView_SelectedIndexChanged);
            this.CardNotesScallableListView.DoubleClick += new System.EventHandler(this.CardNotesScallableListView_DoubleClick);
            // 
            // searchControl1
            // 
            this.searchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Location = new System.Drawing.Point(3, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(930, 27);
            this.searchControl1.TabIndex = 4;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.BackColor = System.Drawing.Color.Transparent;
            this.vcPageControl1.Controls.Add(this.MedicalRecordPage);
            this.vcPageControl1.Controls.Add(this.CardNotesPage);
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vcPageControl1.Location = new System.Drawing.Point(3, 33);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.MedicalRecordPage,
            this.CardNotesPage});
            this.vcPageControl1.Size = new System.Drawing.Size(1309, 532);
            this.vcPageControl1.TabIndex = 10;
            this.vcPageControl1.VCPage = this.MedicalRecordPage;
            // 
            // MedicalRecordPage
            // 
            this.MedicalRecordPage.Controls.Add(this.groupBox1);
            this.MedicalRecordPage.Controls.Add(this.AmbulanceCardRecordsButtonListView);
            this.MedicalRecordPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalRecordPage.Location = new System.Drawing.Point(0, 0);
            this.MedicalRecordPage.Name = "MedicalRecordPage";
            this.MedicalRecordPage.Size = new System.Drawing.Size(1309, 532);
            this.MedicalRecordPage.TabIndex = 0;
            // 
            // CardNotesPage
            // 
            this.CardNotesPage.Controls.Add(this.CardNotesMode2ListView);
            this.CardNotesPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesPage.Location = new System.Drawing.Point(0, 0);
            this.CardNotesPage.Name = "CardNotesPage";
            this.CardNotesPage.Size = new System.Drawing.Size(1309, 532);
            this.CardNotesPage.TabIndex = 1;
            // 
            // CardNotesMode2ListView
            // 
            this.CardNotesMode2ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CardNotesMode2ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader1});
            this.CardNotesMode2ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesMode2ListView.EditorMode = false;
            this.CardNotesMode2ListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CardNotesMode2ListView.FullRowSelect = true;
            this.CardNotesMode2ListView.GridLines = true;
            this.CardNotesMode2ListView.GroupItemByColor = false;
            this.CardNotesMode2ListView.HideSelection = false;
            this.CardNotesMode2ListView.Location = new System.Drawing.Point(0, 0);
            this.CardNotesMode2ListView.Name = "CardNotesMode2ListView";
            this.CardNotesMode2ListView.OwnerDraw = true;
            this.CardNotesMode2ListView.ShowItemToolTips = true;
            this.CardNotesMode2ListView.Size = new System.Drawing.Size(1309, 532);
            this.CardNotesMode2ListView.TabIndex = 5;
            this.CardNotesMode2ListView.UseCompatibleStateImageBehavior = false;
            this.CardNotesMode2ListView.View = System.Windows.Forms.View.Details;
            this.CardNotesMode2ListView.SelectedIndexChanged += new System.EventHandler(this.CardNotesMode2ListView_SelectedIndexChanged);
            this.CardNotesMode2ListView.DoubleClick += new System.EventHandler(this.CardNotesScallableListView_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование документа";
            this.columnHeader4.Width = 196;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО пациента";
            this.columnHeader5.Width = 257;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата создания";
            this.columnHeader6.Width = 289;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Состояние регистрации";
            this.columnHeader1.Width = 228;
            // 
            // CnSearchControl
            // 
            this.CnSearchControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CnSearchControl.BackColor = System.Drawing.Color.Transparent;
            this.CnSearchControl.Location = new System.Drawing.Point(3, 0);
            this.CnSearchControl.MaximumSize = new System.Drawing.Size(2000, 27);
            this.CnSearchControl.MinimumSize = new System.Drawing.Size(527, 27);
            this.CnSearchControl.Name = "CnSearchControl";
            this.CnSearchControl.Size = new System.Drawing.Size(930, 27);
            this.CnSearchControl.TabIndex = 11;
            // 
            // MedRecordsRadioButton
            // 
            this.MedRecordsRadioButton.Location = new System.Drawing.Point(3, 7);
            this.MedRecordsRadioButton.Name = "MedRecordsRadioButton";
            this.MedRecordsRadioButton.Size = new System.Drawing.Size(169, 17);
            this.MedRecordsRadioButton.TabIndex = 12;
            this.MedRecordsRadioButton.TabStop = true;
            this.MedRecordsRadioButton.Text = "Медицинские записи";
            this.MedRecordsRadioButton.UseVisualStyleBackColor = true;
            this.MedRecordsRadioButton.Click += new System.EventHandler(this.MedDocRadioButton_Click);
            // 
            // MedDocRadioButton
            // 
            this.MedDocRadioButton.Location = new System.Drawing.Point(191, 7);
            this.MedDocRadioButton.Name = "MedDocRadioButton";
            this.MedDocRadioButton.Size = new System.Drawing.Size(179, 17);
            this.MedDocRadioButton.TabIndex = 13;
            this.MedDocRadioButton.TabStop = true;
            this.MedDocRadioButton.Text = "Медицинская документация";
            this.MedDocRadioButton.UseVisualStyleBackColor = true;
            this.MedDocRadioButton.Click += new System.EventHandler(this.MedDocRadioButton_Click);
            // 
            // RadioButtonsTopPanel
            // 
            this.RadioButtonsTopPanel.Controls.Add(this.MedRecordsRadioButton);
            this.RadioButtonsTopPanel.Controls.Add(this.MedDocRadioButton);
            this.RadioButtonsTopPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RadioButtonsTopPanel.Location = new System.Drawing.Point(942, 0);
            this.RadioButtonsTopPanel.MinimumSize = new System.Drawing.Size(373, 30);
            this.RadioButtonsTopPanel.Name = "RadioButtonsTopPanel";
            this.RadioButtonsTopPanel.Size = new System.Drawing.Size(373, 30);
            this.RadioButtonsTopPanel.TabIndex = 14;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.SearchTopPanel);
            this.TopPanel.Controls.Add(this.RadioButtonsTopPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1315, 30);
            this.TopPanel.TabIndex = 11;
            // 
            // SearchTopPanel
            // 
            this.SearchTopPanel.Controls.Add(this.searchControl1);
            this.SearchTopPanel.Controls.Add(this.CnSearchControl);
            this.SearchTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchTopPanel.Location = new System.Drawing.Point(0, 0);
            this.SearchTopPanel.MaximumSize = new System.Drawing.Size(942, 30);
            this.SearchTopPanel.MinimumSize = new System.Drawing.Size(527, 30);
            this.SearchTopPanel.Name = "SearchTopPanel";
            this.SearchTopPanel.Size = new System.Drawing.Size(942, 30);
            this.SearchTopPanel.TabIndex = 14;
            // 
            // MedicalDocumentationPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.vcPageControl1);
            this.Name = "MedicalDocumentationPattern";
            this.Size = new System.Drawing.Size(1315, 565);
            this.groupBox1.ResumeLayout(false);
            this.vcPageControl1.ResumeLayout(false);
            this.MedicalRecordPage.ResumeLayout(false);
            this.CardNotesPage.ResumeLayout(false);
            this.RadioButtonsTopPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.SearchTopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion        
    }
}
