/*
 * Event handlers and command overrides for the oncology movement card form. They print the card
 * and linked documents, copy diagnosis data into the card, and create, open and remove histology
 * and cytology referrals. Add and open handlers edit a Clone() of the card or of the selected
 * item, not the live object. Only after the dialog or service call succeeds is the clone merged
 * back with MergeFrom(..., Overwrite), followed by SetDirty() and RefreshData(). The DiseaseStage
 * value decides whether referrals can be added or removed. It also sets the nonPersonalData flag
 * passed to the editing forms.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.LookUp;
using PriteTra.Processes.UI;
using PriteTra.Setup;
using PriteTra.UI;

using VCLib.Client;
using VCLib.Common;

using AKUZ.Entities;
using VCLib.Interop;
using VMP.Entities;
using VMP.Client;
using System.Windows.Forms.Design;
using AKUZ.Client.Forms;

namespace AKUZ.Client
{
    public partial class OnkMovementCardForm : AKUZDataForm
    {
        /// <summary>
        /// Built lazily once and cached in contextCommands. Later calls return the same collection,
        /// so the three print commands are added only on the first access.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                if (contextCommands == null)
                {
                    contextCommands = base.ContextCommands;
                    // The print commands go into the sub-collection named "Печать" of the base
                    // commands, not into the top level of the menu.
                    CommandCollection commands = contextCommands.GetCollection("Печать");
                    addEventCommand(OnkMovementCard, "Вызова", commands);
                    addEventCommand(OnkMovementCard, "Сигнального извещения", commands);
                    addEventCommand(OnkMovementCard, "Аналитической карты", commands);                    
                }
                return contextCommands;
            }
        }

        /// <summary>
        /// Выполнение команды печати
        /// </summary>
        /// <param name="command"> КОМАНДА ОПЕРАЦИИ, КОТОРАЯ ВЫЗЫВАЕТСЯ ПРИ ПЕЧАТИ </param>
        public override object ExecCommand(Command command)
        {
            // Only ProcessCommand instances reach the print logic. Any other command goes straight
            // to base.ExecCommand at the end.
            ProcessCommand processCommand = command as ProcessCommand;
            if (processCommand != null)
            {
                _ = ValidationContext;

                // The validation context is replaced with one named after the process before
                // IsValid() runs, so the checks run under that process name.
                ValidationContext = new ValidationContext() { Context = processCommand.ProcessName };

                BaseObject obj =
                processCommand?.Process.Object as BaseObject;
                if (obj != null)
                {
                    // A clean, valid card is printed immediately with the template stored in the
                    // process data. An invalid card is silently not printed.
                    if (!IsDirty)
                    {
                        if (IsValid())
                        {
                            string template = (string)processCommand?.Process.GetDataValue("template");

                            Utils.Print(obj, template);
                        }
                    }
                    else
                    {
                        //Если карта не сохранена, то требуется ее сохранить
                        if (MessageBox.Show("Перед отправкой на печать, требуется сохранить карту.\n"
                            + "Сохранить и отправить на печать?", "Печать.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            //При положительном ответе, сохраняем и отправляем на печать                           
                            if (DoSave())
                            {
                                // After a successful save the method calls itself with the same
                                // command, so the dirty and validity checks run again on the saved
                                // card. If DoSave fails, nothing is printed.
                                ExecCommand(command);
                            }
                        }
                    }
                }
            }

            // Reached on every path, including after the recursive call and for commands that are
            // not ProcessCommand, so the base handler always runs too.
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Закрываем
        /// </summary>
        public override void Closing(bool discardData)
        {
            // The base closing runs first and saveSettings second, whether or not discardData is
            // true.
            base.Closing(discardData);
            saveSettings();
        }

        /// <summary>
        /// При изменении должности обновляем поле ЛПУ
        /// </summary>
        private void KreatorPostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The LPU box depends on the selected post, so it is re-read from the data after the
            // post changes.
            KreatorPostLpuVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Сохарняем дату постановки на учет
        /// </summary>
        private void OnkPatientStageDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            //Заполняем дату постановки на учет текущей датой
            OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        /// <summary>
        /// Подставляем наименование диагноза по МКБ-10
        /// </summary>
        private void DistrustMKBDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            //При изменении диагноза по МКБ-10, наименование подставляется в поле Наименование диагноза            
            MKB tMKB = DistrustMKBDbcTextBox.DataObject as MKB;
            // A code with a matching MKB object copies its Name into DistrustDiag. Clearing the
            // code sets the name field to null, so a stale name is not kept.
            if (tMKB != null)
            {
                OnkMovementCard.DistrustDiag.Value = tMKB.Name.Value;
            }
            else
            {
                OnkMovementCard.DistrustDiag.IsNull = true;
            }
        }

        /// <summary>
        /// Открываем список всех врачебных направлений
        /// </summary>
        private void AllRoutesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a view form over the card. The title and the path to sicRouteRecords tell the
            // form which collection of the card to list.
            VCLib.Common.Process process = OpenFormProcess.Create(OnkMovementCard, true, "view_more", this, DataPath);
            process.SetDataValue("Name", "Врачебные направления в рамках подозрения на ЗНО:");
            process.SetDataValue("PathToCollection", new Path(ONK_MOVEMENT_CARD.sicRouteRecords));
            process.Run();
        }

        /// <summary>
        /// Открываем выбранное врачебное направление
        /// </summary>
        private void RouteRecordsListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            // The selected item is cast directly to ROUTE_RECORD and opened in the "ONKO" context
            // under the sicRouteRecords path of the card.
            OpenFormProcess.Run((ROUTE_RECORD)RouteRecordsListView.SelectedObject, true, "ONKO", this, new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sicRouteRecords));
        }

        /// <summary>
        /// Подставляем наименование подтвержденного диагноза
        /// </summary>
        private void ConfirmMKBCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Same pattern as the suspected-diagnosis handler. It also refreshes
            // ConfirmDiagDbcTextBox itself, because the name is set in code rather than typed by
            // the user.
            MKB mkb = ConfirmMKBCodeLinkBox.DataObject as MKB;
            if (mkb != null)
            {
                OnkMovementCard.ConfirmDiag.Value = mkb.Name.Value;
            }
            else
            {
                OnkMovementCard.ConfirmDiag.IsNull = true;
            }

            ConfirmDiagDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Заполняем подтвержденный диагноз из текущего осмотра
        /// </summary>
        private void FillLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CurrentExamination is cast directly to AMBULANCE_CARD_RECORD, then matched against
            // MEDICAL_EXAMINATION first and DIAGNOSIS second. If it is neither, the card is left
            // unchanged.
            AMBULANCE_CARD_RECORD ambulanceCardRecord = (AMBULANCE_CARD_RECORD)OnkMovementCard.CurrentExamination;
            MEDICAL_EXAMINATION medicalExamination = ambulanceCardRecord as MEDICAL_EXAMINATION;
            if (medicalExamination != null)
            {
                OnkMovementCard.ConfirmMKB.Value = medicalExamination.Mkb.Value;
                OnkMovementCard.ConfirmDiag.Value = medicalExamination.Diagnosis.Value;
                // Post and visit date are overwritten only when the source has them. Otherwise the
                // values already on the card remain.
                if (medicalExamination.Post != null)
                {
                    OnkMovementCard.ConfirmPost = medicalExamination.Post;
                }
                if (!medicalExamination.ExaminationDate.IsNull)
                {
                    OnkMovementCard.DoctorVisitDate.Value = medicalExamination.ExaminationDate.Value;
                }
                // CheckInDate gets today's date with the time part removed.
                OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime().Date;
                SetDirty();
                RefreshData();

                // Ends the handler so the DIAGNOSIS branch below is not tried for a medical
                // examination.
                return;
            }

            DIAGNOSIS diagnosis = ambulanceCardRecord as DIAGNOSIS;
            if (diagnosis != null)
            {
                OnkMovementCard.ConfirmMKB.Value = diagnosis.Mkb.Value;
                OnkMovementCard.ConfirmDiag.Value = diagnosis.Diagnosis.Value;
                if (diagnosis.Post != null)
                {
                    OnkMovementCard.ConfirmPost = diagnosis.Post;
                }
                // A DIAGNOSIS record supplies RegistrationDate as the visit date, where a medical
                // examination supplies ExaminationDate.
                if (!diagnosis.RegistrationDate.IsNull)
                {
                    OnkMovementCard.DoctorVisitDate.Value = diagnosis.RegistrationDate.Value;
                }
                OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime().Date;
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// При изменении должности обновляем поле ЛПУ
        /// </summary>
        private void ConfirmPostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Same dependency as the other post box: the LPU field follows the confirming post.
            ConfirmLPUVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Показываем меню печати
        /// </summary>
        private void PrinRouteToAnatomLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The print menu opens at the cursor's screen position, not anchored to the link
            // label.
            PrintContextMenuStrip.Show(Control.MousePosition);
        }
        /// <summary>
        /// добавление и сохарнени напрваления на анализ
        /// </summary>
        private void OnkAnatomicalExaminationProtocolDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Referrals can be added only when DiseaseStage is 1 or 2. For any other value the
            // handler does nothing and shows no message.
            if (OnkMovementCard.DiseaseStage.Value == 1 || OnkMovementCard.DiseaseStage.Value == 2)
            {
                // Everything is built on a clone, so if any later step returns null or fails, the
                // live card is not touched.
                ONK_MOVEMENT_CARD tempCopyOnkMovementCard = (ONK_MOVEMENT_CARD)OnkMovementCard.Clone();
                // A null route means no suitable case or service was found for this type name, and
                // the warning at the else branch is shown.
                ROUTE_TO_DIAGNOSTICS createdRoute = createRouteToDiagnostics(tempCopyOnkMovementCard, "AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL");//создаем направление                
                if (createdRoute != null)
                {
                    //Создаем гистологическое исследование
                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL createdAnatomProtocol = createAnatomProtocol(tempCopyOnkMovementCard);
                    if (createdAnatomProtocol != null)
                    {
                        //Изменяем ссылку на карту онкологического пациента на копию
                        createdAnatomProtocol.OnkMovementCard = tempCopyOnkMovementCard;
                        //Заполняем данные в новом исследовании
                        createdRoute.AddParamsBase = createdAnatomProtocol;
                        // fillRouteToDiagnostics may return a different route or null. Null ends
                        // the handler silently.
                        createdRoute = fillRouteToDiagnostics(tempCopyOnkMovementCard.CurrentExamination, createdRoute);
                        if (createdRoute != null)//создаем направление на исследование
                        {
                            // The service filled in may carry another kind of additional
                            // parameters. In that case the type check fails and the error message
                            // is shown instead of saving.
                            ONK_ANATOMICAL_EXAMINATION_PROTOCOL onkAnatomicalExaminationProtocol = createdRoute.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                            if (onkAnatomicalExaminationProtocol != null)
                            {
                                // The card link is restored only if filling cleared it, so the
                                // protocol always points at the cloned card before the entry is
                                // created.
                                if (onkAnatomicalExaminationProtocol.OnkMovementCard == null)
                                {
                                    onkAnatomicalExaminationProtocol.OnkMovementCard = tempCopyOnkMovementCard;
                                }

                                // The clone is merged into the live card only when
                                // createEntryToDiagnostics returns false. A true result leaves the
                                // form's card as it was.
                                if (!createEntryToDiagnostics(createdRoute))
                                {
                                    OnkMovementCard.MergeFrom(tempCopyOnkMovementCard, MergeOverwriteMode.Overwrite);
                                    SetDirty();
                                    RefreshData();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Услуга не является гистологическим исследованием биопсийного материала",
                                    "Не удалось сохранить направление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Не найдено случая или подходящей гистологической услуги.\nCоздание направления невозможно (остановлено).", "Не удалось создать направление", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Удаление анализа
        /// </summary>
        private void OnkAnatomicalExaminationProtocolDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Deletion is refused when any one condition holds: stage 3; stage 2 with a referral
            // not dated today; no current post; ExaminationState not 0; or a referral post
            // different from the current one. Example: stage 2, dated today, state 0, same post
            // means deletion goes ahead.
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL selectedObject = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)OnkAnatomicalExaminationProtocolDbcListView.SelectedObject;
            if (OnkMovementCard.DiseaseStage.Value == 3 || (OnkMovementCard.DiseaseStage.Value == 2
                && !DateTime.Equals(selectedObject.RouteRecordDate.Value.Date, LocalConfiguration.GetDateTime().Date))
                || LocalConfiguration.CurrentPost == null
                || selectedObject.ExaminationState.Value != 0
                || !BaseObject.Equals(selectedObject.RoutePost, LocalConfiguration.CurrentPost))
            {
                MessageBox.Show("Невозможно удалить направление.\nМаршрутная карта закрыта, материал включен в работу или направление создано другим пользователем.", "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A referral with a diagnostics route is removed through tryToCloseRoute. The form is
            // marked dirty and the list reloaded only if that call returns true.
            if (selectedObject.RouteToDiagnostics != null)
            {
                if (tryToCloseRoute(selectedObject.RouteToDiagnostics))
                {
                    SetDirty();
                    OnkAnatomicalExaminationProtocolDbcListView.RefreshData();
                }

            }
            else
            {
                // Without a route, Handled is set to false, leaving the list view's own handling
                // of the delete.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Открытие выбранного гистологического исследования
        /// </summary>
        private void OnkAnatomicalExaminationProtocolDbcListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            //Если было заполнено - ставим прошел прием, если нет - до этого
            bool haveResult = false;

            //Выбранное исследование
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL selectedObject = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)OnkAnatomicalExaminationProtocolDbcListView.SelectedObject;
            // The edit dialog works on this clone. The selected item is changed only by the
            // MergeFrom at the end, and only if the dialog returned an object.
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL tempCopyObject = (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)selectedObject.Clone();
            // Worked values: stage 1 gives false, stage 3 gives true, and stage 2 gives true only
            // when ExaminationState is 2. Any other stage value besides 1 and 2 also gives true.
            bool nonPersonalData = (OnkMovementCard.DiseaseStage.Value == 3 || OnkMovementCard.DiseaseStage.Value != 1)
                && (OnkMovementCard.DiseaseStage.Value != 2 || selectedObject.ExaminationState.Value == 2);
            // Items without a route open directly in their own form. Items with a route open the
            // route form under the protocol's sipRouteToDiagnostics path instead.
            if (tempCopyObject.RouteToDiagnostics == null)
            {
                tempCopyObject = OpenFormProcess.Run(tempCopyObject, true, Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols), nonPersonalData) as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                if (tempCopyObject != null)
                {
                    haveResult = true;
                }
            }
            else
            {

                ROUTE_TO_DIAGNOSTICS route = tempCopyObject.RouteToDiagnostics;
                // For the route form the flag is also cleared when route.Status is 0. So a route
                // with status 0 always opens with false here.
                route = OpenFormProcess.Run(route, true, Context, this, new PriteTra.Expression.Path(new ILexem[] { ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ADD_PARAMS_BASE.sipRouteToDiagnostics }), nonPersonalData && route.Status != 0) as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    haveResult = true;
                }
            }

            // A null return from either form means the dialog produced nothing, and the card is
            // left unchanged.
            if (haveResult)
            {
                //меняем статус
                if (selectedObject.ExaminationState.Value != 2 && tempCopyObject.ExaminationState.Value == 2)
                {
                    OnkMovementCard.OnkPatientStage.Value = 6;
                    OnkAnatomicalExaminationProtocolDbcListView.FocusedItem.ImageIndex = 0;
                }

                //Заполняем дату постановки на учет текущей датой
                OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
                // CheckInDate is set to the full current date and time here, not truncated to the
                // date, and before the merge.
                selectedObject.MergeFrom(tempCopyObject, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Печать протокола
        /// </summary>
        private void ProtocolPrintMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is printed when no row is selected or the selected protocol has no result
            // object yet.
            ONK_ANATOMICAL_EXAMINATION_PROTOCOL selectedObject = OnkAnatomicalExaminationProtocolDbcListView.SelectedObject as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
            if (selectedObject != null && selectedObject.OnkAnatomicalExaminationProtocolResult != null)
            {
                print("AnatomicalExaminationProtocolTemplate", selectedObject.OnkAnatomicalExaminationProtocolResult);
            }
        }

        /// <summary>
        /// Печать направления на гистологическое исследование
        /// </summary>
        private void RoutePrintMenuItem_Click(object sender, EventArgs e)
        {
            // The selected list object, the referral itself, is passed to the route template
            // rather than its result.
            print("RouteToAnatomicalExaminationTemplate", OnkAnatomicalExaminationProtocolDbcListView.SelectedObject);
        }

        /// <summary>
        /// Добавление цитологического анализа
        /// </summary>
        private void CytologyDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            //Создаем направление на цитологию
            CytologyContextMenuStrip.Show(Control.MousePosition);
        }

        /// <summary>
        /// Создание направления на цитологическое исследование
        /// </summary>
        private void Route_Click(object sender, EventArgs e)
        {
            // Same clone, create, fill and merge flow as the histology add handler, using the
            // "AKUZ.ONK_CYTOLOGY_ROUTE" type for both the route and the cytology object.
            if (OnkMovementCard.DiseaseStage.Value == 1 || OnkMovementCard.DiseaseStage.Value == 2)
            {
                ONK_MOVEMENT_CARD tempCopyOnkMovementCard = (ONK_MOVEMENT_CARD)OnkMovementCard.Clone();
                ROUTE_TO_DIAGNOSTICS createdRoute = createRouteToDiagnostics(tempCopyOnkMovementCard, "AKUZ.ONK_CYTOLOGY_ROUTE");
                if (createdRoute != null)
                {
                    //Создаем цитологическое исследование
                    ONK_CYTOLOGY_ROUTE_BASE createdCytologyRoute = createCytologyRoute(tempCopyOnkMovementCard, "AKUZ.ONK_CYTOLOGY_ROUTE");
                    if (createdCytologyRoute != null)
                    {
                        createdCytologyRoute.OnkMovementCard = tempCopyOnkMovementCard;
                        //Заполняем данные в новом исследовании
                        createdRoute.AddParamsBase = createdCytologyRoute;
                        createdRoute = fillRouteToDiagnostics(tempCopyOnkMovementCard.CurrentExamination, createdRoute);
                        if (createdRoute != null)
                        {
                            // The filled route must carry an ONK_CYTOLOGY_ROUTE, otherwise the
                            // error message is shown and nothing is merged.
                            ONK_CYTOLOGY_ROUTE onkAnatomicalExaminationProtocol = createdRoute.AddParamsBase as ONK_CYTOLOGY_ROUTE;
                            if (onkAnatomicalExaminationProtocol != null)
                            {
                                // The cytology object was linked to the clone before filling. It
                                // is added to the clone's OnkCytologyRoutes only when filling left
                                // its card link null, and is then relinked.
                                if (onkAnatomicalExaminationProtocol.OnkMovementCard == null)
                                {
                                    tempCopyOnkMovementCard.OnkCytologyRoutes.Add(onkAnatomicalExaminationProtocol);
                                    onkAnatomicalExaminationProtocol.OnkMovementCard = tempCopyOnkMovementCard;
                                }

                                // As with histology, the live card receives the clone only when
                                // createEntryToDiagnostics returns false.
                                if (!createEntryToDiagnostics(createdRoute))
                                {
                                    OnkMovementCard.MergeFrom(tempCopyOnkMovementCard, MergeOverwriteMode.Overwrite);
                                    SetDirty();
                                    RefreshData();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Услуга не является цитологическим исследованием",
                                    "Не удалось сохранить направление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Не найдено случая или подходящей цитологической услуги\nCоздание направления невозможно (остановлено).", "Не удалось создать направление", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Создания профилактического цитологического исследования
        /// </summary>
        private void ProfRoute_Click(object sender, EventArgs e)
        {
            // Preventive variant of the cytology flow. It differs only in the
            // "AKUZ.ONK_CYTOLOGY_PROF_ROUTE" type name and in requiring ONK_CYTOLOGY_PROF_ROUTE
            // after filling.
            if (OnkMovementCard.DiseaseStage.Value == 1 || OnkMovementCard.DiseaseStage.Value == 2)
            {
                ONK_MOVEMENT_CARD tempCopyOnkMovementCard = (ONK_MOVEMENT_CARD)OnkMovementCard.Clone();
                ROUTE_TO_DIAGNOSTICS createdRoute = createRouteToDiagnostics(tempCopyOnkMovementCard, "AKUZ.ONK_CYTOLOGY_PROF_ROUTE");
                if (createdRoute != null)
                {
                    //Создаем цитологическое исследование
                    ONK_CYTOLOGY_ROUTE_BASE createdCytologyRoute = createCytologyRoute(tempCopyOnkMovementCard, "AKUZ.ONK_CYTOLOGY_PROF_ROUTE");
                    if (createdCytologyRoute != null)
                    {
                        createdCytologyRoute.OnkMovementCard = tempCopyOnkMovementCard;
                        //Заполняем данные в новом исследовании
                        createdRoute.AddParamsBase = createdCytologyRoute;
                        createdRoute = fillRouteToDiagnostics(tempCopyOnkMovementCard.CurrentExamination, createdRoute);
                        if (createdRoute != null)
                        {
                            // The filled route must carry an ONK_CYTOLOGY_PROF_ROUTE, otherwise
                            // the preventive-cytology error message is shown.
                            ONK_CYTOLOGY_PROF_ROUTE onkAnatomicalExaminationProtocol = createdRoute.AddParamsBase as ONK_CYTOLOGY_PROF_ROUTE;
                            if (onkAnatomicalExaminationProtocol != null)
                            {
                                if (onkAnatomicalExaminationProtocol.OnkMovementCard == null)
                                {
                                    tempCopyOnkMovementCard.OnkCytologyRoutes.Add(onkAnatomicalExaminationProtocol);
                                    onkAnatomicalExaminationProtocol.OnkMovementCard = tempCopyOnkMovementCard;
                                }

                                if (!createEntryToDiagnostics(createdRoute))
                                {
                                    OnkMovementCard.MergeFrom(tempCopyOnkMovementCard, MergeOverwriteMode.Overwrite);
                                    SetDirty();
                                    RefreshData();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Услуга не является профилактичеким цитологическим исследованием",
                                    "Не удалось сохранить направление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Не найдено случая или подходящей профилактичекой цитологической услуги\nCоздание направления невозможно (остановлено).", "Не удалось создать направление", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Удаление цитологического исследования
        /// </summary>
        private void CytologyDbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // The rules match histology deletion, except that the date is RecordDate, any existing
            // OnkCytologyResult blocks deletion, and the post compared is Post.
            ONK_CYTOLOGY_ROUTE_BASE selectedObject = (ONK_CYTOLOGY_ROUTE_BASE)OnkCytologyRoutesDbcListView.SelectedObject;
            if (OnkMovementCard.DiseaseStage.Value == 3 || (OnkMovementCard.DiseaseStage.Value == 2
                && !DateTime.Equals(selectedObject.RecordDate.Value.Date, LocalConfiguration.GetDateTime().Date))
                || LocalConfiguration.CurrentPost == null
                || selectedObject.OnkCytologyResult != null
                || !BaseObject.Equals(selectedObject.Post, LocalConfiguration.CurrentPost))
            {
                MessageBox.Show("Невозможно удалить направление.\nМаршрутная карта закрыта, материал включен в работу или направление создано другим пользователем.", "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Removal goes through tryToCloseRoute when a route exists. Otherwise Handled is set
            // to false for the list view.
            if (selectedObject.RouteToDiagnostics != null)
            {
                if (tryToCloseRoute(selectedObject.RouteToDiagnostics))
                {
                    SetDirty();
                    OnkCytologyRoutesDbcListView.RefreshData();
                }

            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Открытие выбранного цитологического анализа
        /// </summary>
        private void CytologyDbcListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            //Если было заполнено - ставим прошел прием, если нет - до этого
            bool haveResult = false;

            //Выбранное исследование
            ONK_CYTOLOGY_ROUTE_BASE selectedObject = (ONK_CYTOLOGY_ROUTE_BASE)OnkCytologyRoutesDbcListView.SelectedObject;
            ONK_CYTOLOGY_ROUTE_BASE tempCopyObject = (ONK_CYTOLOGY_ROUTE_BASE)selectedObject.Clone();
            // For stage 2 the flag is true only once OnkCytologyResult exists. Stage 1 gives false
            // and stage 3 gives true, as in the histology open handler.
            bool nonPersonalData = (OnkMovementCard.DiseaseStage.Value == 3 || OnkMovementCard.DiseaseStage.Value != 1)
                && (OnkMovementCard.DiseaseStage.Value != 2 || selectedObject.OnkCytologyResult != null);
            if (tempCopyObject.RouteToDiagnostics == null)
            {
                tempCopyObject = OpenFormProcess.Run(tempCopyObject, true, Context, this, new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes), nonPersonalData) as ONK_CYTOLOGY_ROUTE_BASE;
                if (tempCopyObject != null)
                {
                    haveResult = true;
                }
            }
            else
            {

                ROUTE_TO_DIAGNOSTICS route = tempCopyObject.RouteToDiagnostics;
                // The flag passed to the route form is false whenever route.Status is 0, whatever
                // the stage.
                route = OpenFormProcess.Run(route, true, Context, this, new PriteTra.Expression.Path(new ILexem[] { ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ADD_PARAMS_BASE.sipRouteToDiagnostics }), nonPersonalData && route.Status != 0) as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    haveResult = true;
                }
            }

            if (haveResult)
            {
                //меняем статус
                if (selectedObject.OnkCytologyResult == null && tempCopyObject.OnkCytologyResult != null)
                {
                    if (OnkMovementCard.OnkPatientStage.Value != 1 && OnkMovementCard.OnkPatientStage.Value != 6)
                    {
                        OnkMovementCard.OnkPatientStage.Value = 8;
                    }
                    OnkCytologyRoutesDbcListView.FocusedItem.ImageIndex = 0;
                }

                //Заполняем дату постановки на учет текущей датой
                OnkMovementCard.CheckInDate.Value = LocalConfiguration.GetDateTime();
                // The dialog's changes reach the selected item only here, through an overwriting
                // merge, after CheckInDate has been set to the current date and time.
                selectedObject.MergeFrom(tempCopyObject, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Печать направления на цитологическое исследование
        /// </summary>
        private void CytoRoutePrintMenuItem_Click(object sender, EventArgs e)
        {
            ONK_CYTOLOGY_ROUTE_BASE selectedObject = (ONK_CYTOLOGY_ROUTE_BASE)OnkCytologyRoutesDbcListView.SelectedObject;
            if (selectedObject != null)
            {
                // The route template is chosen by the description's type name, so only
                // "AKUZ.ONK_CYTOLOGY_PROF_ROUTE" items use the preventive template.
                if (selectedObject.Description.Name == "AKUZ.ONK_CYTOLOGY_PROF_ROUTE")
                {
                    print("CytologyProfRouteTemplate", selectedObject);
                }
                else
                {
                    print("CytologyRouteTemplate", selectedObject);
                }
            }
        }

        /// <summary>
        /// Печать протооколов
        /// </summary>
        private void CytoProtocolPrintMenuItem_Click(object sender, EventArgs e)
        {
            ONK_CYTOLOGY_ROUTE_BASE selectedObject = (ONK_CYTOLOGY_ROUTE_BASE)OnkCytologyRoutesDbcListView.SelectedObject;
            if (selectedObject != null)
            {
                // The protocol template is chosen by runtime type instead, and the result object
                // is passed, which may be null if no result has been entered.
                if (selectedObject is ONK_CYTOLOGY_PROF_ROUTE)
                {
                    print("CytologyProfProtocolTemplate", selectedObject.OnkCytologyResult);
                }
                else
                {
                    print("CytologyProtocolTemplate", selectedObject.OnkCytologyResult);
                }
            }
        }
    }
}
