/*
 * Shows the department cards of one emergency event as a vertical stack of panels and keeps the
 * cards consistent while the user reorders, adds, deletes or edits them.
 * GetMovementsCardsFromEvent builds one EditMovementDivisionCardPanel per card; each panel edits a
 * clone, with the source card kept as OriginalCard. Every panel event calls back into this form.
 * There, SetAutoCorrect recomputes the links and movement types between neighbouring panels, and
 * ActionsAfterChangeObject copies data from the first panel onto the event's registration. The
 * HospitalARMSClientModule flags UseAutoCorrectMode and ShowAllInfo decide whether auto-correction
 * runs and which cards are shown. MergeAllCard runs on every panel before a close that keeps data,
 * before a delete and before an add.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Processes.Data;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Managers;
using PriteTra.Processes.UI;
using PriteTra.UI.SheetControl;


using VCLib.Client.Diagnostics;
using VCLib.Client.Security;
using VCLib.Processes.Reporting;
using VCLib.Processes.Reporting.Specialized;

using AKUZ.Entities;
using AKUZ.Common.Localization;
using AKUZ.Client.Helpers;
using System.Drawing.Drawing2D;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing.Types;


namespace AKUZ.Client
{
    public partial class EditMovementDivisionCardForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every read. If the bound object is not an EMERGENCY_EVENT, the
        /// cast throws InvalidCastException.
        /// </summary>
        private EMERGENCY_EVENT EditableEmergencyEvent
        {
            get
            {
                return ((EMERGENCY_EVENT)DataObjectAtPath);
            }
        }
        /// <summary>
        /// Makes RefreshData build the panels only once. Later refreshes leave the existing panels,
        /// and the edits held in them, in place.
        /// </summary>
        private bool firstRefresh = true;
        public bool DiscardData;
        public bool IsEditElem = false;
        /// <summary>
        /// Read only by the undo button, which clones it. It must be assigned before that button is
        /// used, and the clone keeps it untouched so undo can be repeated.
        /// </summary>
        public EMERGENCY_EVENT OriginalEmergencyEvent;

        public EditMovementDivisionCardForm()
        {
            InitializeComponent();

            // Replaces the designer images with SVG renders of 26×26 pixels, which leaves a margin
            // inside the 30×30 buttons.
            UndoAllWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Вернуться к исходному", 26,26);         
            AddNewMdcWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Добавить элемент", 26,26);         
            AutoCorrectDivisionWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Замена содержимого", 26,26);         


            // Drops onto the stack reorder panels. No drag is started here, so the dragged data
            // has to carry an EditMovementDivisionCardPanel.
            MovementsCardPanel.DragEnter += flowLayoutPanel1_DragEnter;
            MovementsCardPanel.DragDrop += flowLayoutPanel1_DragDrop;
        }

        public override string Caption
        {
            get
            {
                return "Управление картами отделения";
            }
        }


        /// <summary>
        /// Binds the two header labels: the patient's name, reached through the ambulance card, and
        /// the calculated case-history number.
        /// </summary>
        protected override void CustomInitControls()
        {
            FIOLabel.SetDataPath(new PriteTra.Expression.Path(new ILexem[]{EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO}));                        
            Connect(FIOLabel);
            IBLabel.SetDataPath(new PriteTra.Expression.Path(EMERGENCY_EVENT.siaCalcNumberIB));                        
            Connect(IBLabel);
        }

        /// <summary>
        /// Adds to the base set every attribute path that the header labels and the card panels
        /// read, so the event is fetched with these fields. This covers the diagnosis, post, entry
        /// dates, bed profiles, epicrises, associated diseases and reanimation cards of each
        /// movement card.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO}));
            result.Add(new PriteTra.Expression.Path(EMERGENCY_EVENT.siaCalcNumberIB));
            result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicPostTreats}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipStructureBed}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipStructureBedTo}));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss}));
            result.Add(new PriteTra.Expression.Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases }));
            result.Add(new PriteTra.Expression.Path(new ILexem[]{EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards}));
            return result;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The panels are built only after base.RefreshData has loaded the event, and only on
            // the first call.
            if (firstRefresh)
            {
                this.GetMovementsCardsFromEvent(this.EditableEmergencyEvent, true);
                firstRefresh = false;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape starts the close process but is still passed on to the base handler.
            if (keyData == Keys.Escape)
                CloseFormProcess.Run(this, true);

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public override bool CanClose(bool discardData)
        {
            bool result = base.CanClose(discardData);
            // Panel data is merged back only when the base class allows the close and the caller
            // keeps the data. A discarding close skips MergeAllCard.
            if (result && !discardData)
            {
                this.MergeAllCard();
            }
            return result;
        }

        #region Методы
        /// <param name="emergencyEvent">Карта скорой медицинской помощи</param>
        /// <param name="isSortDateIn">Сортировать ли карты по дате поступления</param>
        private void GetMovementsCardsFromEvent(EMERGENCY_EVENT emergencyEvent, Boolean isSortDateIn = true)
        {
            // Layout stays suspended while the panels are rebuilt. The old panels are disposed
            // explicitly, because Controls.Clear only detaches them.
            this.MovementsCardPanel.SuspendLayout();
            var oldPanels = this.MovementsCardPanel.Controls.Cast<Control>().ToList();
            this.MovementsCardPanel.Controls.Clear();
            foreach (var oldPanel in oldPanels)
            {
                oldPanel.Dispose();
            }

            // Сортировка по дате поступления
            PriteTra.Common.Collections.ChildList collection = emergencyEvent.MedicalcardRegistration.MovementsDivisionCards;
            // Sorts the event's own collection in place by actual entry time. Card numbers and the
            // later loop both follow this order.
            LexemList list = new LexemList();
            list.Add(new PriteTra.Expression.Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            collection.Sort(list);

            // Holds the position of the last card found in the billing register. The loop
            // overwrites it on every hit, so the latest registered card wins.
            int MovementCardIndex = 0;
            bool HasCardHasMovementResult = false;

            List<VCLib.SDProcessing.Types.Tuple<MOVEMENTS_DIVISION_CARD, bool>> parentCardsList = new List<VCLib.SDProcessing.Types.Tuple<MOVEMENTS_DIVISION_CARD, bool>>();
            // Each card with a calculated movement result costs one query. A card without a result
            // is never marked as registered.
            for (int i = 0; i < emergencyEvent.MedicalcardRegistration.MovementsDivisionCards.Count; i++)
            {
                bool isCardRegister = false;
                MOVEMENTS_DIVISION_CARD mdcTmp = emergencyEvent.MedicalcardRegistration.MovementsDivisionCards[i] as MOVEMENTS_DIVISION_CARD;
                var medicalResult = mdcTmp.GetCalcMovementResult();

                if (medicalResult != null)
                {
                    // Asks for at most one SCHET_SLUCH row whose event is the result's medical
                    // record. Only whether a row exists matters.
                    var queryScS = new PriteTra.Expression.Query("AKUZ.SCHET_SLUCH");
                    var criteScS = new PriteTra.Expression.Criteria();
                    criteScS.Add(new PriteTra.Expression.Criterion(SCHET_SLUCH.siaEvent, new ConstOperand(medicalResult.MedicalRecordID.Value)));
                    queryScS.Top = 1;
                    queryScS.Condition = criteScS;

                    if (queryScS.Run().Count > 0)
                    {
                        MovementCardIndex = i;
                        HasCardHasMovementResult = true;
                        isCardRegister = true;
                    }
                }

                parentCardsList.Add(new VCLib.SDProcessing.Types.Tuple<MOVEMENTS_DIVISION_CARD, bool>(mdcTmp, isCardRegister));
            }

            // With ShowAllInfo every card is shown from position 0. Otherwise, if a registered
            // card exists, the cards before it are hidden. For example, with four cards where
            // positions 1 and 2 are registered, the index ends at 2, so panels 3 and 4 are shown
            // and cards 1 and 2 are not. With no registered card, all cards are shown.
            if (HospitalARMSClientModule.ShowAllInfo)
            {
                MovementCardIndex = 0;
            }
            else if (HasCardHasMovementResult)
            {
                // The last registered card is shown first and flagged true. The loop below then
                // continues from the position after it.
                CreateEditCardControl(parentCardsList[MovementCardIndex].Item1, true, MovementCardIndex + 1);
                MovementCardIndex++;
            }

            // Card numbers passed on are one-based positions in the sorted list, so when cards are
            // hidden the first visible panel is not numbered 1.
            for (int i = MovementCardIndex; i < parentCardsList.Count; i++)
            {
                CreateEditCardControl(parentCardsList[i].Item1, parentCardsList[i].Item2, i + 1);
            }

            this.MovementsCardPanel.ResumeLayout();
        }

        /// <summary>
        /// The parameter i becomes the panel's CardIndex. GetCardPanel and the date handlers look
        /// panels up by this number, not by their place in the stack.
        /// </summary>
        private void CreateEditCardControl(MOVEMENTS_DIVISION_CARD card, Boolean InRegistry, int i)
        {
            // The panel edits a clone. The loaded card stays unchanged as OriginalCard.
            MOVEMENTS_DIVISION_CARD mdcTmp = (MOVEMENTS_DIVISION_CARD)card.Clone();
            // The CheckRegistry() result of each panel decides, in every handler below, whether
            // that panel may be moved or written to by auto-correction.
            EditMovementDivisionCardPanel editMovementDivisionCardPanel = new EditMovementDivisionCardPanel(InRegistry);

            editMovementDivisionCardPanel.CardIndex = i;
            editMovementDivisionCardPanel.OriginalCard = card;
            editMovementDivisionCardPanel.DataObject = mdcTmp;
            editMovementDivisionCardPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            editMovementDivisionCardPanel.SchemaComponent = UIHelper.GetSchemaComponent(this);
            editMovementDivisionCardPanel.OnDeleteCard += EditCardPanel_OnDeleteCard;
            editMovementDivisionCardPanel.OnMoveUpCard += EditCardPanel_OnMoveUpCard;
            editMovementDivisionCardPanel.OnMoveDownCard += EditCardPanel_OnMoveDownCard;
            editMovementDivisionCardPanel.OnEditDivision += EditCardPanel_OnEditDivision;
            editMovementDivisionCardPanel.OnEditStructureBad += EditCardPanel_OnEditStructureBad;
            editMovementDivisionCardPanel.OnEditDateIn += EditCardPanel_OnEditDateIn;
            editMovementDivisionCardPanel.OnEditRealDateIn += EditCardPanel_OnEditRealDateIn;
            editMovementDivisionCardPanel.OnEditDateOut += EditCardPanel_OnEditDateOut;
            editMovementDivisionCardPanel.OnEditRealDateOut += EditCardPanel_OnEditRealDateOut;

            // Initialize runs only after the data object, schema component and handlers are set,
            // and before the panel joins the stack.
            editMovementDivisionCardPanel.Initialize();

            this.MovementsCardPanel.Controls.Add(editMovementDivisionCardPanel);
        }

        #region События

        #region EditMovementDivisionPanelControl Event

        /// <summary>
        /// Merges every panel first, then removes the sender's panel by its CardIndex, then
        /// re-applies the first-card data to the event.
        /// </summary>
        private void EditCardPanel_OnDeleteCard(Control sender)
        {
            this.MergeAllCard();
            EditMovementDivisionCardPanel editPanel = sender as EditMovementDivisionCardPanel;

            if (editPanel != null)
            {
                this.DeleteCard(editPanel.CardIndex);
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// Swaps the sender with the panel directly above it, but only when both pass
        /// CheckRegistry. Moving the top panel does nothing.
        /// </summary>
        private void EditCardPanel_OnMoveUpCard(Control sender)
        {
            EditMovementDivisionCardPanel editPanel = sender as EditMovementDivisionCardPanel;
            if (editPanel != null && editPanel.CheckRegistry())
            {
                // The position in the stack can differ from CardIndex, because moves never
                // renumber panels.
                int childIndex = this.MovementsCardPanel.Controls.GetChildIndex(sender);
                if (childIndex > 0)
                {
                    EditMovementDivisionCardPanel editPanelBack = this.MovementsCardPanel.Controls[childIndex - 1] as EditMovementDivisionCardPanel;
                    if (editPanelBack != null && editPanelBack.CheckRegistry())
                    {
                        this.MovementsCardPanel.Controls.SetChildIndex(sender, childIndex - 1);
                        this.MovementsCardPanel.Invalidate();
                        if (HospitalARMSClientModule.UseAutoCorrectMode)
                        {
                            this.SetAutoCorrect();
                        }
                        this.ActionsAfterChangeObject();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the move-up handler: it swaps with the panel directly below, and only when both
        /// panels pass CheckRegistry. Moving the bottom panel does nothing.
        /// </summary>
        private void EditCardPanel_OnMoveDownCard(Control sender)
        {
            EditMovementDivisionCardPanel editPanel = sender as EditMovementDivisionCardPanel;
            if (editPanel != null && editPanel.CheckRegistry())
            {
                int childIndex = this.MovementsCardPanel.Controls.GetChildIndex(sender);
                if (childIndex < (this.MovementsCardPanel.Controls.Count - 1))
                {
                    EditMovementDivisionCardPanel editPanelNext = this.MovementsCardPanel.Controls[childIndex + 1] as EditMovementDivisionCardPanel;
                    if (editPanelNext != null && editPanelNext.CheckRegistry())
                    {
                        this.MovementsCardPanel.Controls.SetChildIndex(sender, childIndex + 1);
                        this.MovementsCardPanel.Invalidate();
                        if (HospitalARMSClientModule.UseAutoCorrectMode)
                        {
                            this.SetAutoCorrect();
                        }
                        this.ActionsAfterChangeObject();
                    }
                }
            }
        }

        /// <summary>
        /// A division change alters neighbouring movement types, so auto-correct mode recomputes
        /// all links before the event is updated.
        /// </summary>
        private void EditCardPanel_OnEditDivision(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// A bed-profile change feeds the bed comparison in SetAutoCorrect and the StructureBedTo
        /// of the previous card.
        /// </summary>
        private void EditCardPanel_OnEditStructureBad(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// In auto-correct mode, a new planned entry date becomes the planned leave date of the
        /// card numbered one less. An empty date empties that leave date.
        /// </summary>
        private void EditCardPanel_OnEditDateIn(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                // The neighbour is found through CardIndex. For example, editing card 3 writes to
                // the panel whose CardIndex is 2, even if that panel has been moved elsewhere in
                // the stack.
                var num = ((EditMovementDivisionCardPanel)sender).CardIndex;
                MOVEMENTS_DIVISION_CARD parentMdc = null;
                var childMdc = (MOVEMENTS_DIVISION_CARD)((EditMovementDivisionCardPanel)sender).DataObject;
                if (num > 0)
                {
                    // GetCardPanel returns null for card 0, and for a number hidden by
                    // GetMovementsCardsFromEvent or freed by a delete. Then no neighbour is
                    // changed.
                    var backCard = GetCardPanel(num - 1);
                    if (backCard != null && backCard.CheckRegistry())
                    {
                        parentMdc = (MOVEMENTS_DIVISION_CARD)backCard.DataObject;
                        if (!(((MEDICAL_EPISODE)childMdc).DateIn.IsNull))
                        {
                            ((MEDICAL_EPISODE)parentMdc).DateOut.Value = ((MEDICAL_EPISODE)childMdc).DateIn.Value;
                        }
                        else
                        {
                            ((MEDICAL_EPISODE)parentMdc).DateOut.IsNull = true;
                        }
                        // The neighbour's panel is refreshed so it shows the date written into its
                        // data object.
                        backCard.RefreshData();
                    }
                }
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// Works like the DateIn handler on the actual times: the child's RealDateIn becomes the
        /// previous card's RealDateOut, or makes it empty when the child has none.
        /// </summary>
        private void EditCardPanel_OnEditRealDateIn(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                var num = ((EditMovementDivisionCardPanel)sender).CardIndex;
                MOVEMENTS_DIVISION_CARD parentMdc = null;
                var childMdc = (MOVEMENTS_DIVISION_CARD)((EditMovementDivisionCardPanel)sender).DataObject;
                if (num > 0)
                {
                    var backCard = GetCardPanel(num - 1);
                    if (backCard != null && backCard.CheckRegistry())
                    {
                        parentMdc = (MOVEMENTS_DIVISION_CARD)backCard.DataObject;
                        if (!(childMdc.RealDateIn.IsNull))
                        {
                            parentMdc.RealDateOut.Value = childMdc.RealDateIn.Value;
                        }
                        else
                        {
                            parentMdc.RealDateOut.IsNull = true;
                        }
                        backCard.RefreshData();
                    }
                }
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// In auto-correct mode, a new planned leave date becomes the planned entry date of the
        /// card numbered one more. An empty date empties that entry date.
        /// </summary>
        private void EditCardPanel_OnEditDateOut(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                var num = ((EditMovementDivisionCardPanel)sender).CardIndex;
                var parentMdc = (MOVEMENTS_DIVISION_CARD)((EditMovementDivisionCardPanel)sender).DataObject;
                MOVEMENTS_DIVISION_CARD childMdc = null;
                // Skips the lookup when the number equals the panel count. For example, with three
                // panels numbered 1 to 3, editing card 3 changes no neighbour. Any other missing
                // number is caught by the null check.
                if (num != this.MovementsCardPanel.Controls.Count)
                {
                    var forwardCard = GetCardPanel(num + 1);
                    if (forwardCard != null && forwardCard.CheckRegistry())
                    {
                        childMdc = (MOVEMENTS_DIVISION_CARD)forwardCard.DataObject;

                        if (!(((MEDICAL_EPISODE)parentMdc).DateOut.IsNull))
                        {
                            ((MEDICAL_EPISODE)childMdc).DateIn.Value = ((MEDICAL_EPISODE)parentMdc).DateOut.Value;
                        }
                        else
                        {
                            ((MEDICAL_EPISODE)childMdc).DateIn.IsNull = true;
                        }
                        forwardCard.RefreshData();
                    }
                }
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }

        /// <summary>
        /// Works like the DateOut handler on the actual times: RealDateOut is copied into the next
        /// card's RealDateIn, or makes it empty.
        /// </summary>
        private void EditCardPanel_OnEditRealDateOut(Control sender)
        {
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                var num = ((EditMovementDivisionCardPanel)sender).CardIndex;
                var parentMdc = (MOVEMENTS_DIVISION_CARD)((EditMovementDivisionCardPanel)sender).DataObject;
                MOVEMENTS_DIVISION_CARD childMdc = null;
                if (num != this.MovementsCardPanel.Controls.Count)
                {
                    var forwardCard = GetCardPanel(num + 1);
                    if (forwardCard != null && forwardCard.CheckRegistry())
                    {
                        childMdc = (MOVEMENTS_DIVISION_CARD)forwardCard.DataObject;

                        if (!(parentMdc.RealDateOut.IsNull))
                        {
                            childMdc.RealDateIn.Value = parentMdc.RealDateOut.Value;
                        }
                        else
                        {
                            childMdc.RealDateIn.IsNull = true;
                        }
                        forwardCard.RefreshData();
                    }
                }
                this.SetAutoCorrect();
            }
            this.ActionsAfterChangeObject();
        }
        #endregion

        /// <summary>
        /// Every drag that enters the stack is offered as a move, whatever data it carries.
        /// </summary>
        private void flowLayoutPanel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Moves the dragged panel to the place of the panel it was dropped on. Dropping on empty
        /// space, or involving a panel that fails CheckRegistry, changes nothing.
        /// </summary>
        private void flowLayoutPanel1_DragDrop(object sender, DragEventArgs e)
        {
            FlowLayoutPanel panel = (FlowLayoutPanel)sender;
            // The event gives screen coordinates. They are converted to client coordinates so
            // GetChildAtPoint can find the target panel.
            Point p = panel.PointToClient(new Point(e.X, e.Y));
            EditMovementDivisionCardPanel control = (EditMovementDivisionCardPanel)e.Data.GetData(typeof(EditMovementDivisionCardPanel));
            EditMovementDivisionCardPanel returnControl = panel.GetChildAtPoint(p) as EditMovementDivisionCardPanel;
            if ((control != null && control.CheckRegistry()) &&
                (returnControl != null && returnControl.CheckRegistry()))
            {
                // SetChildIndex shifts the panels between the two places by one. The moved panel
                // keeps its CardIndex.
                var newIndex = panel.Controls.GetChildIndex(returnControl);
                panel.Controls.SetChildIndex(control, newIndex);
                panel.Invalidate();
                if (HospitalARMSClientModule.UseAutoCorrectMode)
                {
                    this.SetAutoCorrect();
                }
                this.ActionsAfterChangeObject();
            }
        }

        #endregion

        /// <summary>
        /// The foreach casts every child to EditMovementDivisionCardPanel, so the stack must hold
        /// only card panels.
        /// </summary>
        private void MergeAllCard()
        {
            foreach (EditMovementDivisionCardPanel panel in this.MovementsCardPanel.Controls)
            {
                panel.MergeCard();
            }
        }

        /// <summary>
        /// Linear search by CardIndex. It returns the first match, or null when no panel carries
        /// that number.
        /// </summary>
        private EditMovementDivisionCardPanel GetCardPanel(int itemNumber)
        {
            foreach (EditMovementDivisionCardPanel panel in this.MovementsCardPanel.Controls)
            {
                if (panel.CardIndex == itemNumber)
                {
                    return panel;
                }
            }
            return null;
        }

        #region Методы выполняющиеся после изменения карты отделения

        /// <summary>
        /// Looks only at the panel at stack position 0, and only when it passes CheckRegistry. A
        /// first panel that fails it leaves the event untouched.
        /// </summary>
        private void ActionsAfterChangeObject()
        {
            if (this.MovementsCardPanel.Controls.Count > 0)
            {
                var firstcard = this.MovementsCardPanel.Controls[0] as EditMovementDivisionCardPanel;
                if (firstcard != null && firstcard.CheckRegistry())
                {
                    var childMdc = (MOVEMENTS_DIVISION_CARD)firstcard.DataObject;
                    // In auto-correct mode the first card is always treated as an ambulance
                    // admission with no source division. This makes the check below true.
                    if (HospitalARMSClientModule.UseAutoCorrectMode)
                    {
                        childMdc.DivisionFrom = null;
                        childMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromSkorPomouch;
                    }
                    // Only an ambulance admission drives the registration. Division and bed
                    // profile are copied only when set, so a null on the card never clears the
                    // event's value.
                    if (childMdc.MovementTypeIn.Value == MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromSkorPomouch)
                    {
                        if (childMdc.Division != null)
                        {
                            EditableEmergencyEvent.MedicalcardRegistration.Division = childMdc.Division;
                        }
                        if (childMdc.StructureBed != null)
                        {
                            EditableEmergencyEvent.MedicalcardRegistration.StructureBed = childMdc.StructureBed;
                        }
                        // EventDate takes only the date part. For example, a RealDateIn at 14:30
                        // gives EventDate at 00:00 of the same day, while both movement-time
                        // fields keep 14:30.
                        if (!(childMdc.RealDateIn.IsNull))
                        {
                            EditableEmergencyEvent.EventDate.Value = childMdc.RealDateIn.Value.Date;
                            EditableEmergencyEvent.MedicalcardRegistration.MovementTime.Value = childMdc.RealDateIn.Value;
                            EditableEmergencyEvent.MedicalcardRegistration.MovementTimeDate.Value = childMdc.RealDateIn.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes every link between panels next to each other in the stack, then refreshes all
        /// panels. Only panels that pass CheckRegistry are written to.
        /// </summary>
        private void SetAutoCorrect()
        {
            if (this.MovementsCardPanel.Controls.Count > 0)
            {
                var firstcard = this.MovementsCardPanel.Controls[0] as EditMovementDivisionCardPanel;
                if (firstcard != null)
                {
                    var childMdc = firstcard.DataObject as MOVEMENTS_DIVISION_CARD;
                    // The first panel is reset to an ambulance admission only if it is card 1.
                    // When the first cards are hidden, its entry type is left alone.
                    if (firstcard.CardIndex == 1 && firstcard.CheckRegistry())
                    {
                        childMdc.DivisionFrom = null;
                        childMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromSkorPomouch;
                    }
                    // Each step takes the pair (i-1, i) and the following panel, if there is one.
                    // A middle card is written several times across steps, and the writes agree
                    // because they use the same comparisons.
                    if (this.MovementsCardPanel.Controls.Count > 1)
                    {
                        for (int i = 1; i < this.MovementsCardPanel.Controls.Count; i++)
                        {
                            var forwardcard = this.MovementsCardPanel.Controls[i] as EditMovementDivisionCardPanel;
                            if (forwardcard != null)
                            {
                                var backcard = this.MovementsCardPanel.Controls[i - 1] as EditMovementDivisionCardPanel;
                                if (backcard != null)
                                {
                                    var backMdc = backcard.DataObject as MOVEMENTS_DIVISION_CARD;
                                    var childmdc = forwardcard.DataObject as MOVEMENTS_DIVISION_CARD;
                                    MOVEMENTS_DIVISION_CARD nextMdc = null;
                                    EditMovementDivisionCardPanel nextCardPanel = null;
                                    // For the last pair there is no following panel, so nextMdc
                                    // stays null and the forward card is treated as the last one.
                                    if (this.MovementsCardPanel.Controls.Count != (i + 1))
                                    {
                                        nextCardPanel = this.MovementsCardPanel.Controls[i + 1] as EditMovementDivisionCardPanel;
                                        nextMdc = nextCardPanel.DataObject as MOVEMENTS_DIVISION_CARD;
                                    }


                                    // The previous card points its destinations at the current
                                    // card. Its leave type is chosen in order of priority: a
                                    // different division wins over a different diagnosis, which
                                    // wins over a different bed profile; if none differ, the
                                    // patient stayed in place.
                                    if (backcard.CheckRegistry())
                                    {
                                        backMdc.DivisionTo = childmdc.Division;
                                        backMdc.StructureBedTo = childmdc.StructureBed;
                                        // Division, Mkb.Value and StructureBed are compared with
                                        // object.Equals, so a card with none of these set still
                                        // gets a movement type.
                                        if (!object.Equals(backMdc.Division, childmdc.Division))
                                        {
                                            backMdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie;
                                        }
                                        else if (!object.Equals(backMdc.Mkb.Value, childmdc.Mkb.Value))
                                        {
                                            backMdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToChangeMkb;
                                        }
                                        else if (!object.Equals(backMdc.StructureBed, childmdc.StructureBed))
                                        {
                                            backMdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToChangeStructureBed;
                                        }
                                        else
                                        {
                                            backMdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOstalsyaTamJe;
                                        }
                                    }

                                    // The current card takes its source division from the previous
                                    // card and an entry type by the same priority. For example, if
                                    // A and B share a division but differ in diagnosis, and C is
                                    // in another division, then A leaves as ToChangeMkb, B enters
                                    // as FromChangeMkb and leaves as ToOtderlenie, and C enters as
                                    // FromOtdelenie.
                                    if (forwardcard.CheckRegistry())
                                    {
                                        childmdc.DivisionFrom = backMdc.Division;
                                        if (!object.Equals(childmdc.Division, backMdc.Division))
                                        {
                                            childmdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie;
                                        }
                                        else if (!object.Equals(childmdc.Mkb.Value, backMdc.Mkb.Value))
                                        {
                                            childmdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromChangeMkb;
                                        }
                                        else if (!object.Equals(childmdc.StructureBed, backMdc.StructureBed))
                                        {
                                            childmdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromChangeStructureBed;
                                        }
                                        else
                                        {
                                            childmdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtstalsyaTamJe;
                                        }


                                        if (nextMdc != null)
                                        {
                                            childmdc.DivisionTo = nextMdc.Division;
                                            childmdc.StructureBedTo = nextMdc.StructureBed;
                                            if (!object.Equals(childmdc.Division, nextMdc.Division))
                                            {
                                                childmdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie;
                                            }
                                            else if (!object.Equals(childmdc.Mkb.Value, nextMdc.Mkb.Value))
                                            {
                                                childmdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToChangeMkb;
                                            }
                                            else if (!object.Equals(childmdc.StructureBed, nextMdc.StructureBed))
                                            {
                                                childmdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToChangeStructureBed;
                                            }
                                            else
                                            {
                                                childmdc.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOstalsyaTamJe;
                                            }
                                        }
                                        else
                                        {
                                            // On the last card only DivisionTo and MovementTypeOut
                                            // are cleared. StructureBedTo keeps its value.
                                            childmdc.DivisionTo = null;
                                            childmdc.MovementTypeOut.IsNull = true;
                                        }
                                    }

                                    // Gives the following card its entry data now, so it is
                                    // already set when the loop reaches it as the current card.
                                    if (nextCardPanel != null && nextCardPanel.CheckRegistry())
                                    {
                                        nextMdc.DivisionFrom = childmdc.Division;
                                        if (!object.Equals(nextMdc.Division, childmdc.Division))
                                        {
                                            nextMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie;
                                        }
                                        else if (!object.Equals(nextMdc.Mkb.Value, childmdc.Mkb.Value))
                                        {
                                            nextMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromChangeMkb;
                                        }
                                        else if (!object.Equals(nextMdc.StructureBed, childmdc.StructureBed))
                                        {
                                            nextMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromChangeStructureBed;
                                        }
                                        else
                                        {
                                            nextMdc.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtstalsyaTamJe;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Every panel is refreshed, including panels that were not written to, so the
                    // shown values match the data objects.
                    foreach (EditMovementDivisionCardPanel empc in this.MovementsCardPanel.Controls)
                    {
                        empc.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Like CreateEditCardControl, except that the panel is appended without a registry check,
        /// and auto-correction runs once layout has resumed.
        /// </summary>
        private void AddCard(MOVEMENTS_DIVISION_CARD card, int index)
        {
            this.MovementsCardPanel.SuspendLayout();

            // The panel edits a clone. The card passed in, already a child of the event's
            // collection when it comes from the add button, becomes OriginalCard.
            MOVEMENTS_DIVISION_CARD mdcTmp = card.Clone() as MOVEMENTS_DIVISION_CARD;
            // New cards always get false where a loaded card gets its registry flag. Like
            // CreateEditCardControl, this subscribes OnEditStructureBad, so a bed-profile
            // edit on an added card starts auto-correct.
            EditMovementDivisionCardPanel EditMovementDivisionCardPanel = new EditMovementDivisionCardPanel(false);

            EditMovementDivisionCardPanel.OriginalCard = card;
            EditMovementDivisionCardPanel.DataObject = mdcTmp;
            EditMovementDivisionCardPanel.SchemaComponent = UIHelper.GetSchemaComponent(this);
            EditMovementDivisionCardPanel.CardIndex = index;
            EditMovementDivisionCardPanel.Anchor = (AnchorStyles.Left | AnchorStyles.Right);

            EditMovementDivisionCardPanel.OnDeleteCard += EditCardPanel_OnDeleteCard;
            EditMovementDivisionCardPanel.OnMoveUpCard += EditCardPanel_OnMoveUpCard;
            EditMovementDivisionCardPanel.OnMoveDownCard += EditCardPanel_OnMoveDownCard;
            EditMovementDivisionCardPanel.OnEditDivision += EditCardPanel_OnEditDivision;
            EditMovementDivisionCardPanel.OnEditStructureBad += EditCardPanel_OnEditStructureBad;
            EditMovementDivisionCardPanel.OnEditDateIn += EditCardPanel_OnEditDateIn;
            EditMovementDivisionCardPanel.OnEditRealDateIn += EditCardPanel_OnEditRealDateIn;
            EditMovementDivisionCardPanel.OnEditDateOut += EditCardPanel_OnEditDateOut;
            EditMovementDivisionCardPanel.OnEditRealDateOut += EditCardPanel_OnEditRealDateOut;

            EditMovementDivisionCardPanel.Initialize();
            this.MovementsCardPanel.Controls.Add(EditMovementDivisionCardPanel);

            this.MovementsCardPanel.ResumeLayout();
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                this.SetAutoCorrect();
            }
        }

        /// <summary>
        /// Finds the panel by CardIndex, takes it out of the stack, and lets auto-correction relink
        /// the panels that are now next to each other. The other panels keep their numbers, so a
        /// gap remains.
        /// </summary>
        private void DeleteCard(int index)
        {
            var removedPanel = this.GetCardPanel(index);
            this.MovementsCardPanel.Controls.Remove(removedPanel);
            if (removedPanel != null)
            {
                // Dispose is queued with BeginInvoke. This path starts inside the panel's own
                // OnDeleteCard event, so the panel is disposed only after that call returns.
                this.BeginInvoke((MethodInvoker)removedPanel.Dispose);
            }
            if (HospitalARMSClientModule.UseAutoCorrectMode)
            {
                this.SetAutoCorrect();
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// After confirmation, replaces the bound event with a fresh clone of
        /// OriginalEmergencyEvent and rebuilds every panel from it. The edits held in the panels
        /// are dropped.
        /// </summary>
        private void RepairToolStripButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Восстановить начальные значения атрибутов?", "Восстановление данных", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.DataObject = OriginalEmergencyEvent.Clone() as EMERGENCY_EVENT;
                this.IsEditElem = false;
                this.GetMovementsCardsFromEvent(this.EditableEmergencyEvent, true);
            }
        }

        /// <summary>
        /// After confirmation, creates a card in the event's collection and shows it as a new panel
        /// at the bottom of the stack.
        /// </summary>
        private void AddNewStripButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Добавить новую карту отделения?", "Корректировка данных", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // AddNewChild runs before any check, so the card joins the collection in every
                // mode. Without auto-correct mode it is added with no dates or links set.
                MOVEMENTS_DIVISION_CARD childcard =
                    (MOVEMENTS_DIVISION_CARD)EditableEmergencyEvent.MedicalcardRegistration.MovementsDivisionCards.AddNewChild();
                MOVEMENTS_DIVISION_CARD parentCard = null;
                EditMovementDivisionCardPanel lastcard = null;


                // The card's predecessor is the bottom panel by stack position, not the highest
                // CardIndex.
                if (this.MovementsCardPanel.Controls.Count > 0)
                {
                    lastcard = this.MovementsCardPanel.Controls[this.MovementsCardPanel.Controls.Count - 1] as EditMovementDivisionCardPanel;
                    parentCard = (MOVEMENTS_DIVISION_CARD)lastcard.DataObject;
                }

                if (parentCard != null && HospitalARMSClientModule.UseAutoCorrectMode)
                {

                    childcard.AmbulanceEvent = (AMBULANCE_EVENT)EditableEmergencyEvent;
                    childcard.AmbulanceCard = EditableEmergencyEvent.AmbulanceCard;
                    // Places the new card one day after the predecessor's actual entry. For
                    // example, a RealDateIn at 09:15 gives the new card a RealDateIn at 09:15 the
                    // next day and a DateIn at 00:00 that day.
                    childcard.DateIn.Value = parentCard.RealDateIn.Value.Date.AddDays(1);
                    childcard.RealDateIn.Value = parentCard.RealDateIn.Value.AddDays(1);
                    childcard.DivisionFrom = parentCard.Division;
                    childcard.MovementTypeIn.Value = MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.FromOtdelenie;
                    // The predecessor's leave dates and type are changed only when its panel
                    // passes CheckRegistry. Its division and entry data are never changed here.
                    if (lastcard.CheckRegistry())
                    {
                        parentCard.DateOut.Value = parentCard.RealDateIn.Value.Date.AddDays(1);
                        parentCard.RealDateOut.Value = parentCard.RealDateIn.Value.AddDays(1);
                        parentCard.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.ToOtderlenie;
                    }
                }
                // All panels are merged before the new panel is appended.
                this.MergeAllCard();
                this.IsEditElem = false;

                // The count is read before the panel is added, so the new CardIndex equals the
                // panel count after adding.
                this.AddCard(childcard, this.MovementsCardPanel.Controls.Count + 1);
            }
        }

        /// <summary>
        /// Runs auto-correction whether or not UseAutoCorrectMode is set. Unlike the panel
        /// handlers, it does not call ActionsAfterChangeObject, so the event's registration is left
        /// as it was.
        /// </summary>
        private void AutoCorrectDivisionWinUIButton_Click(object sender, EventArgs e)
        {
            this.SetAutoCorrect();
        }
    }
}
