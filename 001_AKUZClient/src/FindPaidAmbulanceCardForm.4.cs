/*
 * Drives the paid-services side of an ambulance card form. It builds paid contracts from the
 * pending `services` and `costcategory` fields, opens and saves ambulance events through
 * `OpenFormProcess` and `SaveProcess`, closes and reopens contracts from a context menu, and
 * registers new events of several kinds through `EventsListView`. `services` and `costcategory`
 * are used once and then cleared, so a later click takes the plain new-event path. `CurrentEvent`
 * decides which event type `EventsListView_OnAdd` creates; `AddNewEvent(Event)` sets it around
 * `EventsListView.AddObject` and then restores it to `ContextEvent`, which `InitEventMechanics`
 * derives from `newCardFormContext`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ListViews;
using VCLib.Extensions.BaseObject;
using VCLib.Entities;
using AKUZ.Common;
using VCLib.WinForms.Controls;
using VCLib.Reporting.Steps;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Without both pending services and a cost category, this only opens an empty new event.
        /// Otherwise, after confirmation, it asks `PriceViewerForm` for an event, template and
        /// contract, and adds one event service per entry in `services` (key is the medical
        /// service, value the count). "Договор не создан" appears only when no event is returned; a
        /// missing template or contract ends silently.
        /// </summary>
        private void NewDogovorbutton_Click(object sender, EventArgs e)
        {
            bool iscreated = true;
            if (services == null || costcategory == null)
            {
                OpenAmbulanceEvent(null);
                return;
            }
            if (MessageBox.Show("Создать новый договор с услугами?", "Создание нового договора", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            var ambulanceevent = PriceViewerForm.GetAmbulanceEvent(Card);

            if (ambulanceevent != null)
            {
                var template = PriceViewerForm.GetTemplate();
                if (template != null)
                {
                    PHYSICAL_CONTRACT contract = PriceViewerForm.GetPhysicalContract(ambulanceevent, template);

                    if (contract != null)
                    {
                        contract.CostCategory = costcategory;

                        foreach (var item in services)
                        {
                            var service = item.Key;
                            // Registers the attributes to load before `Fetch`, including the
                            // analysis link read below and the speciality reached through resource
                            // services.
                            service.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
                            service.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
                            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
                            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                            service.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCalculateCurrentPaidCost));
                            service.Fetch();

                            // The event service is created as a child of the event and linked to
                            // the contract in both directions.
                            EVENT_SERVICE eventservice = (EVENT_SERVICE)ambulanceevent.EventServices.AddNewChild();
                            eventservice.MedicalService = service;
                            contract.EventServices.Add(eventservice);
                            eventservice.Contract = contract;
                            // For services with an analysis link, `sumAnalisis` collects the cost
                            // of every parameter the template produces; for other services it
                            // stays 0.
                            var sumAnalisis = new decimal(0);
                            if (eventservice.MedicalService.AnalysisMedicalServiceLink != null)
                            {
                                var templatehead = eventservice.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;
                                // The full template tree supplies the codes, while the clean
                                // context is what gets stored on the event service.
                                VCLib.SDProcessing.DataObject Tree = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(templatehead, true);
                                eventservice.AnalisisTemplate.Value = ANALYSIS_TEMPLATE.CreateCleanContext(templatehead);

                                List<string> codes = ANALYSIS_TEMPLATE.GetCodes(Tree, "icms", true);

                                // The parameters left on the event service after
                                // `createEventServices` are the ones summed below.
                                PaidServicesAmbulanceEventFormNew.createEventServices(eventservice, codes);

                                foreach (EVENT_SERVICE_PARAMETER it in eventservice.EventServiceParameters)
                                {
                                    sumAnalisis = sumAnalisis + it.Cost.Value;
                                }
                            }
                            // Price lookup uses the event date, the contract's cost category and
                            // the main LPU. With a base price of 500 and parameters costing 100
                            // and 250, `Cost` becomes 850 and `CostD` stays 500.
                            var csum = eventservice.MedicalService.GetCurrentCost(ambulanceevent.EventDate.Value, contract.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                            eventservice.Cost.Value = csum + sumAnalisis;
                            eventservice.CostD.Value = csum;
                            eventservice.ServiceCount.Value = item.Value;

                            // A payment base is added per service, and the contract total is
                            // recalculated once after the loop.
                            AddBasePayment(contract, eventservice);
                        }
                        RecalcCostContract(contract);
                        // Clearing the pending selection sends the next click down the plain
                        // new-event path.
                        services = null;
                        costcategory = null;

                        // The paid-services form opens with this contract preselected; the edited
                        // event comes back keyed by the process. A non-event result skips saving
                        // but not the refresh.
                        Process process = OpenFormProcess.Create(ambulanceevent, true, "paid_services", this, new Path(AMBULANCE_CARD.sicAmbulanceEvents));
                        process.SetDataValue("selected_contract", contract);

                        var ret = process.Run();

                        ambulanceevent = ret[process] as AMBULANCE_EVENT;
                        if (ambulanceevent != null)
                        {
                            // The event is saved first, and its purpose (enum value 2 of
                            // `DirectionPerpose` in the event's apartment) is assigned afterwards.
                            SaveProcess.Run(ambulanceevent);
                            var holder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
                            ambulanceevent.EventPerpose = holder["DirectionPerpose", 2, ambulanceevent.Apartment];
                        }

                        DoRefresh();
                    }
                }
            }
            else
            {
                iscreated = false;
            }

            if (!iscreated)
            {
                MessageBox.Show("Договор не создан", "Действия пользователя");
            }
        }

        /// <summary>
        /// Uses the contract's event if there is one, otherwise a fresh event from
        /// `GetAmbulanceEvent`. A stored event with `needRewrite` true is edited through a
        /// `GetTheSame` copy; new events, or `needRewrite` false, are edited directly. On a
        /// returned event, it saves, refreshes and reselects its contract. The pending services are
        /// cleared only when `needRewrite` is false.
        /// </summary>
        private void OpenAmbulanceEvent(PHYSICAL_CONTRACT contract, bool needRewrite = true)
        {
            var rewrite = needRewrite;
            AMBULANCE_EVENT ambulanceEvent = null;
            if (contract != null)
                ambulanceEvent = contract.AmbulanceEvent;

            if (ambulanceEvent == null)
            {
                ambulanceEvent = GetAmbulanceEvent();
            }

            if (ambulanceEvent == null) return;

            AMBULANCE_EVENT ambulanceeventnew;
            if (ambulanceEvent.IsNew)
            {
                ambulanceeventnew = ambulanceEvent;
            }
            else
            {
                if (rewrite)
                {
                    ambulanceeventnew = ambulanceEvent.GetTheSame<AMBULANCE_EVENT>();
                }
                else
                {
                    ambulanceeventnew = ambulanceEvent;
                }
            }
            var holder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
            // The purpose is set to `DirectionPerpose` value 10, taken into the event's own
            // apartment before the form opens.
            ambulanceeventnew.EventPerpose = holder["DirectionPerpose", 10, null].GetTheSame<ENUMS>(ambulanceeventnew.Apartment);
            Process process = OpenFormProcess.Create(ambulanceeventnew, true, "paid_services", this, new Path(AMBULANCE_CARD.sicAmbulanceEvents));
            if (contract != null)
            {
                process.SetDataValue("selected_contract", contract);
            }
            var ret = process.Run();

            ambulanceeventnew = ret[process] as AMBULANCE_EVENT;
            if (ambulanceeventnew != null)
            {
                SaveProcess.Run(ambulanceeventnew);
                DoRefresh();
                MyRefresherLists(ambulanceeventnew);
                if (!rewrite)
                {
                    services = null;
                    costcategory = null;
                }
                DogovorListView.Focus();
            }
        }
        /// <summary>
        /// Creates an instance of the configured default event type, attaches the current card in
        /// that event's apartment, and dates it with today's date, time removed.
        /// </summary>
        private AMBULANCE_EVENT GetAmbulanceEvent()
        {
            AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
            ambulanceEvent.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(ambulanceEvent.Apartment);
            ambulanceEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
            return ambulanceEvent;
        }
        /// <summary>
        /// Selects the contract row whose event equals `avent`; if several rows match, the last one
        /// stays selected.
        /// </summary>
        private void MyRefresherLists(AMBULANCE_EVENT avent)
        {
            foreach (ListViewItem lv in DogovorListView.Items)
            {
                if (BaseObject.Equals(((PHYSICAL_CONTRACT)lv.Tag).AmbulanceEvent, avent))
                {
                    DogovorListView.SelectedObject = (PHYSICAL_CONTRACT)lv.Tag;
                }
            }
        }
        /// <summary>
        /// Deletes only an open event with no entries, passing `PaidServiceDelete` to the delete
        /// process; otherwise nothing happens and no message is shown. Exceptions go to
        /// `ExceptionHandler`.
        /// </summary>
        private void AmbulanceEventDelete(AMBULANCE_EVENT ev)
        {
            try
            {
                if (ev.CloseDate.IsNull && ev.EntryAmbulances.Count == 0)
                {
                    Process process = DeleteProcess.Create(ev.GetTheSame<AMBULANCE_EVENT>());
                    process.SetParameterValue("PaidServiceDelete", true);
                    process.Run();
                    _IsDirty = false;
                    this.DoRefresh();
                }
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }
        /// <summary>
        /// Edits a clone of the card in the "paidAmbulanceCard" form. Only when an `AMBULANCE_CARD`
        /// comes back is the form refreshed and a non-empty, different FIO copied into the search
        /// box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Card != null)
            {
                if (OpenFormProcess.Run(Card.Clone(), true, "paidAmbulanceCard") is AMBULANCE_CARD)
                {
                    DoRefresh();
                    if (FIOTextBox.Text.Length > 0 && !string.Equals(FIOTextBox.Text, SearchTextBox.Text))
                    {
                        SearchTextBox.Text = FIOTextBox.Text;
                        SearchTextBox.Refresh();
                    }
                }

            }
        }

        /// <summary>
        /// On right click, a row holding the main contract (`IsOsnContract`) shows no menu at all.
        /// Otherwise the caption reads close or open according to the event's close date. A click
        /// on empty space still shows the menu with its previous caption.
        /// </summary>
        private void DogovorListView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                var listview = DogovorListView.HitTest(e.X, e.Y);
                var lvsitem = listview.Item;

                if (lvsitem != null)
                {
                    if (((PHYSICAL_CONTRACT)lvsitem.Tag).IsOsnContract.Value)
                        return;
                    if (((PHYSICAL_CONTRACT)lvsitem.Tag).AmbulanceEvent.CloseDate.IsNull)
                        ChangeToolStripMenuItem.Text = "Закрыть договор";
                    else
                        ChangeToolStripMenuItem.Text = "Открыть договор";
                }


                Control currentControl = (Control)sender;
                System.Drawing.Point pointToScreen = new System.Drawing.Point(e.X, e.Y);
                pointToScreen = currentControl.PointToScreen(pointToScreen);
                contextMenuStrip1.Show(pointToScreen);
            }
        }

        /// <summary>
        /// Toggles the close date of the selected contract's event. It refuses if any service has
        /// an unpaid installment: a nonzero previous sum that, plus the current payment, differs
        /// from the service total. For example, previous 300 plus payment 400 against a total of
        /// 1000 shows the message and changes nothing.
        /// </summary>
        private void ChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lvsSelectedObject = DogovorListView.SelectedObject;

            var contract = lvsSelectedObject as PHYSICAL_CONTRACT;
            if (contract != null)
            {
                foreach (EVENT_SERVICE eventservice in contract.EventServices)
                {
                    // These paths must be fetched before `GetAttribute` reads the service payment
                    // and total cost.
                    eventservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost));
                    eventservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPreviusSummaryCost));
                    eventservice.FetchAttributes.Add(new Path(EVENT_SERVICE.siaServiceTotalCost));
                    eventservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sipServicePayment));
                    eventservice.Fetch();
                    PAYMENT_BASE pb = (PAYMENT_BASE)eventservice.GetAttribute(EVENT_SERVICE.sipServicePayment);
                    if (pb != null)
                    {
                        if (pb.PreviusSummaryCost.Value > 0 && pb.PreviusSummaryCost.Value + pb.Cost.Value != (decimal)eventservice.GetAttribute(EVENT_SERVICE.siaServiceTotalCost))
                        {

                            MessageBox.Show("Обнаружены не полностью оплаченные услуги в рассрочку", "Информация");
                            return;
                        }
                    }
                }

                // Today's date closes an open event; an already closed event is reopened by
                // clearing the date.
                if (contract.AmbulanceEvent.CloseDate.IsNull)
                {
                    contract.AmbulanceEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                }
                else
                {
                    contract.AmbulanceEvent.CloseDate.IsNull = true;
                }
                contract.AmbulanceEvent.CloseDate.WasEdited = false; // без этого обновлялась дата редактирования обращения без какого либо изменения
                // The change is saved through a separate `GetTheSame` instance, so the new close
                // date state is copied onto it explicitly before `Save`.
                AMBULANCE_EVENT tempAmbEvent = contract.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>();

                if (!contract.AmbulanceEvent.CloseDate.IsNull)
                {
                    tempAmbEvent.CloseDate.Value = contract.AmbulanceEvent.CloseDate.Value;
                }
                else
                {
                    tempAmbEvent.CloseDate.IsNull = true;
                }
                tempAmbEvent.Save();
                ((BaseDataForm)this).RefreshData();
                DogovorListView.RefreshData();
            }
        }

        /// <summary>
        /// Changing this checkbox or the tab reloads entries through `GetEntrys`.
        /// </summary>
        private void ViewOnlyOpenDogovorEntryBox_CheckedChanged(object sender, EventArgs e)
        {
            this.GetEntrys();
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.GetEntrys();
        }


        /// <summary>
        /// Returns whether a new event may be registered for the card's patient. Patients with an
        /// OMS policy, or with no birthday, always pass. A patient without a policy who is at least
        /// `ageMonth` months old passes automatically for the "Администратор" role; other users are
        /// asked, and their answer decides. A younger patient without a policy fails when no
        /// parents are recorded. With `ageMonth` 6, a four-month-old without a policy or parents
        /// fails with a warning.
        /// </summary>
        private bool isValidPolicy()
        {
            PATIENT pat = ((AMBULANCE_CARD)base.DataObject).Patient;
            OMS_POLICY policy = (OMS_POLICY)pat.GetAttribute(PATIENT.sipPolicyOMS);
            StringBuilder message = new StringBuilder();
            bool[] retVal = new bool[] { true, true };
            // The age limit is 2 months in the NN region and 6 everywhere else.
            int ageMonth = LocalConfiguration.LpuSettings.Region == EHR.Common.RussianRegion.NN ? 2 : 6;
            if (policy == null && !pat.Birthday.IsNull)
            {
                if (pat.Birthday.Date.AddMonths(ageMonth) <= LocalConfiguration.GetDateTime().Date)
                {
                    if (!(UIHelper.GetComponent<PriteTra.Common.Holders.ParametersHolder>(this, PriteTra.Common.Holders.ParametersHolder.Key).GetCurrentUser().IsInRole("Администратор")))
                    {
                        if (retVal[0])
                        {
                            if (MessageBox.Show("Отсутствует полис ОМС.\r\nПродолжить регистрацию обращения?", "Новый случай",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                retVal[0] = true;
                            }
                            else
                            {
                                retVal[0] = false;
                            }
                        }
                        // `message` is still empty here, so `retVal[1]` always becomes false on
                        // this branch; the closing warning box then appears only for the
                        // parent-details case, since the user has already seen a question.
                        if (message.Length == 0)
                        {
                            retVal[1] = false;
                        }
                        message.AppendLine("Отсутствует полис ОМС.");
                    }
                }
                else
                    if (pat.PatientParents.Count == 0)
                    {
                        message.AppendFormat("Для детей младше {0} месяцев без полиса - сведения о родителях должно быть заполнено.", ageMonth).AppendLine();
                        retVal[0] = false;
                    }
            }
            if (!retVal[0] && retVal[1])
            {
                MessageBox.Show(message.ToString(), "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return retVal[0];
        }

        #region Mechanics


        /// <summary>
        /// Both the active and the fallback event type start as the type chosen by the form
        /// context.
        /// </summary>
        private void InitEventMechanics()
        {
            CurrentEvent = ContextEvent = GetEventByContext();
        }

        /// <summary>
        /// Makes `e` the active type only while the list adds an object. `finally` restores
        /// `ContextEvent` even when the add throws; the exception itself goes to
        /// `ExceptionHandler`.
        /// </summary>
        private void AddNewEvent(Event e)
        {
            try
            {
                CurrentEvent = e;
                AddNewEvent();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            finally
            {
                CurrentEvent = ContextEvent;
            }
        }

        /// <summary>
        /// Maps known registry contexts to their event types; any other value, null included, gives
        /// `Event.DefaultEventType`.
        /// </summary>
        private Event GetEventByContext()
        {
            switch (newCardFormContext)
            {
                case "PRGClientModule.RegistryContext":
                    return Event.Prg;
                case "MMGClientModule.RegistryContext":
                    return Event.Mmg;
                case "emergency":
                    return Event.Emergency;
                default:
                    return Event.DefaultEventType;
            }
        }

        #endregion Mechanics

        /// <summary>
        /// Adds with whatever `CurrentEvent` holds at the moment, which is `ContextEvent` outside
        /// `AddNewEvent(Event)`.
        /// </summary>
        private void AddNewEvent()
        {
            EventsListView.AddObject();
        }

        private void NewConscript()
        {
            AddNewEvent(Event.Conscript);
        }

        private void NewTraumatology()
        {
            AddNewEvent(Event.Traumatology);
        }

        private void NewExamination()
        {
            AddNewEvent(Event.Examination);
        }

        private void NewMotherhoodEvent()
        {
            AddNewEvent(Event.Motherhood);
        }

    

        #region ListView_EventsListView_Events
        /// <summary>
        /// After the policy check, resolves the event type name from `CurrentEvent` and the
        /// configured default. It then looks for an open event of that type on the card. If the
        /// default type is `CONSULTATION_EVENT`, that blocks the add; otherwise the user may
        /// continue, and Yes stops the scan.
        /// </summary>
        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (isValidPolicy())
            {
                string eventType = AKUZDataForm.GetEventType(CurrentEvent, BaseObject.GetObjectDescription(LocalConfiguration.LpuSettings.DefaultEventType.Value).Name);
                foreach (AMBULANCE_EVENT item in Card.AmbulanceEvents)
                {
                    if (item.CloseDate.IsNull && item.Description.Name == eventType)
                    {
                        if (LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
                        {
                            MessageBox.Show("У данного пациента уже есть открытое обращение!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            if (DialogResult.No != MessageBox.Show("У данного пациента уже есть открытое обращение!\n\rВы действительно хотите открыть новый случай?", "Открытие нового случая", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                            {
                                break;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                }
                AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(eventType, true);
                if (ambulanceEvent is EXAMINATION_BASE)
                {
                    // Assigning a new collection replaces any attributes queued earlier, so only
                    // the state's responsible post is fetched.
                    Card.FetchAttributes = new PathsCollection { new Path(AMBULANCE_CARD.sipState, STATE.sipResponsiblePost) };
                    this.Card.Fetch();
                    if ((Card.State != null) && (Card.State.ResponsiblePost != null))
                        ((EXAMINATION_BASE)ambulanceEvent).Post = Card.State.ResponsiblePost.GetTheSame<POST>(ambulanceEvent.Apartment);
                }
                ambulanceEvent.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(ambulanceEvent.Apartment);
                // A null result means the registry form returned nothing, and the event is not
                // saved. For a saved event that is not an examination, an entry is added straight
                // away.
                object ret = OpenFormProcess.Run(ambulanceEvent, true, "registry", this, this.EventsListView.DataPath);
                if (ret != null)
                {
                    SaveProcess.Run(ambulanceEvent);
                    this.DoRefresh();
                    EventsListView.SelectedObject = ambulanceEvent;
                    if (!(ret is EXAMINATION_BASE))
                    {
                        EntryListView.AddObject();
                    }
                }
            }
        }

        private void EventsListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            this.DoRefresh();

        }

        /// <summary>
        /// Only the first of the selected objects is passed on for deletion.
        /// </summary>
        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {


            if (e.DataObjects.Count > 0)
            {
                AMBULANCE_EVENT ambulanceevent = (AMBULANCE_EVENT)e.DataObjects[0];
                DeleteAmbulanceEvent(ambulanceevent);
            }
        }

        /// <summary>
        /// Asks for confirmation only for an open event with no entries; any other event gets an
        /// error message instead. Deletion runs on a `GetTheSame` copy and then clears `_IsDirty`.
        /// </summary>
        private void DeleteAmbulanceEvent(AMBULANCE_EVENT aevent)
        {
            try
            {
                if (aevent.CloseDate.IsNull && aevent.EntryAmbulances.Count == 0)
                {
                    if (DialogResult.Yes == MessageBox.Show(this, "Вы действительно хотите удалить обращение?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        DeleteProcess.Run(aevent.GetTheSame<AMBULANCE_EVENT>());
                        _IsDirty = false;
                        this.DoRefresh();
                    };
                }
                else
                {

                    MessageBox.Show(this, "Удаление случая не возможно, т.к. есть записи на прием или случай закрыт!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        private void EventsListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            this.DoRefresh();

        }

        /// <summary>
        /// The registry form edits a clone of the selected event. The clone is added to the event
        /// arguments whatever the form returned.
        /// </summary>
        private void EventsListView_OnOpen(object sender, DbcListViewEventArgs e)
        {

            AMBULANCE_EVENT ambulanceevent = (AMBULANCE_EVENT)EventsListView.SelectedObject.Clone();

            OpenFormProcess.Run(ambulanceevent, true, "registry", this, this.EventsListView.DataPath);
            e.DataObjects.Add(ambulanceevent);

        }

        private void EventsListView_OnOpened(object sender, DbcListViewEventArgs e)
        {
            this.DoRefresh();
        }


        private void DeleteEventbutton_Click(object sender, EventArgs e)
        {
            AMBULANCE_EVENT ambulanceevent = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (ambulanceevent != null)
            {
                DeleteAmbulanceEvent(ambulanceevent);
            }
        }

        /// <summary>
        /// Index 0 restricts the list to events whose close date is null, i.e. open events; any
        /// other index removes the filter.
        /// </summary>
        private void OnlyOpencomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnlyOpencomboBox.SelectedIndex == 0)
            {
                Criteria filter = new Criteria();
                filter.Add(new Criterion(new Path(AMBULANCE_EVENT.siaCloseDate), new ConstOperand(null)));
                EventsListView.Filter = filter;
            }
            else
            {
                EventsListView.Filter = null;
            }

            EventsListView.RefreshData();
        }

        /// <summary>
        /// The event-type menu opens just below the button's bottom-left corner.
        /// </summary>
        private void NewEventbutton_Click(object sender, EventArgs e)
        {
            Control currentControl = (Control)sender;
            System.Drawing.Point pointToScreen = new System.Drawing.Point(0, currentControl.Height);
            pointToScreen = currentControl.PointToScreen(pointToScreen);
            TypeEventMenuStrip.Show(pointToScreen);
        }

        /// <summary>
        /// Menu items 1 to 5 add, in order, an event of the context's type, conscript, examination,
        /// traumatology and motherhood.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddNewEvent();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            NewConscript();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            NewExamination();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            NewTraumatology();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            NewMotherhoodEvent();
        }

        #endregion
    }
}
