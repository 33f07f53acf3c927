/*
 * Drives the form for a patient's department stay card, held in MovementsDivisionCard, and keeps
 * that card's linked records consistent. CanClose runs a set of checks before the base close and
 * then attaches or clears extra hospitalisation data, while IsValid adds checklist rules on top of
 * the base validation. The movement-type combo handlers set DivisionTo or DivisionFrom and switch
 * the matching link boxes on or off, and the OnSelecting handlers then narrow what those boxes
 * offer. The list OnAdd handlers build child records (intensive care stays, treating doctors,
 * temperature lists), several of them on a clone of the card, and keep or merge the result only
 * when the opened form returns an object. Shared state read across the handlers includes
 * CurrentDate, CurrentDateTime, CurrentBed, currentPost and _resultAttention.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Windows.Forms;

using PELVETEC.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Configuration;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Printing;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
    /// <summary>
    /// База для форм перемещений
    /// </summary>
    public partial class MovementsDivisionCardForm : PELVETECDataForm
    {
        #region Override

        public override bool CanClose(bool discardData)
        {
            // All the extra work below is skipped when the form closes with discardData set, and
            // control goes straight to the base close.
            if (!discardData)
            {
                if (MovementsDivisionCard.IsNew)
                {
                    // For a new card, looks for any department card on the same Movement that has
                    // no discharge date. Top = 1 is enough because only the presence of a row
                    // matters, and one hit blocks the close.
                    var q = new PriteTra.Expression.Query("AKUZ.MOVEMENTS_DIVISION_CARD");
                    var condition = new Criteria();
                    condition.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement), new BaseObjectOperand(MovementsDivisionCard.Movement)));
                    condition.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
                    q.Condition = condition;
                    q.Top = 1;
                    if (q.Run().Count != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Данный пациент уже принят в отделение, вы опоздали...", "Создание карты отделения", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }
                }
                // Bed bookkeeping runs only for divisions with IsBedsFund set and only when the
                // form's CurrentDate is today's date by the local clock, so back-dated edits never
                // touch bed records.
                if (MovementsDivisionCard.Division.IsBedsFund.Value && CurrentDate == LocalConfiguration.GetDateTime().Date)
                {

                    // With no bed chosen, only a new card is refused. An existing card without a
                    // bed closes without any bed changes.
                    if (CurrentBed == null)
                    {
                        if (MovementsDivisionCard.IsNew)
                        {
                            MessageBox.Show("Не установлена палата");
                            return false;
                        }

                    }
                    else
                    {
                        // Ends the card's current bed stay at CurrentDateTime and then opens a new
                        // BEING_BED_INFO under CurrentBed starting at that same moment, so the two
                        // periods meet with no gap. All of this happens before base.CanClose, so
                        // these objects are already changed even if the base refuses the close.
                        BEING_BED_INFO bedInfo = MovementsDivisionCard.GetAttribute(MOVEMENTS_DIVISION_CARD.sipBeingBedInfo) as BEING_BED_INFO;
                        if (bedInfo != null) bedInfo.DateTimeFinish.Value = CurrentDateTime;
                        BEING_BED_INFO newBed = (CurrentBed.BeingBedInfos.AddNewChild()) as BEING_BED_INFO;
                        newBed.DataTimeStart.Value = CurrentDateTime;
                        newBed.MovementsDivisionCard = MovementsDivisionCard;
                        MovementsDivisionCard.BeingBedInfos.Add(newBed);

                        // Re-reads CurrentBed through the card's Apartment indexer and casts it to
                        // BED_IN_PROFILE. The TEMPORARY_BED and PERMANENT_BED checks below are
                        // made on this object.
                        CurrentBed = MovementsDivisionCard.Apartment[CurrentBed] as BED_IN_PROFILE;

                        var temporaryBed = CurrentBed as TEMPORARY_BED;
                        if (temporaryBed != null)
                            temporaryBed.MovementsDivisionCardMain = MovementsDivisionCard;

                        else
                        {
                            ///отделения платных услуг
                            var permanentBed = CurrentBed as PERMANENT_BED;
                            if (permanentBed != null)
                            {
                                // For a permanent bed, copies the chamber's number and the chamber
                                // link onto the card. Temporary beds set MovementsDivisionCardMain
                                // instead and leave the chamber fields untouched.
                                MovementsDivisionCard.Chamber.Value = permanentBed.DivisionChamber.Number.Value;
                                MovementsDivisionCard.DivisionChamber = permanentBed.DivisionChamber;

                            }
                        }

                    }
                }
            }
            // The base close result decides the rest. The HOSPITALISATION_ADD_TEMP instance is
            // attached only after a successful, non-discarding close where MovementTypeOut was
            // edited to 1, 8, 11 or 12.
            bool canClose = base.CanClose(discardData);
            if (canClose && !discardData && MovementsDivisionCard.MovementTypeOut.WasEdited && !MovementsDivisionCard.MovementTypeOut.IsNull &&
                ((MovementsDivisionCard.MovementTypeOut.Value == 1) ||
                 (MovementsDivisionCard.MovementTypeOut.Value == 8) ||
                 (MovementsDivisionCard.MovementTypeOut.Value == 11 || MovementsDivisionCard.MovementTypeOut.Value == 12)))
            {
                /// Родила или умерла - необходимо будет указать дополнительные сведения
                MEDICALCARD_REGISTRATION mcr = MovementsDivisionCard.Movement as MEDICALCARD_REGISTRATION;
                if (mcr != null)
                {
                    // The registration that holds HospitalisationAddTemp depends on the Movement
                    // type. A MEDICALCARD_REGISTRATION keeps it directly, while a
                    // CHILD_REGISTRATION keeps it on its MedicalcardRegistration. Any other
                    // movement type gets nothing.
                    mcr.HospitalisationAddTemp = (HOSPITALISATION_ADD_TEMP)MovementsDivisionCard.Apartment.GetInstance("AKUZ.HOSPITALISATION_ADD_TEMP", true);

                }
                else
                {
                    CHILD_REGISTRATION ch = MovementsDivisionCard.Movement as CHILD_REGISTRATION;
                    if (ch != null)
                        ch.MedicalcardRegistration.HospitalisationAddTemp = (HOSPITALISATION_ADD_TEMP)MovementsDivisionCard.Apartment.GetInstance("AKUZ.HOSPITALISATION_ADD_TEMP", true);

                }
            }
            else
            {
                /// В остальных случаях о дополнительных сведениях можно забыть
                MEDICALCARD_REGISTRATION mcr = MovementsDivisionCard.Movement as MEDICALCARD_REGISTRATION;
                // This else branch also runs when discardData is true or when the base refused the
                // close, so in those cases any attached HospitalisationAddTemp is cleared as well.
                if (mcr != null)
                    mcr.HospitalisationAddTemp = null;
                else
                {
                    CHILD_REGISTRATION ch = MovementsDivisionCard.Movement as CHILD_REGISTRATION;
                    if (ch != null)
                        ch.MedicalcardRegistration.HospitalisationAddTemp = null;
                }
            }
            // The returned value is the base close result. The early returns above are the only
            // other ways this method refuses a close.
            return canClose;
        }

        public override bool IsValid()
        {
            // The base result is kept and can only be lowered to false here. Because of that, a
            // checklist message can show even when the base has already found the card invalid.
            bool isValid = base.IsValid();
            if (LocalConfiguration.LpuSettings.HimssEnable.Value)
            {
                // New cards check the incoming transfer checklist when MovementTypeIn is 2, and
                // existing cards check the outgoing checklist when MovementTypeOut is 1. Both
                // checks run only while the LPU setting HimssEnable is on.
                if (MovementsDivisionCard.IsNew)
                {
                    if (!(MovementsDivisionCard.MovementTypeIn.IsNull) && MovementsDivisionCard.MovementTypeIn.Value == 2 && MovementsDivisionCard.InTransferCheckList == null)
                    {
                        MessageBox.Show("Не заполнен чек-лист перевода (стандарт HIMSS EMRAM)");
                        isValid = false;
                    }
                }
                else
                {
                    if (!(MovementsDivisionCard.MovementTypeOut.IsNull) && MovementsDivisionCard.MovementTypeOut.Value == 1 && MovementsDivisionCard.OutTransferCheckList == null)
                    {
                        MessageBox.Show("Не заполнен чек-лист перевода (стандарт HIMSS EMRAM)");
                        isValid = false;
                    }
                }
            }


            return isValid;

        }


        #endregion Override

        #region Обработчики событий
        /// <summary>
        /// Sets whether the auto-result checkbox is shown. Whenever it is hidden,
        /// NeedAutoCreateResult is also forced to false, so a hidden box never leaves the flag set.
        /// </summary>
        private void CheckAutoResult()
        {
            AutoMovmentResultCheckBox.Visible = true;
            // Without the hospital ARM module, the box is hidden and the method returns early.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                AutoMovmentResultCheckBox.Visible = false;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
                return;
            }
            // The checks on _resultAttention and DateOut are independent of each other. Either one
            // alone hides the box, so it stays visible only when _resultAttention is null and
            // DateOut has a value.
            if (_resultAttention != null)
            {
                AutoMovmentResultCheckBox.Visible = false;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
            }
            if (MovementsDivisionCard.DateOut.IsNull)
            {
                AutoMovmentResultCheckBox.Visible = false;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
            }
        }

        #endregion События



        private void RefreshDiagnosisBox()
        {
            // The placeholder text is used only when both Mkb and Diagnosis are empty. If just one
            // is empty, the joined text keeps the dot: Mkb "A" with an empty Diagnosis shows "A.".
            if (MovementsDivisionCard.Mkb.IsEmpty && MovementsDivisionCard.Diagnosis.IsEmpty)
            {
                DiagnosisTextBox.Text = "Не установлен";
                return;
            }
            DiagnosisTextBox.Text = MovementsDivisionCard.Mkb.Value + "." + MovementsDivisionCard.Diagnosis.Value;

        }

        private void MovementTypeOutDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Out-type 1 opens DivisionToLinkBox for a free choice and clears any previous target.
            // SendFormCmdStateChanged lets the form's command state follow the change.
            if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 1)
            {
                DivisionToLinkBox.Enabled = true;
                MovementsDivisionCard.DivisionTo = null;
                SendFormCmdStateChanged();
            }
            else if (!MovementsDivisionCard.MovementTypeOut.IsNull && (MovementsDivisionCard.MovementTypeOut.Value == 8 || MovementsDivisionCard.MovementTypeOut.Value == 11 || MovementsDivisionCard.MovementTypeOut.Value == 12))
            {
                // Out-types 8, 11 and 12 fix the target to the card's own division and lock the
                // box.
                MovementsDivisionCard.DivisionTo = MovementsDivisionCard.Division;
                DivisionToLinkBox.Enabled = false;

            }
            else if (!MovementsDivisionCard.MovementTypeOut.IsNull && MovementsDivisionCard.MovementTypeOut.Value == 99)
            {
                //Получаем последний перевод в реанимацию
                var lastRecord = new DateTime();
                // Out-type 99 scans the intensive care stays. Among those with a DateOut and
                // MovementTypeOut 6, it takes the division of the one with the latest DateOut.
                // lastRecord starts at DateTime's default, so any real date beats it. If no stay
                // matches, DivisionTo keeps its current value.
                foreach (MOVEMENTS_DIVISION_REANIMATION_CARD card in MovementsDivisionCard.MovementsDivisionReanimationCards)
                {
                    /// Если у перевода есть дата выбытия
                    if (!(card.DateOut.IsNull) && card.DateOut.Value > lastRecord && card.MovementTypeOut.Value == 6)
                    {
                        lastRecord = card.DateOut.Value;
                        MovementsDivisionCard.DivisionTo = card.Division;
                    }

                }


                DivisionToLinkBox.Enabled = true;


            }
            else
            {
                MovementsDivisionCard.DivisionTo = null;
                DivisionToLinkBox.Enabled = false;
            }
            // The refresh runs after every branch so the bound controls show the new DivisionTo.
            RefreshData();
        }

        private void MovementTypeInDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // In-type 2 only enables DivisionFromLinkBox and keeps whatever DivisionFrom already
            // holds. The other branches overwrite or clear DivisionFrom and refresh the box.
            if (!MovementsDivisionCard.MovementTypeIn.IsNull && MovementsDivisionCard.MovementTypeIn.Value == 2)
            {
                DivisionFromLinkBox.Enabled = true;
                SendFormCmdStateChanged();
            }
            else if (!MovementsDivisionCard.MovementTypeIn.IsNull &&
                     (MovementsDivisionCard.MovementTypeIn.Value == 9 ||
                      MovementsDivisionCard.MovementTypeIn.Value == 10 ||
                      MovementsDivisionCard.MovementTypeIn.Value == 13))
            {
                // In-types 9, 10 and 13 set the source to the card's own division and lock the
                // box.
                MovementsDivisionCard.DivisionFrom = MovementsDivisionCard.Division;
                DivisionFromLinkBox.Enabled = false;
                DivisionFromLinkBox.RefreshData();

            }
            else
            {
                MovementsDivisionCard.DivisionFrom = null;
                DivisionFromLinkBox.RefreshData();
                DivisionFromLinkBox.Enabled = false;
            }

        }

        private void ReanimationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Three guards run in order, and each one shows a message and returns without adding
            // anything. The first is a missing diagnosis, checked only when the nurse ARM is
            // enabled in the loaded hospital module.
            if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmNurseEnable && MovementsDivisionCard.Mkb.IsEmpty)
            {
                MessageBox.Show("Не установлен текущий диагноз отделения");
                return;
            }
            // The second guard refuses when any existing intensive care stay still has no DateOut.
            // This allows at most one open stay at a time.
            foreach (BaseObject movement in MovementsDivisionCard.MovementsDivisionReanimationCards)
            {
                if (((MOVEMENTS_DIVISION_REANIMATION_CARD)movement).DateOut.IsNull)
                {
                    MessageBox.Show("Пациент уже находится в реанимации");
                    return;
                }
            }

            // The third guard refuses when the card already has an OutcomeRecord.
            if (MovementsDivisionCard.OutcomeRecord != null)
            {
                MessageBox.Show("Для отделения уже сформирована выписка." + "\r\n" + "Чтобы добавить перемещение в реанимацию вначале удалите выписку");
                return;
            }
            // The new stay is built under a clone of the card, not under the form's card itself.
            // The opened form gets ReanimationListView.DataPath, and only a non-null result is
            // handed back to the list through e.DataObjects.
            var dmcClone = (MOVEMENTS_DIVISION_CARD)MovementsDivisionCard.Clone();
            var reanimationCard = NewReanimationCard(dmcClone);
            reanimationCard.DateIn.Value = CurrentDate;
            reanimationCard.RealDateIn.Value = CurrentDateTime;
            reanimationCard = OpenFormProcess.Run(reanimationCard, true, null, this, ReanimationListView.DataPath) as MOVEMENTS_DIVISION_REANIMATION_CARD;

            if (reanimationCard != null)
                e.DataObjects.Add(reanimationCard);
        }

        /// <summary>
        /// A new intensive care stay of dmcClone (a clone of a department card), from its department (also the
        /// workspaces' reanimation actions).
        /// </summary>
        internal static MOVEMENTS_DIVISION_REANIMATION_CARD NewReanimationCard(MOVEMENTS_DIVISION_CARD dmcClone)
        {
            // Creates the stay as a child of the clone's collection and points it back to the
            // clone and its Movement. DivisionFrom is set to the clone's division.
            var reanimationCard = (MOVEMENTS_DIVISION_REANIMATION_CARD)dmcClone.MovementsDivisionReanimationCards.AddNewChild();
            reanimationCard.Movement = dmcClone.Movement;
            reanimationCard.MovementsDivisionCard = dmcClone;
            reanimationCard.DivisionFrom = dmcClone.Division;
            // Sets in-type 2, the same code that enables DivisionFromLinkBox on this form.
            reanimationCard.MovementTypeIn.Value = 2;
            return reanimationCard;
        }



        private void DivisionFromLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Without an IDNumberCard on the card's division, only the form's Filter is applied.
            // With one, the filter also requires the same IDNumberCard and adds the DivisionType
            // criterion against ENUMS object 12806 with its third argument set to true.
            if (!MovementsDivisionCard.Division.IDNumberCard.IsNull)
            {
                var crit = new Criteria();
                crit.Add(Filter);
                crit.Add(new Criterion(new Path(DIVISION.siaIDNumberCard), new ConstOperand(MovementsDivisionCard.Division.IDNumberCard.Value)));
                crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null), true));
                DivisionFromLinkBox.HiddenFilter = crit;
            }
            else DivisionFromLinkBox.HiddenFilter = Filter;
        }

        private void DivisionToLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Same idea as the source filter, but it also applies the division ID criterion with
            // the true argument against the card's own division. The DivisionType criterion omits
            // the true argument only when the out-type is 99, and when the out-type is null no
            // DivisionType criterion is added at all.
            if (!MovementsDivisionCard.Division.IDNumberCard.IsNull)
            {
                var crit = new Criteria();
                crit.Add(Filter);
                crit.Add(new Criterion(new Path(DIVISION.siaIDNumberCard), new ConstOperand(MovementsDivisionCard.Division.IDNumberCard.Value)));
                crit.Add(new Criterion(new Path(DIVISION.siaDivisionID), new ConstOperand(MovementsDivisionCard.Division.DivisionID.Value), true));

                if (!MovementsDivisionCard.MovementTypeOut.IsNull)
                {
                    if (MovementsDivisionCard.MovementTypeOut.Value == 99)
                        crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
                    else if (MovementsDivisionCard.MovementTypeOut.Value != 99)
                        crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null), true));
                }
                DivisionToLinkBox.HiddenFilter = crit;
            }
            else DivisionToLinkBox.HiddenFilter = Filter;
        }


        private void PostTreatListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The doctor list offers only POST records that
            // SetPostThreatsForm.DoctorActiveCriteria allows for CurrentDate and the card's
            // division. It fetches the attributes that PostTreatListView needs.
            StandardListFormParameters par = new StandardListFormParameters();
            par.Entity = "AKUZ.POST";
            par.Caption = "Выберите врача";
            par.SaveListState = false;
            par.FetchAttributes = PostTreatListView.GetRequiredAttributes().GetCollection(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost));
            par.HiddenFilterLexem = SetPostThreatsForm.DoctorActiveCriteria(CurrentDate, MovementsDivisionCard.Division);
            /// Если арм стационара
            if (HospitalARMSClientModule.IsLoaded())
            {
                /// Если режим добавления не ретро (не будет выполняться при редактировании записи)
                if (CurrentDate != DateTime.MinValue)
                {
                    /// Если дата назначения не попадает в диапазон событий
                    if ((CurrentDate.Date < MovementsDivisionCard.DateIn.Value) || (!(MovementsDivisionCard.DateOut.IsNull) && (CurrentDate.Date > MovementsDivisionCard.DateOut.Value)))
                    {
                        // If the date falls outside the stay from DateIn to DateOut (or open-ended
                        // while DateOut is null), the method returns without any message.
                        return;
                    }
                    if (MovementsDivisionCard.PostTreats.Count > 0)
                    {
                        // Only the last PostTreats entry is inspected. Its reference date is
                        // EndCareDate if set, otherwise BeginCareDate.
                        POST_TREAT pt = (POST_TREAT)MovementsDivisionCard.PostTreats[MovementsDivisionCard.PostTreats.Count - 1];

                        DateTime date;
                        if (!pt.EndCareDate.IsNull)
                        {
                            date = pt.EndCareDate.Value;
                        }
                        else
                        {
                            date = pt.BeginCareDate.Value;
                        }
                        if (CurrentDate <= date)
                        {
                            // When CurrentDate is on or before that date, entries from CurrentDate
                            // on are removed after the user confirms. Example: entries beginning
                            // 01.03 and 05.03 with CurrentDate 05.03 remove the 05.03 entry, and
                            // the 01.03 entry becomes the last one.
                            if (MessageBox.Show(String.Format("Информация о лечащих врачах, установленных с текущей даты ({0:dd.MM.yyyy}), будет удалена.\nПродолжить?", CurrentDate), "Установка лечащего врача", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                return;
                            }

                            List<POST_TREAT> toDeleteList = new List<POST_TREAT>();
                            foreach (POST_TREAT item in MovementsDivisionCard.PostTreats)
                            {
                                if (item.BeginCareDate.Value >= CurrentDate)
                                {
                                    toDeleteList.Add(item);
                                }
                            }
                            foreach (POST_TREAT item in toDeleteList)
                            {
                                MovementsDivisionCard.PostTreats.Remove(item);
                            }
                            pt = null;
                            if (MovementsDivisionCard.PostTreats.Count > 0)
                            {
                                pt = (POST_TREAT)MovementsDivisionCard.PostTreats[MovementsDivisionCard.PostTreats.Count - 1];
                            }
                        }
                        // The remaining last entry is ended at CurrentDate. This also happens when
                        // CurrentDate is later than its date: a doctor from 01.03 with no end,
                        // added to on 10.03, gets end 10.03. These changes are made before the
                        // list opens and stay even if no doctor is picked.
                        if (pt != null)
                            pt.EndCareDate.Value = CurrentDate;


                    }
                    POST post = PriteTra.Processes.UI.OpenListProcess.OpenListModal(par) as POST;
                    if (post != null)
                    {
                        // The new entry starts on CurrentDate and is added straight to PostTreats.
                        // e.DataObjects is not used.
                        POST_TREAT newPt = (POST_TREAT)(MovementsDivisionCard.PostTreats.AddNewChild());
                        newPt.Post = post;
                        newPt.BeginCareDate.Value = CurrentDate;
                        RefreshData();
                    }

                }
                /// Если режим добавления - ретро (Появилось ли найти при редактировании)
                else
                {
                    // The last entry is captured before the new one is added, so it still refers
                    // to the earlier doctor.
                    POST_TREAT lastRecord = null;
                    if (MovementsDivisionCard.PostTreats.Count > 0)
                    {
                        lastRecord = (POST_TREAT)MovementsDivisionCard.PostTreats[MovementsDivisionCard.PostTreats.Count - 1];
                    }

                    POST post = PriteTra.Processes.UI.OpenListProcess.OpenListModal(par) as POST;
                    if (post != null)
                    {
                        POST_TREAT newPt = (POST_TREAT)(MovementsDivisionCard.PostTreats.AddNewChild());
                        newPt.Post = post;
                        // The start defaults to today by the local clock, and the user can change
                        // it in the modal form. The earlier entry is then ended at the new start
                        // and saved, but only if it had no end yet.
                        newPt.BeginCareDate.Value = LocalConfiguration.GetDateTime().Date;
                        newPt = OpenFormProcess.OpenModal(newPt, false) as POST_TREAT;
                        if (newPt != null && lastRecord != null && lastRecord.EndCareDate.IsNull)
                        {
                            lastRecord.EndCareDate.Value = newPt.BeginCareDate.Value;
                            lastRecord.Save();
                        }
                        RefreshData();
                    }
                }
            }
            else
            {
                // Without the hospital module, the same steps run as in the MinValue branch above,
                // whatever CurrentDate is.
                POST_TREAT lastRecord = null;
                if (MovementsDivisionCard.PostTreats.Count > 0)
                {
                    lastRecord = (POST_TREAT)MovementsDivisionCard.PostTreats[MovementsDivisionCard.PostTreats.Count - 1];
                }
                POST post = PriteTra.Processes.UI.OpenListProcess.OpenListModal(par) as POST;
                if (post != null)
                {
                    POST_TREAT newPt = (POST_TREAT)(MovementsDivisionCard.PostTreats.AddNewChild());
                    newPt.Post = post;
                    newPt.BeginCareDate.Value = LocalConfiguration.GetDateTime().Date;
                    newPt = OpenFormProcess.OpenModal(newPt, false) as POST_TREAT;
                    if (newPt != null && lastRecord != null && lastRecord.EndCareDate.IsNull)
                    {
                        lastRecord.EndCareDate.Value = newPt.BeginCareDate.Value;
                        lastRecord.Save();
                    }
                    RefreshData();
                }
            }
        }

        private void StatisticLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The movement form edits a clone. Its result is merged back into the card's Movement,
            // and the form is marked dirty only when the form returns an object.
            var mr = (MOVEMENT)MovementsDivisionCard.Movement.Clone();
            mr = (MOVEMENT)OpenFormProcess.Run(mr, true, "medical_records", this, new Path(MOVEMENTS_DIVISION_CARD.sipMovement));
            if (mr != null)
            {
                MovementsDivisionCard.Movement.MergeFrom(mr);
                SetDirty();
            }
        }

        private void StructureBedVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Builds a correlated EXISTS filter. A structure bed is offered only if a
            // DIVISION_LINK_STRUCTURE_BED links it to this card's division and that link has an
            // AMOUNT_BED whose period covers the card's DateIn. Example: DateBegin 01.01 with no
            // DateEnd covers a DateIn of 15.02.
            var crit = new CriterionExists();
            crit.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            var critExists = new Criteria();
            critExists.Add(new Criterion(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(this.MovementsDivisionCard.Division)));
            var critExistsExists = new CriterionChildExists();
            critExistsExists.EntityName ="AKUZ.AMOUNT_BED";
            critExistsExists.Path = new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            var critExistsExistsOur = new Criteria();
            critExistsExistsOur.Add(new Criterion(AKUZ.Entities.AMOUNT_BED.siaDateBegin, new ConstOperand(MovementsDivisionCard.GetAttribute(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)), CriterionOperator.LessOrEqual));
            var critOr1 = new Criteria(ConditionType.Or);
            critOr1.Add(new Criterion(AKUZ.Entities.AMOUNT_BED.siaDateEnd, new ConstOperand(null)));
            critOr1.Add(new Criterion(AKUZ.Entities.AMOUNT_BED.siaDateEnd, new ConstOperand(MovementsDivisionCard.GetAttribute(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)), CriterionOperator.GreaterOrEqual));
            critExistsExistsOur.Add(critOr1);
            critExistsExists.Condition = critExistsExistsOur;
            critExists.Add(critExistsExists);
            // OwnerQueryLevel = 1 ties the link's StructureBedID to the StructureBedID of the row
            // being listed in the outer query.
            critExists.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new Path(AKUZ.Entities.STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
            crit.Condition = critExists;
            StructureBedVCLibLinkBox.HiddenFilter = crit;
        }



        private void TempListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The temperature list is created in the clone's Apartment and attached to the clone's
            // Movement. That way the form's card changes only through the MergeFrom after a
            // successful edit.
            var mdcClone = (MOVEMENTS_DIVISION_CARD)MovementsDivisionCard.Clone();
            var temp = (TEMPERATURE_LIST_NEW)mdcClone.Apartment.GetInstance("AKUZ.TEMPERATURE_LIST_NEW", true);
            mdcClone.Movement.TemperatureListNews.Add(temp);
            temp.Movement = mdcClone.Movement;
            temp.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            temp.ExaminationTime.Value = LocalConfiguration.GetDateTime();
            temp.AmbulanceEvent = (AMBULANCE_EVENT)mdcClone.Movement.EmergencyEvent;
            // currentPost takes priority, and the configured current post is used only when
            // currentPost is null.
            if (currentPost!=null)
            {
                temp.Post = currentPost;
            }
            else
            {
                temp.Post = LocalConfiguration.CurrentPost;

            }
            // With the hospital module, the record time follows the form's CurrentDateTime and
            // CurrentDate. Otherwise it uses the local clock, as PostingDate and ExaminationTime
            // always do.
            if (HospitalARMSClientModule.IsLoaded())
            {

                temp.RecordTime.Value = CurrentDateTime;
                temp.RecordDate.Value = CurrentDate;
            }
            else
            {
                temp.RecordTime.Value = LocalConfiguration.GetDateTime();
                temp.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
            }
            temp.Users = LocalConfiguration.CurrentUser;
            // A null result from the form means nothing is merged or added. A non-null result is
            // merged back, marks the form dirty and is passed to the list.
            temp = OpenFormProcess.Run(temp, true, null, this, TempListView.DataPath) as TEMPERATURE_LIST_NEW;
            if (temp != null)
            {
                MovementsDivisionCard.MergeFrom(mdcClone);
                SetDirty();

            }
            if (temp != null)
                e.DataObjects.Add(temp);
        }

        private void TempListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Handled stays false, and each selected object is removed from the Movement's
            // HospitalRecords collection.
            e.Handled = false;
            foreach (BaseObject o in e.DataObjects)
            {
                MovementsDivisionCard.Movement.HospitalRecords.Remove(o);
            }
        }


    }
}
