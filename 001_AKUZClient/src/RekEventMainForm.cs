/*
 * Edits one REK_EVENT, the object at the form's data path, through controls bound to its
 * attributes. CustomInitControls binds and connects those controls and builds the "add expertise"
 * drop-down from module flags. GetRequiredAttributes lists the paths the handlers and controls
 * later read. RefreshData sets which controls are enabled from the event's state, and locks the
 * whole form once a journal record exists. Most editing handlers work on a Clone of the event,
 * open a child form on the new or chosen object, and MergeFrom the clone back only when that form
 * returns an object, then call SetDirty and RefreshData. Other handlers print reports after an
 * optional save, and create, open or delete the CDA document of the selected expertise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using VCLib.Entities;
using AKUZ.Entities;
using Recipe.Common;
using VMP.Entities;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common.Collections;
using VCLib.Client;
using PriteTra.Common.UI;
using PriteTra.Description;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма главного окна протокола экспертизы
    /// </summary>
    public partial class RekEventMainForm : AKUZDataForm
    {
        /// <summary>
        /// Текущий случай экспертизы
        /// </summary>
        private REK_EVENT RekEvent
        {
            // A direct cast, so if DataObjectAtPath holds another type every member that reads
            // RekEvent throws InvalidCastException instead of getting null.
            get { return (REK_EVENT)DataObjectAtPath; }
        }

        #region Константы

        /// <summary>
        /// Starts true and is cleared by the first RefreshData, so the branch filter on the
        /// commission box is built only once per form instance, even though RefreshData runs after
        /// almost every edit.
        /// </summary>
        bool firstRefresh = true;

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RekEventMainForm()
        {
            // Only builds the designer controls. Data binding happens later in CustomInitControls,
            // so the controls carry no data paths at this point.
            InitializeComponent();
        }

        #endregion 

        #region Перегрузка методов

        /// <summary>
        /// Первоначальная инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its attribute path first and is then passed to Connect. The same
            // SetDataPath then Connect order is kept for every bound control below.
            NumberDbcTextBox.SetDataPath(REK_EVENT.siaNumber);

            Connect(NumberDbcTextBox);

            ExpertiseDateBox.SetDataPath(REK_EVENT.siaEventBeginDate);

            Connect(ExpertiseDateBox);

            PatientVCLibLinkBox.SetDataPath(REK_EVENT.sipPatient);

            Connect(PatientVCLibLinkBox);

            AmbulanceCardVCLibLinkBox.SetDataPath(REK_EVENT.sipAmbulanceCard);

            Connect(AmbulanceCardVCLibLinkBox);

            // The event link box is read-only (set in the designer). Its value changes only
            // through the referral and event handlers, which assign RekEvent.EventBase.
            AmbulanceEventLinkBox.SetDataPath(REK_EVENT.sipEventBase);
            // Shows the linked event by its display name instead of the control's default
            // presentation.
            AmbulanceEventLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);

            Connect(AmbulanceEventLinkBox);

            // A two-step path: the text box shows the display name of the referral linked to the
            // event. GetRequiredAttributes requests that same path so the text can be filled.
            RefferalSummaryTextBox.SetDataPath(
                    REK_EVENT.silRekRefferal,
                    BaseObject.SSDisplayName);

            Connect(RefferalSummaryTextBox);

            ExaminationTypeItemsComboBox.SetDataPath(REK_EVENT.sichExaminationTypeItems);

            Connect(ExaminationTypeItemsComboBox);

            EventTypeComboBox.SetDataPath(REK_EVENT.sichEventType);

            Connect(EventTypeComboBox);

            ExaminationComissionVCLibLinkBox.SetDataPath(
                REK_EVENT.sipExaminationComission);

            Connect(ExaminationComissionVCLibLinkBox);

            // The list is bound to the expertise collection and shows one column, the expertise
            // type string. Its SelectedItems[n].Tag is read as REK_EXPERTISE by the print, sign
            // and SEMD handlers.
            ExpertiseListView.SetDataPath(new Path(REK_EVENT.sicRekExpertises));

            ExpertiseListView.Attributes = new PathsList(
                new Path(REK_EXPERTISE.siaExpertiseTypeString));

            Connect(ExpertiseListView);

            // Context is set after all controls are connected.
            Context = "WorkComission";

            // The designer gives MainToolStripMenuItem no Click handler and no drop-down items.
            // Its items come only from the three flag checks here, so with all three flags false
            // the "add expertise" menu opens empty.
            if (REKAuditLogClientModule.UseExpertises)
            {
                // All eight items are created up front. Each gets a name, a size of 270 by 22, a
                // caption and a Click handler, and is appended in this order, which is the order
                // the user sees.
                ToolStripMenuItem LNBeginMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem LNProlongationMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem MSERefferalMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem QualityControlMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem ClaimaddMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem DocAddMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem MentalMenuItem = new ToolStripMenuItem();
                ToolStripMenuItem RehabMenuItem = new ToolStripMenuItem();
                LNBeginMenuItem.Name = "LNBeginMenuItem";
                LNBeginMenuItem.Size = new System.Drawing.Size(270, 22);
                LNBeginMenuItem.Text = "Выдача первичного ЛН";
                LNBeginMenuItem.Click += new System.EventHandler(this.LNBeginMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(LNBeginMenuItem);

                LNProlongationMenuItem.Name = "LNProlongationMenuItem";
                LNProlongationMenuItem.Size = new System.Drawing.Size(270, 22);
                LNProlongationMenuItem.Text = "Продление ЛН";
                LNProlongationMenuItem.Click += new System.EventHandler(this.LNProlongationMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(LNProlongationMenuItem);

                MSERefferalMenuItem.Name = "MSERefferalMenuItem";
                MSERefferalMenuItem.Size = new System.Drawing.Size(270, 22);
                MSERefferalMenuItem.Text = "Направление на МСЭ";
                MSERefferalMenuItem.Click += new System.EventHandler(this.MSERefferalMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(MSERefferalMenuItem);

                QualityControlMenuItem.Name = "QualityControlMenuItem";
                QualityControlMenuItem.Size = new System.Drawing.Size(270, 22);
                QualityControlMenuItem.Text = "Контроль качества оказания МП";
                QualityControlMenuItem.Click += new System.EventHandler(this.QualityControlMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(QualityControlMenuItem);

                ClaimaddMenuItem.Name = "ClaimaddMenuItem";
                ClaimaddMenuItem.Size = new System.Drawing.Size(270, 22);
                ClaimaddMenuItem.Text = "Разбор жалобы";
                ClaimaddMenuItem.Click += new System.EventHandler(this.ClaimaddMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(ClaimaddMenuItem);

                DocAddMenuItem.Name = "DocAddMenuItem";
                DocAddMenuItem.Size = new System.Drawing.Size(270, 22);
                DocAddMenuItem.Text = "Выдача направления (справки)";
                DocAddMenuItem.Click += new System.EventHandler(this.DocAddMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(DocAddMenuItem);

                // This item reuses the name of the previous item. Any lookup by Name over the
                // drop-down finds the first of the two.
                MentalMenuItem.Name = "DocAddMenuItem";
                MentalMenuItem.Size = new System.Drawing.Size(270, 22);
                MentalMenuItem.Text = "Обоснованность ДН";
                MentalMenuItem.Click += new System.EventHandler(this.MentalMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(MentalMenuItem);

                RehabMenuItem.Name = "RehabMenuItem";
                RehabMenuItem.Size = new System.Drawing.Size(270, 22);
                RehabMenuItem.Text = "Направление на мед. реабилитацию и СКЛ";
                RehabMenuItem.Click += new System.EventHandler(this.RehabMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(RehabMenuItem);
            }

            // Added after the eight items above, so when both flags are set this entry comes last
            // among them.
            if (REKAuditLogClientModule.UseProfDiseaseExpertise)
            {
                ToolStripMenuItem BKProfToolStripMenuItem = new ToolStripMenuItem();
                BKProfToolStripMenuItem.Name = "BKProfToolStripMenuItem";
                BKProfToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
                BKProfToolStripMenuItem.Text = "ВК по МСПР по проф.заболеванию";
                BKProfToolStripMenuItem.Click += new System.EventHandler(this.BKProfToolStripMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(BKProfToolStripMenuItem);
            }
            // The flag comes from the recipe module, not from the REK module that controls the
            // other items.
            if (RecipeClientModule.UseProtocolVC)
            {
                ToolStripMenuItem DrugResultMenuItem = new ToolStripMenuItem();
                DrugResultMenuItem.Name = "DrugResultMenuItem";
                DrugResultMenuItem.Size = new System.Drawing.Size(270, 22);
                DrugResultMenuItem.Text = "Результат ВК по выписке ЛП";
                DrugResultMenuItem.Click += new System.EventHandler(this.DrugResultMenuItem_Click);
                MainToolStripMenuItem.DropDownItems.Add(DrugResultMenuItem);
            }
        }

        /// <summary>
        /// Определяет атрибуты, требуемые для корректного отображения открытого объекта
        /// </summary>
        /// <param name="context">Тип запроса атрибутов</param>
        /// <returns>Перечень требуемых атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and appends to it, so the paths required by the base form
            // stay included.
            PathsCollection paths_ = base.GetRequiredAttributes(context);

            // The referral's display name feeds RefferalSummaryTextBox. DNPerpose is read by
            // MentalMenuItem_Click to choose the mental expertise table.
            paths_.Add(new Path(REK_EVENT.silRekRefferal, BaseObject.SSDisplayName));
            paths_.Add(new Path(REK_EVENT.silRekRefferal, REK_REFFERAL.sichDNPerpose));
            // Close date and creation date of every event on the card are what
            // EventAddbutton_Click sorts on and checks when it looks for an open event.
            paths_.Add(new Path(
                    REK_EVENT.sipAmbulanceCard,
                    AMBULANCE_CARD.sicAmbulanceEvents,
                    EVENT_BASE.siaCloseDate));
            paths_.Add(new Path(
                    REK_EVENT.sipAmbulanceCard,
                    AMBULANCE_CARD.sicAmbulanceEvents,
                    EVENT_BASE.siaCreationDateTime));

            // Asks for the patient's FIO through the ambulance card, a separate path from the
            // event's own patient link.
            paths_.Add(new Path(
                    REK_EVENT.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siacFIO));

            // RefreshData reads RekJournalRecord to decide whether the form is locked.
            paths_.Add(new Path(REK_EVENT.silRekJournalRecord));

            // These are the expertise attributes the list and its handlers use: begin time, the
            // type string shown in the list column, and the CDA document with its card note.
            paths_.Add(new Path(REK_EVENT.sicRekExpertises, REK_EXPERTISE.siaBeginTime));
            paths_.Add(new Path(REK_EVENT.sicRekExpertises, REK_EXPERTISE.siaExpertiseTypeString));
            // Read by ExpertiseListView_ItemSelectionChanged and
            // SignExpertiseToolStripMenuItem_Click to choose between creating and opening a
            // document. DeleteSemdItem_Click reaches the card note through the next path.
            paths_.Add(new Path(REK_EVENT.sicRekExpertises, REK_EXPERTISE.silCdaDocumentProtocolextractRev2));
            paths_.Add(
                new Path(
                    REK_EVENT.sicRekExpertises,
                    REK_EXPERTISE.silCdaDocumentProtocolextractRev2,
                    CDA_DOCUMENT_PROTOCOLEXTRACT_REV2.sipCardNote));

            // Returns the base collection with these paths appended.
            return paths_;
        }

        /// <summary>
        /// Перечитывает данные
        /// </summary>
        public override void RefreshData()
        {
            // The hidden filter limits commission choices to those whose branch equals
            // LocalConfiguration.Branch at the moment of the first refresh. A later change of
            // branch does not reach an open form.
            if (firstRefresh)
            {
                ExaminationComissionVCLibLinkBox.HiddenFilter = new Criterion(
                        new Path(EXAMINATION_COMISSION.sipBranch),
                        new BaseObjectOperand(LocalConfiguration.Branch));
                firstRefresh = false;
            }
            // Once the event has been stored, its number can no longer be edited. A new event
            // keeps the box editable so a number can be typed or generated.
            if (!RekEvent.IsNew)
            {
                NumberDbcTextBox.ForceReadOnly = true;
            }
            // A journal record means the case has been confirmed. Every editing control, both menu
            // strips and the referral group are disabled, and the method returns early. The number
            // button and referral link updates below never run for such an event.
            if (RekEvent.RekJournalRecord != null)
            {
                ExpertiseDateBox.ForceReadOnly = true;
                ExaminationComissionVCLibLinkBox.ForceReadOnly = true;
                PatientVCLibLinkBox.ForceReadOnly = true;
                AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
                // Besides the per-control flags, the form's own ForceReadOnly is set as well.
                ForceReadOnly = true;
                this.EventTypeComboBox.Enabled = false;
                this.ExaminationTypeItemsComboBox.Enabled = false;
                button2.Enabled = false;
                GenerateNumberbutton.Enabled = false;

                groupBox2.Enabled = false;
                menuStrip1.Enabled = false;
                this.MainToolStripMenuItem.Enabled = false;
                this.DeleteMenuItem.Enabled = false;

                // The early return still calls the base refresh so the locked controls show
                // current data.
                base.RefreshData();
                return;
            }
            // Example: a new event with a null Number enables "Получить номер". After
            // GenerateNumberbutton_Click sets Number, the next refresh disables it.
            if (!RekEvent.Number.IsNull)
            {
                GenerateNumberbutton.Enabled = false;
            }
            else
            {
                GenerateNumberbutton.Enabled = true;
            }

            // Delete and print of the referral are offered only while a referral is linked.
            // DeleteRefferallinkLabel_LinkClicked clears the link, and the refresh that follows
            // disables both labels.
            if (RekEvent.RekRefferal != null)
            {
                DeleteRefferallinkLabel.Enabled = true;
                PrintReffralLabel.Enabled = true;
            }
            else
            {
                DeleteRefferallinkLabel.Enabled = false;
                PrintReffralLabel.Enabled = false;
            }

            // The base refresh runs after the enable states are set.
            base.RefreshData();
        }

        #endregion 

        #region Обработка событий

        /// <summary>
        /// Attaches a referral to the event, or opens the one already linked, and works on a clone
        /// so that a cancelled referral form leaves the event untouched.
        /// </summary>
        private void RefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A card is required because the referral search below filters by the event's
            // ambulance card.
            if (RekEvent.AmbulanceCard == null)
            {
                MessageBox.Show("Не выбрана амбулаторная карта");
                return;
            }

            // The clone receives the chosen referral. The live RekEvent changes only in the merge
            // after the referral form returns an object.
            REK_EVENT rekEventClone = (REK_EVENT)RekEvent.Clone();

            REK_REFFERAL rekRefferal = null;

            // With no linked referral, the code searches for candidates. With one already linked,
            // it skips straight to opening that referral.
            if (RekEvent.RekRefferal == null)
            {
                // The search matches referrals whose event's ambulance card equals the event's
                // card. The path starts at AMBULANCE_CARD_RECORD.sipAmbulanceEvent, not at a
                // REK_REFFERAL attribute.
                Query query = new Query(REK_REFFERAL._Entity);
                Criteria criteria = new Criteria();
                criteria.Add(
                    new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard),
                        new BaseObjectOperand(RekEvent.AmbulanceCard)));

                // The second criterion compares sipRekEvent with a BaseObjectOperand built from
                // REK_EVENT._Entity, and is combined with the card criterion in one Criteria.
                criteria.Add(
                    new Criterion(
                        new Path(REK_REFFERAL.sipRekEvent),
                        new BaseObjectOperand(REK_EVENT._Entity)));

                query.Condition = criteria;

                QueryResult queryResult = query.Run();

                // Zero matches ends the action with a message. Exactly one match is taken without
                // asking. Two or more open a picker.
                if (queryResult.Count == 0)
                {
                    MessageBox.Show("Направления на КЭК не найдены");
                    return;
                }
                else if (queryResult.Count == 1)
                {
                    rekRefferal = queryResult[0] as REK_REFFERAL;
                    rekEventClone.RekRefferal = rekRefferal;
                }
                else
                {
                    // The picker gets the same entity, return attributes and condition as the
                    // query, allows a single choice and keeps no list state, so the user chooses
                    // only among the rows just counted.
                    StandardListFormParameters slfp = new StandardListFormParameters();
                    slfp.Entity = query.EntityName;
                    slfp.Context = "REKAuditLogClientModule";
                    slfp.FetchAttributes = query.ReturnAttributes;
                    slfp.PreferedFilterLexem = query.Condition;
                    slfp.MultiSelect = false;
                    slfp.SaveListState = false;
                    // A null result means the picker was closed without a choice, and the handler
                    // stops with a message.
                    rekRefferal = (REK_REFFERAL)OpenListProcess.OpenListModal(slfp);
                    if (rekRefferal == null)
                    {
                        MessageBox.Show("Не выбрано ни одного направления");
                        return;
                    }
                    else
                    {
                        rekEventClone.RekRefferal = rekRefferal;
                    }
                }
            }
            else
            {
                // Taken from the clone, which holds the same referral reference as the live event.
                rekRefferal = rekEventClone.RekRefferal;
            }

            // Null here only if the query result was not a REK_REFFERAL, because every other path
            // either returned or assigned a referral.
            if (rekRefferal != null)
            {
                // Opens the referral under this form at the silRekRefferal path. The result is
                // cast with as, so a null return and a return of another type are treated the same
                // way.
                rekRefferal = OpenFormProcess.Run(
                        rekRefferal,
                        true,
                        null,
                        this,
                        new Path(REK_EVENT.silRekRefferal))
                            as REK_REFFERAL;

                // Null means the referral form returned nothing, and no change reaches the live
                // event.
                if (rekRefferal != null)
                {
                    // The referral's ambulance event, if set, is written to the live event before
                    // the clone is merged in.
                    if (rekRefferal.AmbulanceEvent != null)
                    {
                        RekEvent.EventBase = rekRefferal.AmbulanceEvent;
                    }

                    // Overwrite mode copies the clone's state, including the chosen referral, onto
                    // the live event.
                    RekEvent.MergeFrom(
                            rekEventClone,
                            MergeOverwriteMode.Overwrite,
                            null);

                    // Marks the form changed, reruns the enable logic, and explicitly refreshes
                    // the two controls that show referral-derived values.
                    SetDirty();
                    RefreshData();
                    RefferalSummaryTextBox.RefreshData();
                    AmbulanceEventLinkBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Only unlinks the referral from the event after an OK in the dialog. The referral object
        /// itself is not deleted here.
        /// </summary>
        private void DeleteRefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (RekEvent.RekRefferal != null)
            {
                // A Cancel answer leaves the event unchanged and not dirty.
                if (MessageBox.Show("Удалить направление на экспертизу КЭК?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    RekEvent.RekRefferal = null;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// The number comes from GEN_NUMBERS under the name "AKUZ.REK_EVENT" and a key made of the
        /// main LPU code, an underscore and the current year. Example: code "X1" gives the key
        /// "X1_" followed by the four-digit year, so numbers are counted per LPU per year.
        /// </summary>
        private void GenerateNumberbutton_Click(object sender, EventArgs e)
        {
            // The generated value is converted to a string because Number holds text. Any earlier
            // value is replaced.
            RekEvent.Number.Value = GEN_NUMBERS.GenerateNumber(
                "AKUZ.REK_EVENT",
                LocalConfiguration.LpuMain.Code.Value + "_" + LocalConfiguration.GetDateTime().Year.ToString(),
                null).ToString();

            // The refresh disables the button again, because Number is no longer null.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// After the patient link is edited, the event's ambulance card is replaced by the
        /// patient's card when the patient has one. A patient without a card leaves the current
        /// card in place.
        /// </summary>
        private void PatientVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (RekEvent.Patient != null)
            {
                // Read as a generic attribute and cast with as, so a value of another type counts
                // as no card.
                AMBULANCE_CARD ambulanceCard = RekEvent.Patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;

                // No SetDirty or refresh happens when the patient has no card.
                if (ambulanceCard != null)
                {
                    RekEvent.AmbulanceCard = ambulanceCard;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Prints the referral report. The form must be valid, and unsaved changes must be saved
        /// first.
        /// </summary>
        private void PrintRefferalLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // IsValid runs before any save prompt, so an invalid form gets no prompt at all.
            if (!IsValid())
            {
                return;
            }
            // With unsaved changes the user must agree to save. "No" stops the print, and a failed
            // DoSave stops it as well.
            if (RekEvent.IsModified() == true)
            {
                if (MessageBox.Show(
                    this,
                    "Для продолжения необходимо сохранить текущие данные.Продолжить?",
                    "Подготовка печати",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // DoRefresh after a successful save reloads the data before the report reads
                    // it.
                    if (!DoSave())
                    {
                        return;
                    }
                    DoRefresh();
                }
                else
                {
                    return;
                }
            }
            // The "KeKRefferral" report is built for the linked referral. Each result is opened
            // with the print mode set in RegistryClientModule and the printer named on that
            // result.
            ReportResults results = Utils.GenerateReport(RekEvent.RekRefferal, "KeKRefferral");
            foreach (ReportResult r in results)
            {
                VCLib.Client.Utils.OpenFile(r, RegistryClientModule.ReportsPrintMode, false, r.Printer);
            }
        }

        /// <summary>
        /// Creates an ambulance card only when the event has none and the user confirms. An
        /// existing card is never replaced here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the dialog appears only when the card is null.
            if (RekEvent.AmbulanceCard == null && MessageBox.Show("Отсутствует амбулаторная карта.Создать?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The card is created in the event's Apartment and gets the event's patient.
                AMBULANCE_CARD newCard = (AMBULANCE_CARD)RekEvent.Apartment.GetInstance(AMBULANCE_CARD._Entity, true);
                newCard.Patient = RekEvent.Patient;
                // The card number is generated from the LPU settings' name and display formats,
                // the current date and time, and the code of the new card's CardLpu. That means
                // CardLpu must already be set on a freshly created card.
                newCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                        AMBULANCE_CARD._Entity,
                        LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                        LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                        LocalConfiguration.GetDateTime(), newCard.CardLpu.Code.Value);
                // Only the date part is kept, so the creation time is midnight.
                newCard.CreationDateTime.Value 
                    = LocalConfiguration.GetDateTime().Date;
                RekEvent.AmbulanceCard = newCard;
                RefreshData();
            }
        }

        /// <summary>
        /// Links the event to an open ambulance event on its card, or creates a new one. Nothing
        /// happens without a card.
        /// </summary>
        private void EventAddbutton_Click(object sender, EventArgs e)
        {
            if (RekEvent.AmbulanceCard == null)
            {
                return;
            }
            // Sorting by creation time makes the search below take the first open event in that
            // order.
            RekEvent.AmbulanceCard.AmbulanceEvents.Sort(
                    new LexemList(new Path(EVENT_BASE.siaCreationDateTime)));
            AMBULANCE_EVENT ambulanceEvent = null;
            // An event counts as open when its CloseDate is null. The loop stops at the first such
            // event.
            foreach (AMBULANCE_EVENT e_ in RekEvent.AmbulanceCard.AmbulanceEvents)
            {
                if (e_.CloseDate.IsNull)
                {
                    ambulanceEvent = e_;
                    break;
                }
            }
            // The user can accept the open event found, or refuse it. Refusing clears the
            // variable, which sends the code into the creation branch below.
            if (ambulanceEvent != null)
            {
                if (MessageBox.Show("Найден открытый случай обращения от " + ambulanceEvent.CreationDateTime.Value.ToShortDateString()
                    + "использовать его?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    RekEvent.EventBase = ambulanceEvent;
                }
                else
                {
                    ambulanceEvent = null;
                }
            }
            // The new event's entity name is the LPU's default event type, and its instance is
            // cast to AMBULANCE_EVENT. Its card is the event's card and its date is the event's
            // begin date.
            if (ambulanceEvent == null)
            {
                ambulanceEvent =
                    (AMBULANCE_EVENT)RekEvent.Apartment.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
                ambulanceEvent.AmbulanceCard = RekEvent.AmbulanceCard;
                ambulanceEvent.EventDate.Value = RekEvent.EventBeginDate.Value;
                RekEvent.EventBase = ambulanceEvent;
            }
            RefreshData();
        }

        /// <summary>
        /// Adds a new expertise of the first type in the "add" menu. The expertise is created on a
        /// clone, edited in its own form, and kept only when that form returns it.
        /// </summary>
        private void LNBeginMenuItem_Click(object sender, EventArgs e)
        {
            // If the child form is cancelled, the clone and the new expertise are simply
            // discarded, and the live RekEvent never sees either.
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            // The instance is created in the clone's Apartment and added to the clone's
            // collection, with a back-reference to the clone so the child form sees a complete
            // parent. Its start time is the current configuration time.
            REK_EXPERTISE_VN_BEGIN rekExpertise = (REK_EXPERTISE_VN_BEGIN)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_VN_BEGIN._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            // The child form opens under this form at the expertise collection path. The as-cast
            // turns a null result, or one of another type, into null.
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_VN_BEGIN;

            // Only a returned expertise merges the clone, with the new item, back into the live
            // event, marks the form dirty, and refreshes the list.
            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence as LNBeginMenuItem_Click, for
        /// REK_EXPERTISE_VN_PROLONGATION.
        /// </summary>
        private void LNProlongationMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_VN_PROLONGATION rekExpertise = (REK_EXPERTISE_VN_PROLONGATION)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_VN_PROLONGATION._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_VN_PROLONGATION;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, for REK_EXPERTISE_MSE.
        /// </summary>
        private void MSERefferalMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_MSE rekExpertise = (REK_EXPERTISE_MSE)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_MSE._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_MSE;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, for REK_EXPERTISE_QC.
        /// </summary>
        private void QualityControlMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_QC rekExpertise = (REK_EXPERTISE_QC)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_QC._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_QC;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, for REK_EXPERTISE_CLAIM.
        /// </summary>
        private void ClaimaddMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_CLAIM rekExpertise = (REK_EXPERTISE_CLAIM)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_CLAIM._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_CLAIM;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, for REK_EXPERTISE_DOC.
        /// </summary>
        private void DocAddMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_DOC rekExpertise = (REK_EXPERTISE_DOC)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_DOC._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_DOC;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected expertise from the event's collection after an OK. Nothing happens
        /// without a selection.
        /// </summary>
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            // SelectedObject is checked before the dialog, so no prompt appears when nothing is
            // selected.
            if (this.ExpertiseListView.SelectedObject != null && MessageBox.Show("Удалить экспертизу?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The cast is direct, so a selected object that is not a REK_EXPERTISE throws
                // here.
                REK_EXPERTISE expertiseForRemove = (REK_EXPERTISE)this.ExpertiseListView.SelectedObject;
                this.RekEvent.RekExpertises.Remove(expertiseForRemove);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Confirms the case by attaching a journal record. After the merge, RefreshData sees a
        /// non-null RekJournalRecord and locks the whole form.
        /// </summary>
        private void CreateStringToJurnalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.IsValid())
            {
                return;
            }
            // The record is built against the clone, so cancelling the confirmation dialog leaves
            // the live event unchanged.
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_JOURNAL_RECORD journalRecord = null;

            // An event that already has a journal record is left alone. The menu strip holding
            // this item is also disabled in that state.
            if (RekEvent.RekJournalRecord == null)
            {
                // GenerateRecord fills the columns from the LPU's journal configuration. Its
                // templates are evaluated against the live RekEvent, not the clone.
                journalRecord = this.GenerateRecord(rekCasClone);
                if (journalRecord != null)
                {
                    // Cancel ends the action. The record was created only in the clone's Apartment
                    // and is dropped with it.
                    if (MessageBox.Show(
                        "Подписать запись в журнале?\r\nПосле выполнения данного действия\r\nредактирование случая экспертизы будет невозможно." +
                            "Продолжить?",
                        "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The record reaches the live event only through the merge that follows.
                    rekCasClone.RekJournalRecord = journalRecord;
                    this.RekEvent.MergeFrom(
                            rekCasClone,
                            MergeOverwriteMode.Overwrite,
                            null);

                    this.SetDirty();
                    // This refresh takes the locked branch of RefreshData.
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Adds a mental-health expertise. Its table is chosen from the referral's DNPerpose, and
        /// nothing happens without a referral or with a null DNPerpose.
        /// </summary>
        private void MentalMenuItem_Click(object sender, EventArgs e)
        {
            // The && order means DNPerpose is read only after the referral is known to be
            // non-null.
            if (RekEvent.RekRefferal != null && !RekEvent.RekRefferal.DNPerpose.IsNull)
            {

                string context = null;
                string tableName = string.Empty;
                // Parity picks the table. Example: DNPerpose 2 gives "AKUZ.REK_EXPERTISE_PSYCHO",
                // and 3 gives "AKUZ.REK_EXPERTISE_NARCOLOGY". Both instances are cast to
                // REK_EXPERTISE_MENTAL.
                if (RekEvent.RekRefferal.DNPerpose.Value % 2 == 0)
                {
                    tableName = "AKUZ.REK_EXPERTISE_PSYCHO";
                }

                else
                {
                    tableName = "AKUZ.REK_EXPERTISE_NARCOLOGY";
                }

                REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

                // The instance is created by table name instead of an _Entity constant, and then
                // goes through the same clone, edit and merge sequence as the other add handlers.
                REK_EXPERTISE_MENTAL rekExpertise = (REK_EXPERTISE_MENTAL)rekCasClone.Apartment.GetInstance(tableName, true);
                rekCasClone.RekExpertises.Add(rekExpertise);
                rekExpertise.RekEvent = rekCasClone;
                rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
                // The context passed to the child form is null, as in the other handlers.
                rekExpertise = OpenFormProcess.Run(
                        rekExpertise,
                        true,
                        context,
                        this,
                        new Path(REK_EVENT.sicRekExpertises)) as REK_EXPERTISE_MENTAL;

                if (rekExpertise != null)
                {
                    RekEvent.MergeFrom(
                            rekCasClone,
                            MergeOverwriteMode.Overwrite,
                            null);

                    SetDirty();

                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, for REK_EXPERTISE_REHAB.
        /// </summary>
        private void RehabMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_REHAB rekExpertise = (REK_EXPERTISE_REHAB)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_REHAB._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_REHAB;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        #region Общие методы для всех

        /// <summary>
        /// Генерирует запись в конфигурационном журнале
        /// </summary>
        /// <param name="keventClone">Клон случая экспертизы</param>
        /// <returns>Запись в журнале</returns>
        private REK_JOURNAL_RECORD GenerateRecord(REK_EVENT keventClone)
        {
            // The record is created in the clone's Apartment. Column 1 starts as the event's
            // number, and columns 2 through 19 start as "---". A configuration template for a
            // column replaces that default.
            REK_JOURNAL_RECORD journal = null;
            journal = (REK_JOURNAL_RECORD)keventClone.Apartment.GetInstance(
                    REK_JOURNAL_RECORD._Entity,
                    true);

            // Reads the live RekEvent, not the clone passed in. The number is the same in both,
            // because the clone is taken just before this call.
            journal.Grafa1.Value = RekEvent.Number.Value;

            journal.Grafa2.Value = "---";
            journal.Grafa3.Value = "---";
            journal.Grafa4.Value = "---";
            journal.Grafa5.Value = "---";
            journal.Grafa6.Value = "---";
            journal.Grafa7.Value = "---";
            journal.Grafa8.Value = "---";
            journal.Grafa9.Value = "---";
            journal.Grafa10.Value = "---";
            journal.Grafa11.Value = "---";
            journal.Grafa12.Value = "---";
            journal.Grafa13.Value = "---";
            journal.Grafa14.Value = "---";
            journal.Grafa15.Value = "---";
            journal.Grafa16.Value = "---";
            journal.Grafa17.Value = "---";
            journal.Grafa18.Value = "---";
            journal.Grafa19.Value = "---";

            REK_JOURNAL_CONFIGURATION source = null;
            // Looks first for the configuration of the current main LPU. If that does not give
            // exactly one row, it falls back to a configuration whose LpuMain is null.
            Query query = new Query(REK_JOURNAL_CONFIGURATION._Entity);



            Criteria criteria = new Criteria();

            // Criterion on LpuMain equal to LocalConfiguration.LpuMain.
            criteria.Add(
                    new Criterion(
                            REK_JOURNAL_CONFIGURATION.sipLpuMain,
                            new BaseObjectOperand(LocalConfiguration.LpuMain)));

            query.Condition = criteria;

            // Asks for the twenty template attributes LexemG1 to LexemG20, and the fallback query
            // reuses the same list.
            PathsCollection pc = new PathsCollection();
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG1);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG2);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG3);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG4);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG5);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG6);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG7);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG8);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG9);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG10);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG11);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG12);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG13);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG14);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG15);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG16);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG17);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG18);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG19);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG20);
            query.ReturnAttributes = pc;



            // Top = 1 limits the result to at most one row, so the Count == 1 checks below mean
            // "found".
            query.Top = 1;



            QueryResult result = query.Run();

            // Exactly one row means the LPU-specific configuration is used. Otherwise the same
            // query is rerun with only the null-LpuMain criterion.
            if (result.Count == 1)
            {
                source = (REK_JOURNAL_CONFIGURATION)result[0];
            }
            else
            {
                // A new Criteria replaces the condition, so the fallback query no longer filters
                // by the current LPU.
                criteria = new Criteria();

                criteria.Add(
                        new Criterion(
                                REK_JOURNAL_CONFIGURATION.sipLpuMain,
                                new ConstOperand(null)));



                query.Condition = criteria;


                result = query.Run();

                if (result.Count == 1)
                {
                    source = (REK_JOURNAL_CONFIGURATION)result[0];
                }
            }

            // With no configuration at all, the record keeps only the number and the "---"
            // defaults.
            if (source != null)
            {
                // Walks every attribute in the configuration's description and handles those whose
                // name contains "Lexem". A template that is empty or null leaves that column's
                // default in place.
                foreach (IAttributeDescription ad in source.Description.Attributes.Values)
                {
                    if (ad.Name.Contains("Lexem"))
                    {
                        string newVal = source.GetAttributeAsString(new StepString(ad.Name));

                        if (!string.IsNullOrEmpty(newVal))
                        {
                            // The column index comes from the last two characters of the name.
                            // Example: "LexemG7" ends in "G7", so its first character is 'G' and
                            // the index is 7. "LexemG12" ends in "12", which parses to 12.
                            string colname = ad.Name.Substring(ad.Name.Length - 2, 2);

                            if (colname[0] == 'G')
                            {
                                this.SetValue(journal, int.Parse(colname.Substring(1, 1)), newVal);
                            }
                            else
                            {
                                // int.Parse throws if the two trailing characters are not digits,
                                // so every "Lexem" attribute name must end in G plus one digit, or
                                // in two digits.
                                this.SetValue(journal, int.Parse(colname), newVal);
                            }
                        }
                    }
                }
            }

            // Returns the filled record, not yet attached to any event. The caller assigns it to
            // the clone.
            return journal;
        }

        /// <summary>
        /// Устанавливает значение графе конфигурационного журнала
        /// </summary>
        /// <param name="journal">Запись журнала</param>
        /// <param name="index">Индекс графы</param>
        /// <param name="preValue">Алгоритм с графы</param>
        private void SetValue(REK_JOURNAL_RECORD journal, int index, string preValue)
        {
            // Turns one template string into text for column index. The template is encoded as
            // UTF-8 through U.GetBytesWithBOM and passed as the in-memory content of a template
            // named "virtual.txt".
            byte[] bufer = VCLib.SDProcessing.U.GetBytesWithBOM(preValue, System.Text.Encoding.UTF8);
            // The CREATE_DOCUMENT_FROM_MEMORY process runs with the live RekEvent as its object,
            // so the template is evaluated against the event's data.
            VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", RekEvent);
            // Besides the template, the process gets flags for server-side generation and for
            // fetching.
            process.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
            process.SetParameterValue("TemplateName", "virtual.txt");
            process.SetParameterValue("TemplateContent", bufer);
            process.SetParameterValue("NEED_FETCH", true);
            process.SetParameterValue("SMART_FETCH", true);
            // The indexer takes the process's own result and casts it to ReportResults. Only the
            // first result is used, and an empty result throws on results[0].
            ReportResults results = (ReportResults)process.Run()[process];
            byte[] bufer1 = results[0].Content;
            // Example: index 7 writes attribute "Grafa7". The attribute name is built as a string,
            // so an index with no matching Grafa column fails in SetAttribute.
            string colname = "Grafa" + index.ToString();
            // The content is decoded with the encoding the result reports, passed through
            // U.CrearSymbolBOM, and stored in the column.
            journal.SetAttribute(new Path(new StepString(colname)),
            VCLib.SDProcessing.U.CrearSymbolBOM(results[0].Encoding.GetString(bufer1), results[0].Encoding));
        }

        #endregion

        #region BKProf

        /// <summary>
        /// Prints the "KeKRefferral" report for the linked referral. It returns at once when the
        /// form is invalid or no referral is linked, and otherwise offers to save unsaved changes
        /// first.
        /// </summary>
        private void PrintReffralLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The || short-circuits: IsValid runs first, and the referral check follows only for a
            // valid form.
            if (!IsValid() || RekEvent.RekRefferal == null)
            {
                return;
            }
            // "No" to the save prompt stops the print, and a failed save stops it as well. After a
            // successful save, DoRefresh reloads the data before the report is generated.
            if (RekEvent.IsModified() == true)
            {
                if (MessageBox.Show(
                    this,
                    "Для продолжения необходимо сохранить текущие данные.Продолжить?",
                    "Подготовка печати",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return;
                    }
                    DoRefresh();
                }
                else
                {
                    return;
                }
            }
            // Each ReportResult is opened with the configured print mode on the printer it names.
            ReportResults results = Utils.GenerateReport(RekEvent.RekRefferal, "KeKRefferral");
            foreach (ReportResult r in results)
            {
                VCLib.Client.Utils.OpenFile(r, RegistryClientModule.ReportsPrintMode, false, r.Printer);
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence as the other add handlers, for REK_EXPERTISE_PROF.
        /// </summary>
        private void BKProfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT rekCasClone = (REK_EVENT)RekEvent.Clone();

            REK_EXPERTISE_PROF rekExpertise = (REK_EXPERTISE_PROF)rekCasClone.Apartment.GetInstance(REK_EXPERTISE_PROF._Entity, true);
            rekCasClone.RekExpertises.Add(rekExpertise);
            rekExpertise.RekEvent = rekCasClone;
            rekExpertise.BeginTime.Value = LocalConfiguration.GetDateTime();
            rekExpertise = OpenFormProcess.Run(
                    rekExpertise,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises))
                        as REK_EXPERTISE_PROF;

            if (rekExpertise != null)
            {
                RekEvent.MergeFrom(
                        rekCasClone,
                        MergeOverwriteMode.Overwrite,
                        null);

                SetDirty();

                RefreshData();
            }
        }

        #endregion

        /// <summary>
        /// Пункт меню Печать протокола
        /// </summary>
        private void PrintProtocolMenuItem_Click(object sender, EventArgs e)
        {

            // Only the first selected item is printed. The list does not allow multiple selection.
            if (ExpertiseListView.SelectedItems.Count == 0)
            {
                return;
            }
            // Unsaved changes must be saved first, or the print is abandoned. DoRefresh after the
            // save reloads the list, and the selected item is read only after that.
            if (RekEvent.IsModified() == true)
            {
                if (MessageBox.Show(
                    this,
                    "Для продолжения необходимо сохранить текущие данные.Продолжить?",
                    "Подготовка печати",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return;
                    }
                    DoRefresh();
                }
                else
                {
                    return;
                }
            }
            // The item's Tag holds the bound object. A Tag that is not a REK_EXPERTISE prints
            // nothing.
            REK_EXPERTISE expertise = ExpertiseListView.SelectedItems[0].Tag as REK_EXPERTISE;

            if (expertise != null)
            {
                // The report "RekExpertiseProtocol" is generated for that single expertise.
                ReportResults results = Utils.GenerateReport(expertise, "RekExpertiseProtocol");
                foreach (ReportResult r in results)
                {
                    VCLib.Client.Utils.OpenFile(r, RegistryClientModule.ReportsPrintMode, false, r.Printer);
                }
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence, with a DRUG_KEK_RESULT added to the expertise
        /// collection and edited in its own form.
        /// </summary>
        private void DrugResultMenuItem_Click(object sender, EventArgs e)
        {
            REK_EVENT kekCas = (REK_EVENT)RekEvent.Clone();

            // The object is cast to DRUG_KEK_RESULT and stored in RekExpertises, so it also
            // appears in the expertise list and works with the print and SEMD handlers.
            DRUG_KEK_RESULT keKResult =
                (DRUG_KEK_RESULT)kekCas.Apartment.GetInstance(DRUG_KEK_RESULT._Entity, true);
            kekCas.RekExpertises.Add(keKResult);
            keKResult.RekEvent = kekCas;
            keKResult.BeginTime.Value = LocalConfiguration.GetDateTime();
            keKResult = OpenFormProcess.Run(
                    keKResult,
                    true,
                    null,
                    this,
                    new Path(REK_EVENT.sicRekExpertises)) as DRUG_KEK_RESULT;
            if (keKResult != null)
            {
                RekEvent.MergeFrom(
                        kekCas,
                        MergeOverwriteMode.Overwrite,
                        null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// For the selected expertise, creates a CDA document when none exists and stores it on the
        /// expertise. When one exists, it opens it instead.
        /// </summary>
        private void SignExpertiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a warning instead of returning silently, unlike the print handler.
            if (this.ExpertiseListView.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Выберите подписываемую экспертизу", "Формирование СЭМД для экспертизы",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            REK_EXPERTISE expertise = ExpertiseListView.SelectedItems[0].Tag as REK_EXPERTISE;

            if (expertise != null)
            {
                // The choice matches the caption set by ExpertiseListView_ItemSelectionChanged:
                // "Сформировать СЭМД" when there is no document, "Открыть СЭМД" when there is one.
                if (expertise.CdaDocumentProtocolextractRev2 == null)
                {
                    // The list passed to the creation call holds only the description index of
                    // REK_EXPERTISE.
                    List<int> tableForSign = new List<int>();
                    tableForSign.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(REK_EXPERTISE._Entity).Index);

                    // The object type passed on is the description index of
                    // CDA_DOCUMENT_PROTOCOLEXTRACT_REV2. That same index is used to look up the
                    // EMDR document type.
                    int objectType = ObjectDescriptionHelper.CurrentSet
                        .GetObjectDescription(CDA_DOCUMENT_PROTOCOLEXTRACT_REV2._Entity).Index;

                    EMDR_DOC_TYPE docType = EMDRIntegrationProcess.GetEmdrDocType(objectType, false);

                    // The result is cast to CARD_NOTE with as. A null result, or a card note
                    // without a CDA document, leaves the expertise unchanged and the form not
                    // dirty.
                    CARD_NOTE cardNote = EMDRClientModule.CallCreateCardNoteAsyncProcess(
                        expertise, objectType, this, tableForSign, null, docType, false, true) as CARD_NOTE;

                    // The card note's document is cast directly to
                    // CDA_DOCUMENT_PROTOCOLEXTRACT_REV2, so a document of another type throws
                    // here.
                    if (cardNote != null && cardNote.CdaDocument != null)
                    {
                        expertise.CdaDocumentProtocolextractRev2 =
                            (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)cardNote.CdaDocument;
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    // Opening the existing document does not mark the form dirty, but the list is
                    // still refreshed afterwards.
                    EMDRClientModule.CallOpenCardNoteProcess(this, expertise.CdaDocumentProtocolextractRev2);
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Keeps the SEMD menu items in step with the selection. Both items are enabled only for a
        /// single selected expertise, and "Удалить СЭМД" only when that expertise has a document.
        /// </summary>
        private void ExpertiseListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // The caption changes only in this branch. With nothing selected the items are
            // disabled but keep their last caption.
            if (this.ExpertiseListView.SelectedItems.Count == 1)
            {
                REK_EXPERTISE expertise = ExpertiseListView.SelectedItems[0].Tag as REK_EXPERTISE;

                if (expertise != null)
                {
                    // A stored document switches the caption to "Открыть СЭМД" and enables
                    // deletion. Without one, the caption reads "Сформировать СЭМД" and deletion is
                    // disabled.
                    if (expertise.CdaDocumentProtocolextractRev2 != null)
                    {
                        this.SignExpertiseToolStripMenuItem.Text = "Открыть СЭМД";
                        this.DeleteSemdItem.Enabled = true;
                    }
                    else
                    {
                        this.SignExpertiseToolStripMenuItem.Text = "Сформировать СЭМД";
                        this.DeleteSemdItem.Enabled = false;
                    }
                    // The sign or open item is enabled for any selected REK_EXPERTISE, whether or
                    // not it has a document.
                    this.SignExpertiseToolStripMenuItem.Enabled = true;
                }
                else
                {
                    // A selected item whose Tag is not a REK_EXPERTISE disables both items.
                    this.SignExpertiseToolStripMenuItem.Text = "Сформировать СЭМД";
                    this.DeleteSemdItem.Enabled = false;
                    this.SignExpertiseToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                // Zero selected items, including the deselect event raised while the selection
                // moves, disables both items.
                this.DeleteSemdItem.Enabled = false;
                this.SignExpertiseToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the selected expertise's card note and clears the document link, after
        /// confirmation. It needs exactly one selected expertise that has a document.
        /// </summary>
        private void DeleteSemdItem_Click(object sender, EventArgs e)
        {
            if (this.ExpertiseListView.SelectedItems.Count == 1)
            {
                REK_EXPERTISE expertise = ExpertiseListView.SelectedItems[0].Tag as REK_EXPERTISE;

                // All three conditions must hold before the dialog appears, and only OK proceeds.
                if (expertise != null && expertise.CdaDocumentProtocolextractRev2 != null && DialogResult.OK == MessageBox.Show(this,
                        "Удалить СЭМД для выбранной экспертизы?", "Удаление СЭМД",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // The card note is reached through the document reference, so it has to be
                    // deleted before that reference is set to null on the next line.
                    expertise.CdaDocumentProtocolextractRev2.CardNote.Delete();
                    expertise.CdaDocumentProtocolextractRev2 = null;
                    SetDirty();
                    RefreshData();
                }
            }
        }
        #endregion
    }
}
