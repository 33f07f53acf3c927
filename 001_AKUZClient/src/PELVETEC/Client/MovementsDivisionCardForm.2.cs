/*
 * Event handlers for a department movement card form. They keep the derived admission and
 * discharge dates in step with the real date-times typed in, manage the newborn-care and
 * diagnostics-referral lists, and filter the feeding-table picker. Edits to the real in/out boxes
 * call CalcDateIn or CalcDateOut, which shift the real moment back by the division's
 * HospitalizationRecTime time of day, take the date and refresh the bound boxes; the out path also
 * recomputes the movement result. A referral is added through AddRouteToDiag, which forces a save
 * of a new or dirty card, picks the examining post and last examination, links referral and
 * examination both ways, opens the referral form, and may register an entry and print. All
 * handlers read and change the shared MovementsDivisionCard object.
 */
namespace AKUZ.Client
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using VCLib.Extensions.BaseObject;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    public partial class MovementsDivisionCardForm : PELVETECDataForm
    {
        /// <summary>
        /// Shared by the real admission date and time boxes. DateIn depends on both parts, so after
        /// recalculation only the box that did not raise the event is refreshed, leaving the one
        /// being edited untouched.
        /// </summary>
        private void RealDateInBox_OnEdited(object sender, EventArgs e)
        {
            CalcDateIn();
            if (sender != RealDateInBox) RealDateInBox.RefreshData();
            if (sender != RealTimeInBox) RealTimeInBox.RefreshData();
        }

        private void RealDateOutBox_OnEdited(object sender, EventArgs e)
        {
            // Only a direct edit of the date box gets a time filled in. A value at exactly 00:00
            // is treated as having no time and gets the local clock's time of day; e.g. a picked
            // day at 00:00 with the clock at 14:20 becomes that day at 14:20.
            if (sender == RealDateOutBox)
            {
                //Утилиты обычно задают дату окончания с 12 часов, без времени
                if (!this.MovementsDivisionCard.RealDateOut.IsNull)
                {
                    if (this.MovementsDivisionCard.RealDateOut.Value.Hour == 0
                        && this.MovementsDivisionCard.RealDateOut.Value.Minute == 0)
                    {
                        // Keeps the chosen date part and adds the current time of day; the time
                        // box is refreshed so it shows the filled-in time.
                        this.MovementsDivisionCard.RealDateOut.Value = this.MovementsDivisionCard.RealDateOut.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                        this.RealTimeOutBox.RefreshData();
                    }
                }
            }

            CalcDateOut();
            if (sender != RealDateOutBox)
                RealDateOutBox.RefreshData();

            // Once a derived discharge date exists, the calculated movement result is kept in
            // _resultAttention and CheckAutoResult handles auto-creation. Without one, the
            // auto-result checkbox is hidden and NeedAutoCreateResult is cleared, so no result is
            // created for an open stay.
            if (!MovementsDivisionCard.DateOut.IsNull)
            {
                _resultAttention = MovementsDivisionCard.GetCalcMovementResult();
                CheckAutoResult();
            }
            else
            {
                AutoMovmentResultCheckBox.Visible = false;
                MovementsDivisionCard.NeedAutoCreateResult.Value = false;
            }
        }

        /// <summary>
        /// Derives the admission date from the real moment minus the division's
        /// HospitalizationRecTime time of day, truncated to the date. E.g. with a rec time of
        /// 08:00, a real admission at 06:30 counts for the previous day and one at 09:15 for the
        /// same day. A null real date or no division clears DateIn.
        /// </summary>
        private void CalcDateIn()
        {
            if (this.MovementsDivisionCard.RealDateIn.IsNull 
                || this.MovementsDivisionCard.Division == null)
                this.MovementsDivisionCard.DateIn.IsNull = true;
            else
            {
                this.MovementsDivisionCard.DateIn.Value = (this.MovementsDivisionCard.RealDateIn.Value - this.MovementsDivisionCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
            }
            // The date box is refreshed in both branches, so a cleared value is shown too.
            DateInVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Same rule as CalcDateIn, applied to the real discharge moment to get DateOut. The result
        /// decides in RealDateOutBox_OnEdited whether the movement result is calculated.
        /// </summary>
        private void CalcDateOut()
        {
            if (this.MovementsDivisionCard.RealDateOut.IsNull
                || this.MovementsDivisionCard.Division == null)
                this.MovementsDivisionCard.DateOut.IsNull = true;
            else
            {
                this.MovementsDivisionCard.DateOut.Value = (this.MovementsDivisionCard.RealDateOut.Value - this.MovementsDivisionCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
            }
            DateOutVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// The new newborn care record is created in the Apartment of a clone of the card and
        /// attached to the clone's movement HospitalRecords before its form opens.
        /// </summary>
        private void NewbornListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MOVEMENTS_DIVISION_CARD card = (MOVEMENTS_DIVISION_CARD) this.MovementsDivisionCard.Clone();

            NEWBORN_CARE record = (NEWBORN_CARE)card.Apartment.GetInstance("AKUZ.NEWBORN_CARE", true);

            card.Movement.HospitalRecords.Add(record);
            
            //Обязательные поля должны быть заполнены без участия человека
            record.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            record.Division = card.Division;
            record.AmbulanceEvent = card.Movement.EmergencyEvent;

            // Whatever the form process returns is put into e.DataObjects so the list view can
            // show the added row.
            e.DataObjects.Add((BaseObject)OpenFormProcess.Run(record, true, null, this, NewbornListView.DataPath));
        }

        /// <summary>
        /// Each selected object is removed from the card's movement HospitalRecords. The list is
        /// then refreshed once, after all removals.
        /// </summary>
        private void NewbornListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            foreach (BaseObject dataObject in e.DataObjects)
            {
                this.MovementsDivisionCard.Movement.HospitalRecords.Remove(dataObject);
            }

            NewbornListView.RefreshData();
        }

        /// <summary>
        /// Limits the feeding-table picker to tables in force on the admission date, or today when
        /// DateIn is empty. A table qualifies when its end date is empty or on/after that day, and
        /// its start date is on/before it.
        /// </summary>
        private void EatTableLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            DateTime d = MovementsDivisionCard.DateIn.IsNull ? LocalConfiguration.GetDateTime().Date : MovementsDivisionCard.DateIn.Value;

            Criteria criteria = new Criteria();
            // The two end-date conditions are OR-ed in their own group, which is then AND-ed with
            // the start-date condition.
            Criteria crit1 = new Criteria(ConditionType.Or);
            crit1.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(null)));
            crit1.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(d), CriterionOperator.GreaterOrEqual));
            criteria.Add(crit1);
            criteria.Add(new Criterion(new Path(TABLE_OF_FEED.siaStartDate), new ConstOperand(d), CriterionOperator.LessOrEqual));
            EatTableLinkBox.HiddenFilter = criteria;
        }

        private void RouteToResVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AddRouteToDiag();
        }

        /// <summary>
        /// Every exit path sets e.Handled = true, so the list view's own delete never runs. A
        /// single saved referral is refused; otherwise the user must confirm, and the selected
        /// referral must have been posted from the card's division.
        /// </summary>
        private void RouteToResVcLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (e.DataObjects.Count == 1 && !((ROUTE_TO_DIAGNOSTICS)e.DataObjects[0]).IsNew)
            {
                MessageBox.Show(this,
                    "Удаление сохраненных направлений не предусмотрено. Воспользуйтесь кнопкой \"Отменить исследование\".",
                    "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Handled = true;
                return;
            }

            if (DialogResult.OK != MessageBox.Show(this, "Удалить запись?", "Удаление записи",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                e.Handled = true;
                return;
            }
            // The division check and deletion below act on SelectedObject, not on e.DataObjects.
            ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (ROUTE_TO_DIAGNOSTICS) RouteToResVcLibListView.SelectedObject;

            if (
                !routeToDiagnostics.Post.Division.EqualsTo(MovementsDivisionCard.Division))
            {
                MessageBox.Show(this,
                    "Удаление невозможно. Запись создана пользователем из другого отделения",
                    "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Handled = true;
                return;
            }

            //Вытаскиваем все записи ENTRY_AMBULANCE для которых задано это направление
            //Данное направление должно быть единственным, но запросы мы все делаем только к одиночным объектам

            Query q = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord,
                                                                new BaseObjectOperand(routeToDiagnostics)));
            // Asking for two rows lets the code tell exactly one linked entry apart from none or
            // several. Only the exactly-one case goes through the entry delete process.
            q.Top = 2;
            QueryResult res = q.Run();
            if (res.Count == 1)
            {
                ENTRY_AMBULANCE admissionAmbulance = (ENTRY_AMBULANCE) res[0];
                // Deletes the registration entry with the Doctor entry place. The entry and
                // referral are then removed from the real lists of the card's emergency event.
                PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(admissionAmbulance, true,
                                                                           (int) AKUZ.Entities.ENTRY_BASE.OperatorEntryPlace.Doctor).Run();
                this.MovementsDivisionCard.Movement.EmergencyEvent.EntryAmbulances.GetRealList().Remove(admissionAmbulance);

                this.MovementsDivisionCard.Movement.EmergencyEvent.RouteToDiagnosticss.GetRealList().Remove(routeToDiagnostics);
                this.MovementsDivisionCard.Movement.EmergencyEvent.AmbulanceRecords.GetRealList().Remove(routeToDiagnostics);
            }
            else
            {
                // With no single linked entry, the referral is only detached from the event
                // collections. SetDirty makes the change part of the next save of the card.
                this.MovementsDivisionCard.Movement.EmergencyEvent.RouteToDiagnosticss.Remove(routeToDiagnostics);
                this.MovementsDivisionCard.Movement.EmergencyEvent.AmbulanceRecords.Remove(routeToDiagnostics);
                SetDirty();
            }
            RefreshData();
            e.Handled = true;
        }

        private void InfolabelPost_Click(object sender, System.EventArgs e)
        {
            // Shows the text held in stringForToolTip as an information box.
            System.Windows.Forms.MessageBox.Show(stringForToolTip, "Создание направления на диагностику.", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void AddRouteToDiag()
        {
            // A referral needs a saved card. Cancelling the prompt or a failed DoSave aborts the
            // whole method, and DoRefresh reloads the card after a successful save.
            if (DataObjectAtPath.IsNew || IsDirty)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                    return;
                DoRefresh();
            }

            //это полезно для того чтобы при печати можно было получить необходимые записи, для отделения (по адресу)
            MovementsDivisionCard.FetchAttributes = new PathsCollection();
            MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            //для заполнения актуального диагноза
            MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, 
                EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            MovementsDivisionCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent,
                EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
            MovementsDivisionCard.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipPost));
            // One Fetch loads the emergency event, the reception diagnosis code and text, and the
            // episode post requested above.
            MovementsDivisionCard.Fetch();
            // The referral lives in its own Apartment. GetTheSame gets the event and movement for
            // that Apartment before they are assigned, and all three dates are set to today's date
            // with no time.
            ROUTE_TO_DIAGNOSTICS newRouteToDiag =
                (ROUTE_TO_DIAGNOSTICS)PriteTra.Common.BaseObject.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
            newRouteToDiag.AmbulanceEvent = MovementsDivisionCard.Movement.EmergencyEvent.GetTheSame<EMERGENCY_EVENT>(newRouteToDiag.Apartment);
            newRouteToDiag.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
            newRouteToDiag.PostingDate.Value = LocalConfiguration.GetDateTime().Date; 
            newRouteToDiag.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
            newRouteToDiag.Movement = MovementsDivisionCard.Movement.GetTheSame<MOVEMENT>(newRouteToDiag.Apartment);
            newRouteToDiag.RoutingDivision = MovementsDivisionCard.Division;

            MEDICAL_EXAMINATION lastExamination = null;

            //если загружен МАРМ, то отображаем список результатов последний осмотр всех пользователей
            if (HospitalARMSClientModule.IsLoaded())
            {
                EMERGENCY_EVENT _event = MovementsDivisionCard.Movement.EmergencyEvent;
                // The examination date, time, code, diagnosis and the post display name are
                // fetched for every examination of the event before the loop reads them.
                _event.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb));
                _event.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis));
                _event.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationTime));
                                    _event.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
                _event.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicMedicalExaminations, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                _event.Fetch();
                MEDICAL_EXAMINATION lastExam = null;
                // Picks the examination with the latest ExaminationDate; time of day is not
                // compared. Because the comparison is strict, among exams on the same date the
                // first one met is kept.
                DateTime d = new DateTime(1900, 1, 1);
                foreach (BaseObject exam in _event.MedicalExaminations)
                {
                    MEDICAL_EXAMINATION ex = exam as MEDICAL_EXAMINATION;
                    if (ex != null)
                        if (ex.ExaminationDate.Value > d)
                        {
                            lastExam = ex;
                            d = ex.ExaminationDate.Value;
                        }
                }
                // With no examination the method returns silently and the referral is dropped.
                if (lastExam == null)
                    return;
                lastExamination = lastExam;
                StringBuilder strb = new StringBuilder();
                strb.AppendLine("Последний осмотр пациента");
                strb.AppendLine("Проведен врачем " + lastExamination.Post.DisplayName);
                strb.Append(lastExamination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                if (!lastExamination.ExaminationTime.IsNull)
                {
                    strb.AppendLine(" " + lastExamination.ExaminationTime.Value.ToString("HH:mm"));
                }
                else
                {
                    strb.AppendLine("");
                }
                strb.AppendLine("Создать назначение от его имени?");
                // Cancel drops the referral. OK makes the last examining doctor's post the
                // referral's post.
                if (MessageBox.Show(strb.ToString(), "Действия от имени врача", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                newRouteToDiag.Post = lastExamination.Post;
            }
            else
            {
                // Without that module the post comes from the card's episode post, falling back to
                // the configured current post. The last examination is then looked up for that
                // post within the event.
                POST curPost = MovementsDivisionCard.GetAttribute(new Path(MEDICAL_EPISODE.sipPost)) as POST;
                if (curPost != null)
                    newRouteToDiag.Post = curPost;
                else
                    newRouteToDiag.Post = LocalConfiguration.CurrentPost;
                if (newRouteToDiag.Post != null)
                    lastExamination = MEDICAL_EXAMINATION.GetLastExamination(
                       newRouteToDiag.Post, MovementsDivisionCard.Movement.EmergencyEvent);
            }
            if (lastExamination != null)
            {
                // The referral inherits the examination's code and diagnosis. If no examination
                // was found, the user is told and nothing is created.
                newRouteToDiag.Mkb.Value = lastExamination.Mkb.Value;
                newRouteToDiag.Diagnosis.Value = lastExamination.Diagnosis.Value;
            }
            else
            {
                MessageBox.Show("Назначение без осмотра врача невозможно");
                return;
            }

            // Two relationship rows of the same type are added, one on each side, so the referral
            // and the examination point at each other.
            MEDICAL_EXAMINATION examClone = (MEDICAL_EXAMINATION)lastExamination.GetTheSame<MEDICAL_EXAMINATION>();
            MEDICAL_RECORD_RELATIONSHIP rel = (MEDICAL_RECORD_RELATIONSHIP)newRouteToDiag.Relationships.AddNewChild();
            rel.MedicalRecordLink = examClone;
            rel.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
            rel = (MEDICAL_RECORD_RELATIONSHIP)examClone.Relationships.AddNewChild();
            rel.MedicalRecordLink = newRouteToDiag;
            rel.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;

            //Заполняем если не заполнено Мкб. Конфигурация
            if (newRouteToDiag.Mkb.IsNull)
            {
                // When the examination had no code, both code and diagnosis text are taken from
                // the event's reception diagnosis, overwriting the text copied from the
                // examination.
                newRouteToDiag.Mkb.Value = MovementsDivisionCard.Movement.GetAttributeAsString(new Path(
                                                                                                   MOVEMENT.sipEmergencyEvent,
                                                                                                   EMERGENCY_EVENT.silReceptionDiagnosis,
                                                                                                   DIAGNOSIS.siaMkb));
                                                                            newRouteToDiag.Diagnosis.Value = MovementsDivisionCard.Movement.GetAttributeAsString(new Path(
                                                                                                   MOVEMENT.sipEmergencyEvent,
                                                                                                   EMERGENCY_EVENT.silReceptionDiagnosis,
                                                                                                   DIAGNOSIS.siaDiagnosis));
            }

            // Opens the referral in the "doctorform" form. A null result means the form was closed
            // without a referral, and nothing is added.
            newRouteToDiag = OpenFormProcess.
                Run(newRouteToDiag, true, "doctorform", this, null) as ROUTE_TO_DIAGNOSTICS;

            //Если быда нажата кнопка "Сохранить и на прием"
            if (newRouteToDiag != null)
            {
                // RequiredEntry asks for a registration entry for the chosen research, made by the
                // doctor as a telephone registration.
                if (!newRouteToDiag.RequiredEntry.IsNull && newRouteToDiag.RequiredEntry.Value)
                {
                    ENTRY_TO_MEDSERVICE registrationMedicalService = (ENTRY_TO_MEDSERVICE)newRouteToDiag.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                    registrationMedicalService.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Doctor;
                    registrationMedicalService.AmbulanceEvent = newRouteToDiag.AmbulanceEvent;
                    registrationMedicalService.AmbulanceRecord = newRouteToDiag;
                    registrationMedicalService.MedicalService = (MEDICAL_SERVICE)newRouteToDiag.Research;
                    // Only when registration succeeds is the referral marked as no longer new and
                    // added, with its entry, to the card's event in the card's Apartment. On
                    // failure nothing is added to the card.
                    if (EntryAmbulanceForm.DoRegistry(registrationMedicalService, null, null, (int)RegisterType.Telephone))
                    {
                        newRouteToDiag.DropIsNewFlag();
                        MovementsDivisionCard.Movement.EmergencyEvent.EntryAmbulances.Add(registrationMedicalService.GetTheSame<ENTRY_TO_MEDSERVICE>(MovementsDivisionCard.Apartment));
                        MovementsDivisionCard.Movement.EmergencyEvent.RouteToDiagnosticss.Add(newRouteToDiag.GetTheSame<ROUTE_TO_DIAGNOSTICS>(MovementsDivisionCard.Apartment));
                        MovementsDivisionCard.Movement.EmergencyEvent.AmbulanceRecords.Add(newRouteToDiag.GetTheSame<ROUTE_TO_DIAGNOSTICS>(MovementsDivisionCard.Apartment));
                        // NeedMoreData runs after the event collections change.
                        NeedMoreData();

                        // The referral list is refreshed here only when the module is not loaded.
                        if (!HospitalARMSClientModule.IsLoaded())
                        {
                            RouteToResVcLibListView.RefreshData();
                        }
                        SetDirty();
                        if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo))
                        {
                            // The previous cursor is restored in finally, so a printing error
                            // still returns the normal cursor.
                            Cursor oldCur = Cursor;
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                // GetSuchObject finds the card-side counterpart of the new
                                // referral, and that counterpart is printed.
                                DiagnosticsClientModule.PrintRouteToDiagnostics(MovementsDivisionCard.Movement.EmergencyEvent.RouteToDiagnosticss.GetSuchObject(newRouteToDiag));

                            }
                            finally
                            {
                                Cursor = oldCur;
                            }
                        }
                    }
                }
                else //для построение дерева и разгрузкой запросов
                {
                    MovementsDivisionCard.Movement.EmergencyEvent = MovementsDivisionCard.Movement.EmergencyEvent;
                    // A referral without a registration entry is added directly to both event
                    // collections, and SetDirty makes it part of the next save of the card.
                    MovementsDivisionCard.Movement.EmergencyEvent.RouteToDiagnosticss.Add(newRouteToDiag);
                    MovementsDivisionCard.Movement.EmergencyEvent.AmbulanceRecords.Add(newRouteToDiag);
                    if (!HospitalARMSClientModule.IsLoaded())
                    {
                        RouteToResVcLibListView.RefreshData();
                    }
                    SetDirty();
                }
            }
        }


    }
}
