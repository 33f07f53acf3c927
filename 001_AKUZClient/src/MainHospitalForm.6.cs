/*
 * Handles parts of the hospital form's behaviour: deleting ambulance route records, fetching
 * reanimation and bed data when a results tab opens, locking nested list views, and building
 * discharge results (MOVEMENT_RESULT) from division movement cards. MovementsListView_ItemActivate
 * uses checkDivisionCard to force a save and to validate a run of completed cards that sit next to
 * each other in the list. It then builds the result against a clone of Movement.
 * MakeMovementResult uses findMoveDivCards to find the earliest and latest cards, then either
 * reopens a matching result or calls createMovementResult to fill a new one. Both paths edit
 * copies and merge them back into Movement, then mark the form dirty, only when the opened form
 * returns a non-null result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes.UI;
using PriteTra.Entities;

namespace AKUZ.Client
{
    public partial class MainHospitalForm : AKUZDataForm
    {
        /// <summary>
        /// The base ID has Context appended, so the same form opened with different Context values
        /// reports different IDs.
        /// </summary>
        public override string FormID
        {
            get
            {
                return base.FormID + Context;
            }
        }

        /// <summary>
        /// Deletes the record selected in RouteToSpecListView after the user confirms. This is
        /// allowed only when the record's post belongs to the same division as the current post.
        /// </summary>
        private void RouteListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                AMBULANCE_RECORD obj = (AMBULANCE_RECORD)RouteToSpecListView.SelectedObject;
                if (obj.Post.Division.EqualsTo(LocalConfiguration.CurrentPost.Division))
                {
                    // Looks for the ambulance entries that point at this record. Top = 2 is enough
                    // to tell exactly one entry apart from several.
                    Query q = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(obj, null)));
                    q.Top = 2;
                    QueryResult qr = q.Run();
                    // With exactly one entry, the entry deletion process runs and both objects
                    // leave the real lists. With zero or several entries, only the record is
                    // removed from the collection and the form is marked dirty.
                    if (qr.Count == 1)
                    {
                        ENTRY_AMBULANCE ent = (ENTRY_AMBULANCE)qr[0];
                        PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ent, true, 7).Run();
                        Movement.EmergencyEvent.EntryAmbulances.GetRealList().Remove(ent);
                        Movement.EmergencyEvent.AmbulanceRecords.GetRealList().Remove(obj);
                    }
                    else
                    {
                        Movement.EmergencyEvent.AmbulanceRecords.Remove(obj);
                        SetDirty();
                    }
                    RefreshData();
                }
                else
                    MessageBox.Show(this, "Удаление невозможно. Запись создана пользователем из другого отделения",
                            "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Set on every path, including Cancel and the refusal for another division, so the
            // list view treats the delete as handled here.
            e.Handled = true;
        }

        /// <summary>
        /// Each time ResultPage2 is selected, sets which attributes to load and re-fetches
        /// Movement. The tab then sees reanimation card dates, move types, beds and posts, the
        /// division's bed links with their counts, and a child's birth date.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (tabControl1.SelectedTab == ResultPage2)
            {
                // p is the shared prefix that ends at the reanimation card's division; the
                // division name and bed-link paths below extend it.
                Path p = new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision);
                MOVEMENT m = Movement;
                PathsCollection fetch = new PathsCollection();
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed));
                fetch.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipPost));
                fetch.Add(new Path(p, DIVISION.siaName));
                fetch.Add(new Path(p, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaCode));
                fetch.Add(new Path(p, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.sichStructureBedType));
                fetch.Add(new Path(p, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaBedsCount));
                // StepAs narrows to CHILD_REGISTRATION so DataBurn is loaded; createMovementResult
                // uses that date to work out the patient's age.
                fetch.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                m.FetchAttributes = fetch;
                Movement.Fetch(false);
            }
        }

        /// <summary>
        /// Walks the whole control tree under c recursively. Every VCLibListView found, nested ones
        /// included, is disabled and stops opening objects. The walk also descends into the list
        /// views' own children.
        /// </summary>
        private void LocListView(Control c)
        {
            for (int i = 0; i < c.Controls.Count; i++)
            {
                VCLibListView lv = c.Controls[i] as VCLibListView;
                if (lv != null)
                {
                    lv.CanOpenObjects = false;
                    lv.Enabled = false;
                }
                LocListView(c.Controls[i]);
            }
        }

        /// <summary>
        /// Editing the date makes HospTimeBox reload so it shows values for the new date.
        /// </summary>
        private void DateBox_OnEdited(object sender, EventArgs e)
        {
            HospTimeBox.RefreshData();
        }

        /// <summary>
        /// Builds a discharge result from the selected movement cards. Nothing happens when
        /// checkDivisionCard returns null or an empty list.
        /// </summary>
        private void MovementsListView_ItemActivate(object sender, DbcListViewCancelEventArgs e)
        {
            List<MOVEMENTS_DIVISION_CARD> dc = checkDivisionCard();
            if (dc != null && dc.Count > 0)
            {
                List<MOVEMENTS_DIVISION_CARD> sel = new List<MOVEMENTS_DIVISION_CARD>();
                // A clone is edited so that a cancelled dialog leaves Movement untouched.
                MOVEMENT mv = (MOVEMENT)Movement.Clone();
                // Each validated card is matched by MedicalEpisodeID to its counterpart in the
                // clone, so the new result refers to the clone's objects. A card with no match is
                // skipped.
                for (int i=0; i < dc.Count; i++)
                {
                    foreach (MOVEMENTS_DIVISION_CARD md in mv.MovementsDivisionCards)
                        if (md.MedicalEpisodeID.Value == dc[i].MedicalEpisodeID.Value)
                        {
                            sel.Add(md);
                            break;
                        }
                }
                // CreateMovementResult returns a tuple; only Item1, the result itself, is used
                // here.
                var mr = ArmExtension.CreateMovementResult(UIHelper.GetSchemaComponent(this), sel);
                MOVEMENT_RESULT result = mr.Item1;
                if (result != null)
                {
                    // A null return from the opened form counts as cancel, and Movement is then
                    // left as it was.
                    result = OpenFormProcess.Run(result, true, null, this, null) as MOVEMENT_RESULT;
                    if (result != null)
                    {
                        // Copies the clone, now holding the edited result, back over Movement.
                        Movement.MergeFrom(mv, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        MovResListView.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected cards, or null if the user refuses to save, the save fails, nothing
        /// is selected, the selection has a gap, or any card lacks an in or out date.
        /// </summary>
        List<MOVEMENTS_DIVISION_CARD> checkDivisionCard()
        {
            // New or modified data must be saved first. Because of short-circuiting, DoSave runs
            // only after the user presses OK.
            if (DataObjectAtPath.IsNew || IsDirty)
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel ||
                    !DoSave()) return null;

            int count = MovementsListView.SelectedItems.Count;
            if (count == 0)
            {
                MessageBox.Show("Создать выписку можно из перемещений, если их выделить.", "Создание выписки", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            // Gap check: the index span of the first and last selected items must equal count - 1.
            // For rows 2, 3 and 4, count is 3 and 4 - 2 = 2 passes; for rows 2 and 4, 4 - 2 = 2 is
            // not 1 and fails.
            int first = MovementsListView.SelectedItems[0].Index;
            if (MovementsListView.SelectedItems[count - 1].Index - first != count - 1)
            {
                MessageBox.Show("Создать выписку из нескольких перемещений можно, если они идут подряд.", "Создание выписки", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            List<MOVEMENTS_DIVISION_CARD> list = new List<MOVEMENTS_DIVISION_CARD>();
            foreach (ListViewItem m in MovementsListView.SelectedItems)
            {
                // Each list item's Tag holds its movement division card.
                MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)m.Tag;
                if (mdc.DateIn.IsNull || mdc.DateOut.IsNull)
                {
                    MessageBox.Show("Не законченный случай перемещения", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
                list.Add(mdc);
            }
            return list;
        }

        /// <summary>
        /// Either reopens an existing result that covers the same dates, division and bed, or
        /// creates a new one for the given cards.
        /// </summary>
        private void MakeMovementResult(MOVEMENTS_DIVISION_CARD[] lpArr)
        {
            int firstLP, lastLP;
            findMoveDivCards(lpArr, out firstLP, out lastLP);

            MOVEMENT_RESULT middleSelected = null;
            // The in-date normally comes from the earliest card. If that card has MovementTypeIn
            // 0, the same division as Movement, and a DateIn equal to MovementDate, the date of
            // MovementTimeDate is used instead.
            DateTime mdInDate = lpArr[firstLP].DateIn.Date;
            if (lpArr[firstLP].MovementTypeIn.Value == 0 && BaseObject.Equals(Movement.Division, lpArr[firstLP].Division) && Movement.MovementDate.Value == lpArr[firstLP].DateIn.Value)
                mdInDate = Movement.MovementTimeDate.Value.Date;
            DateTime mdOutDate = lpArr[lastLP].DateOut.Date;
            // Only results whose MedicalcardRegistration is this Movement are compared.
            foreach (MOVEMENT_RESULT mr in Movement.MovementResults)
                if (BaseObject.Equals(mr.MedicalcardRegistration, Movement))
                {
                    // An exact match on both dates, division and bed picks that result for editing
                    // and stops the scan.
                    if (mr.DatIn.Date == mdInDate.Date && mr.DatOut.Date == mdOutDate.Date && mr.Division.EqualsTo(lpArr[firstLP].Division) && mr.StructureBed.EqualsTo(lpArr[firstLP].StructureBed))
                    {
                        middleSelected = mr;
                        break;
                    }
                    else if (mr.DatIn.Date == mdInDate.Date || mr.DatOut.Date == mdOutDate.Date)
                    {
                        if (mr.Division.EqualsTo(lpArr[firstLP].Division) && mr.StructureBed.EqualsTo(lpArr[firstLP].StructureBed))
                        {
                            if (System.Windows.Forms.DialogResult.Yes ==
                                MessageBox.Show(this, string.Format("Перемещение от {0} уже имеет выписку. Продолжить?",
                                mr.DatIn.Date.ToShortDateString()), "ВНИМАНИЕ", MessageBoxButtons.YesNo))
                            {
                                middleSelected = null;
                                break;
                            }
                        }
                    }
                }

            if (middleSelected == null)
            {
                createMovementResult(lpArr, firstLP, lastLP);
            }
            else
            {
                // The existing result is edited as a clone and merged back only when the form
                // returns non-null.
                MOVEMENT_RESULT result = OpenFormProcess.Run(middleSelected.Clone(), true, null, this, null) as MOVEMENT_RESULT;
                if (result != null)
                {
                    middleSelected.MergeFrom(result, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    MovResListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Fills a new result inside a clone of Movement and opens it. The clone is merged into
        /// Movement only when the user accepts.
        /// </summary>
        private void createMovementResult(MOVEMENTS_DIVISION_CARD[] lpArr, int firstLP, int lastLP)
        {
            MOVEMENT mv = (MOVEMENT)Movement.Clone();
            MOVEMENTS_DIVISION_CARD mdcOut = lpArr[lastLP];
            MOVEMENT_RESULT dest = (MOVEMENT_RESULT)mv.Apartment.GetInstance("AKUZ.MOVEMENT_RESULT", true);
            mv.MovementResults.Add(dest);
            dest.MedicalcardRegistration = lpArr[lastLP].Movement;
            // GetTheSame brings each referenced object into dest's apartment, so the result only
            // links objects of the clone.
            dest.Division = lpArr[lastLP].Division.GetTheSame(dest.Apartment);
            dest.PostingDate.Value = lpArr[lastLP].DateOut.Value;
            dest.AmbulanceCard = Movement.EmergencyEvent.AmbulanceCard.GetTheSame(dest.Apartment);
            dest.AmbulanceEvent = (AMBULANCE_EVENT)Movement.EmergencyEvent.GetTheSame(dest.Apartment);
            // In-date and in-time come from the earliest card; out-date and out-time come from the
            // latest card. Times use the Real date fields.
            dest.DatIn.Value = lpArr[firstLP].DateIn.Date;
            dest.TimeIn.Value = lpArr[firstLP].RealDateIn.Value;
            dest.DatOut.Value = lpArr[lastLP].DateOut.Value.Date;
            dest.TimeOut.Value = lpArr[lastLP].RealDateOut.Value;

            // Each card's copy in the clone, found by primary key, gets dest as its outcome
            // record. Cards not present in the clone are skipped.
            foreach (MOVEMENTS_DIVISION_CARD v in lpArr)
            {
                MOVEMENTS_DIVISION_CARD vTmp = mv.Apartment["AKUZ.MOVEMENTS_DIVISION_CARD", v.PrimaryKey] as MOVEMENTS_DIVISION_CARD;
                if (vTmp != null)
                    vTmp.OutcomeRecord = dest;
            }

            // The post is taken from the latest card and set only when one is found.
            POST post = (POST)mdcOut.GetAttribute(MEDICAL_EPISODE.sipPost);
            if (post != null)
                dest.Post = post;

            // The diagnosis comes from the latest card's Mkb. If that is empty, the last
            // examination for the post and event is used; if there is none, the diagnosis stays
            // unset.
            if (!lpArr[lastLP].Mkb.IsEmpty)
            {
                dest.MKBCode.Value = lpArr[lastLP].Mkb.Value;
                dest.Diagnosis.Value = lpArr[lastLP].Diagnosis.Value;
            }
            else
            {
                MEDICAL_EXAMINATION ex = MEDICAL_EXAMINATION.GetLastExamination(dest.Post, dest.AmbulanceEvent);
                if (ex != null)
                {
                    dest.MKBCode.Value = ex.Mkb.Value;
                    dest.Diagnosis.Value = ex.Diagnosis.Value;
                }
            }
            // Only reanimation cards that have an out-date are counted. Each one adds its days and
            // a DAY_IN_REANIMATION record.
            int days = 0;
            foreach (MOVEMENTS_DIVISION_CARD lp in lpArr)
            {
                if (lp.MovementsDivisionReanimationCards.Count > 0)
                {
                    foreach (MOVEMENTS_DIVISION_REANIMATION_CARD rc in lp.MovementsDivisionReanimationCards)
                        if (!rc.DateOut.IsNull)
                        {
                            // Stays on one day, or with the out-date not after the in-date, count
                            // as 1. Otherwise the day difference is used: in on the 10th and out
                            // on the 13th gives 3.
                            int countDays = 1;
                            if (rc.DateOut.Date > rc.DateIn.Date)
                                countDays = (rc.DateOut.Date - rc.DateIn.Date).Days;
                            days += countDays;

                            // In regions 1 and 3, a reanimation exit of type 6 sets outcome code
                            // 3. That code is one of those the later switch leaves alone.
                            if (rc.MovementTypeOut.Value == 6)
                                if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
                                    dest.HospitalOutcome = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["HospitalOutcome", 3, dest.Apartment];


                            DAY_IN_REANIMATION hr = (DAY_IN_REANIMATION)dest.Apartment.GetInstance("AKUZ.DAY_IN_REANIMATION", true);
                            dest.HospitalRecords.Add(hr);

                            if (rc.Post!=null)
                                hr.Post = rc.Post;
                            else
                                hr.Post = null;

                            hr.AmbulanceEvent = dest.AmbulanceEvent;
                            hr.Movement = mdcOut.Movement;
                            hr.Name.Value = "Дни в реанимации";
                            hr.Division = rc.Division;
                            hr.DatIn.Value = rc.RealDateIn.Value;
                            hr.PostingDate.Value = hr.DatIn.Value;
                            hr.DatOut.Value = rc.RealDateOut.Value;

                            // Age in whole years at the movement date. It uses the child's birth
                            // date for a CHILD_REGISTRATION and the patient's birthday otherwise.
                            MOVEMENT movement = dest.MedicalcardRegistration;
                            int age = 0;
                            if (movement is CHILD_REGISTRATION)
                                age = U.GetDateTimeDiff(DatePartEnum.Year, ((CHILD_REGISTRATION)movement).DataBurn.Date, movement.MovementDate.Date);
                            else
                                age = U.GetDateTimeDiff(DatePartEnum.Year, movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, movement.MovementDate.Date);

                            // если стац койка указана, считаем что это койка, указанная пользователем и авто выбор не делаем, оставляем такую
                            if (rc.StructureBed != null)
                                hr.StructureBed = rc.StructureBed;
                            else
                            {
                                // Automatic bed choice. Division bed links with a zero or missing
                                // bed count are skipped. Type 2 is skipped for ages 18 and up,
                                // type 1 for ages under 15; ages 15 to 17 accept both. A bed is
                                // set only when exactly one link remains.
                                int bedsProfile = 0;
                                STRUCTURE_BED sbTmp = null;
                                foreach (DIVISION_LINK_STRUCTURE_BED dlsb in hr.Division.DivisionLinkStructureBeds)
                                {
                                    AMOUNT_BED amountBed = (AMOUNT_BED)dlsb.GetAttribute(new Path(DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile));
                                    int countB = 0;
                                    if (amountBed != null)
                                        countB = amountBed.BedsCount.Value;
                                    if (countB == 0) continue;
                                    if ((age >= 18 && dlsb.StructureBed.StructureBedType.Value == 2) ||
                                        (age < 15 && dlsb.StructureBed.StructureBedType.Value == 1))
                                        continue;
                                    bedsProfile++;
                                    sbTmp = dlsb.StructureBed;
                                }
                                if (bedsProfile == 1)
                                    hr.StructureBed = sbTmp;
                            }
                        }
                }
            }
            // The total reanimation days feed the paid-day calculation below.
            dest.DayInReanimation.Value = days;

            // The result's bed follows the latest card, brought into dest's apartment.
            if (lpArr[lastLP].StructureBed != null)
                dest.StructureBed = lpArr[lastLP].StructureBed.GetTheSame(dest.Apartment);
            // In regions 1 and 3, unless the outcome already has code 5, 21, 3 or 8, it is derived
            // from the latest card's exit type: 1 gives 5, 15 gives 21, 6 gives 3, 7 gives 8.
            // Other types leave the outcome unchanged.
            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
                if (dest.HospitalOutcome == null || (dest.HospitalOutcome.Code.Value != 5 && dest.HospitalOutcome.Code.Value != 21 && dest.HospitalOutcome.Code.Value != 3 && dest.HospitalOutcome.Code.Value != 8))
                {
                    EnumHolder eTmp = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
                    switch (lpArr[lastLP].MovementTypeOut.Value)
                    {
                        case 1:
                            dest.HospitalOutcome = eTmp["HospitalOutcome", 5, dest.Apartment];
                            break;
                        case 15:
                            dest.HospitalOutcome = eTmp["HospitalOutcome", 21, dest.Apartment];
                            break;
                        case 6:
                            dest.HospitalOutcome = eTmp["HospitalOutcome", 3, dest.Apartment];
                            break;
                        case 7:
                            dest.HospitalOutcome = eTmp["HospitalOutcome", 8, dest.Apartment];
                            break;
                    }
                }
            // A same-day stay counts as 1 day; otherwise the stay is the day difference between
            // DatIn and DatOut.
            int daysOut;
            if (dest.DatOut.Date == dest.DatIn.Date) daysOut = 1;
            else daysOut = (dest.DatOut.Date - dest.DatIn.Date).Days;
            if (dest.Mes != null)
            {
                // With integer math, a stay reaching 80% of the Mes period pays the full period
                // minus reanimation days. For a period of 10, a stay of 8 gives 80 and pays 10 -
                // reanimation; a stay of 7 gives 70 and pays 7 - reanimation. A zero period takes
                // the second branch.
                if (dest.Mes.Period.Value != 0 && (daysOut * 100 / dest.Mes.Period.Value) >= 80)
                    dest.Oplday.Value = dest.Mes.Period.Value - dest.DayInReanimation.Value;
                else
                    dest.Oplday.Value = daysOut - dest.DayInReanimation.Value;
            }
            RefreshDatP0s();

            // IsNew is read before dest is replaced by the dialog's return value, which is null on
            // cancel.
            bool refreshOnCancel = dest.IsNew;
            // The latest card's exit movement type is passed as text to the form being opened.
            dest = OpenFormProcess.Run(dest, true, lpArr[lastLP].GetAttributeAsString(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut), this, null) as MOVEMENT_RESULT;
            if (dest != null)
            {
                Movement.MergeFrom(mv, MergeOverwriteMode.Overwrite);
                MovResListView.RefreshData();
                SetDirty();
                return;                
            }
            // When a new result is cancelled, the form refreshes so it shows Movement rather than
            // the discarded clone's state.
            if (refreshOnCancel)
                DoRefresh();
        }

        /// <summary>
        /// Finds the index of the earliest card (smallest DateIn, ties broken by the smaller
        /// DateOut) and of the latest (largest DateIn, ties broken by the larger DateOut). For
        /// DateIns 5, 3, 8 this gives first = 1 and last = 2. For an empty array both stay 0.
        /// </summary>
        void findMoveDivCards(MOVEMENTS_DIVISION_CARD[] lpArr, out int firstLP, out int lastLP)
        {
            firstLP = 0; lastLP = 0;
            int k = 0;
            foreach (MOVEMENTS_DIVISION_CARD mdc in lpArr)
            {
                if (mdc.DateIn.Value < lpArr[firstLP].DateIn.Value ||
                    (mdc.DateIn.Value == lpArr[firstLP].DateIn.Value && mdc.DateOut.Value < lpArr[firstLP].DateOut.Value))
                {
                    firstLP = k;
                }
                else if (mdc.DateIn.Value > lpArr[lastLP].DateIn.Value ||
                    (mdc.DateIn.Value == lpArr[lastLP].DateIn.Value && mdc.DateOut.Value > lpArr[lastLP].DateOut.Value))
                {
                    lastLP = k;
                }
                k++;
            }
        }
    }
}
