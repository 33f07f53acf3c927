/*
 * Lets the user view and edit the paid services of one ambulance event, shown in a grid for one
 * contract at a time. RefreshData fills the contract combo only on its first call and rebuilds the
 * grid on every call. The combo's selection sets selectedContract, which filters the grid and
 * supplies the contract, cost category and payer to every add path. Adding a single service or a
 * template set works on a clone of the event that MergeFrom folds back, while adding several
 * services at once writes straight into the event. Booking an entry and recording results save
 * first through SaveBeforeContinue, then open another form process, merge what it returns and save
 * again. GetRequiredAttributes lists the paths these steps read, so they arrive loaded with the
 * event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Report.Common;
using AKUZ.Entities;
using VCLib.Client.Modularity;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{

    /// <summary>
    /// Every handler reaches the edited event through AmbEvent, and every grid row keeps its
    /// EVENT_SERVICE in row.Tag, which is how clicks, keys and menu items map a row back to a
    /// service.
    /// </summary>
    public class AmbEventServicesForm : AKUZDataForm
    {
        #region Поля и свойства

        /// <summary>
        /// Contract picked in DogovorcomboBox, and only DogovorcomboBox_SelectedIndexChanged
        /// assigns it. A null value gives an empty grid, and the add paths refuse to run through
        /// IsContractAndCostCategorySelected.
        /// </summary>
        private AKUZ.Entities.PHYSICAL_CONTRACT selectedContract;
        /// <summary>
        /// Post given to the constructor, or the current post when none is given.
        /// IsServiceOfCurrentUser compares it by primary key with the resources of a service's
        /// medical service.
        /// </summary>
        private readonly AKUZ.Entities.POST SendedPost;

        /// <summary>
        /// Casts DataObjectAtPath again on every read, so the form's data object must be an
        /// AMBULANCE_EVENT or any access throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.AMBULANCE_EVENT AmbEvent
        {
            get
            {
                return (AKUZ.Entities.AMBULANCE_EVENT)DataObjectAtPath;
            }
        }

		#endregion




        #region Инициализация и методы класса
        /// <summary>
        /// A null argument falls back to LocalConfiguration.CurrentPost, so SendedPost is null only
        /// when that is null too.
        /// </summary>
        public AmbEventServicesForm(AKUZ.Entities.POST p = null)
            : base()
        {
            SendedPost = p ?? LocalConfiguration.CurrentPost;
            InitializeComponent();
        }

        /// <summary>
        /// Points the embedded patient control at the ambulance card reached from the event and
        /// connects it to this form, so it follows the same data object.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.patientInfoForm1.SetDataPath(new Path(AMBULANCE_EVENT.sipAmbulanceCard));
            Connect(this.patientInfoForm1);
        }

        /// <summary>
        /// Adds to the base set every path that the grid, the contract combo and the add, booking
        /// and result handlers below read from the event.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            // The event date is the price date for GetCurrentCost and becomes the route, posting
            // and entry dates in CreateNewRoute.
            attrs.Add(new Path(EVENT_BASE.siaEventDate));

            attrs.Add(new Path(AMBULANCE_EVENT.siaContractCost));
            attrs.Add(new Path(AMBULANCE_EVENT.siaDiscountSize));

            // The paid flag and the payment bases are requested twice: for services in the event's
            // own collection and for services reached through each contract. The grid's status
            // column and the delete check read the flag.
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicPaymentBases));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases));

            // Contract payments with their cost and the name of the paid medical service, as seen
            // from each contract.
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.siaCost));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            // Creation time drives the grid's sort order. Result, performers and entries feed the
            // execution and entry columns and the delete and result checks.
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCreationDateTime));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.silEventServiceResult));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEventServicePerformers));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost, BaseObject.SSDisplayName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.siaEntryDate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaNumber));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaTimeOrTurn));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            // Parameters and included services are loaded with their medical services, because
            // GetRootElement and GetChildServiceElement print their names.
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService, Step.All));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, Step.All));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaCost));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaServiceCount));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaAnalisisTemplate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicEventServicePerformers));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            // Resource services of each medical service are what IsServiceOfCurrentUser compares
            // with SendedPost.
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource));
            // Attributes of the base service that an included service points to.
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.siaAnalisisTemplate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.siaServiceCount));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.siaCost));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.siaCoefficient));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.sipMedicalService));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.sicEventServicePerformers));
            attrs.Add(new Path(AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipCreatorUser));

            // The patient behind the ambulance card is read by GetPolicyDMS when a service is paid
            // through a payment limit.
            attrs.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            // Display names of the contract and of the DMS_CONTRACT or ORG_CONTRACT it links to
            // build the combo labels in RefreshDogovorComboBox.
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, BaseObject.SSDisplayName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipAmbulanceEvent));
            
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipPost, RESOURCE.sipDivision));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEventServicePerformers));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.silEventServiceResult));
            // WhoIsPayer, the policy and the contract date choose the payment base and the DMS
            // policy in the three add paths.
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sichWhoIsPayer));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipPolicy));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, CONTRACT.siaContractDate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, BaseObject.SSDisplayName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.DMS_CONTRACT"), BaseObject.SSDisplayName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), BaseObject.SSDisplayName));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDmsPolicy));
            // Guarantee letters with their limits, dates and linked medical services are loaded
            // for each contract.
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaCreateDate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaPayLimit));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaExternalLimit));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaFinishDate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // The cost category ID is the price category passed to GetCurrentCost whenever a
            // service or parameter cost is computed.
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sipCostCategory, COST_CATEGORY.siaCostCategoryID));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.siaCount));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_GUARANTEE.siaAnalisysTemplate));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_GUARANTEE.siaParametersList));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaCost));
            attrs.Add(new Path(AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaCreateDate));
            return attrs;
        }

        /// <summary>
        /// The combo is filled only once. RefreshDogovorComboBox adds items without clearing, so a
        /// second call would list every contract twice.
        /// </summary>
        bool firstrefresh = true;
        public override void RefreshData()
        {
            base.RefreshData();
            if (firstrefresh)
            {
                // Setting SelectedIndex inside this call raises SelectedIndexChanged, which sets
                // selectedContract and builds the grid once before the rebuild on the next line.
                RefreshDogovorComboBox();
                firstrefresh = false;
            }
            RefreshServicesGridView();
        }

        /// <summary>
        /// Обновляет список договоров услуги
        /// </summary>
        private void RefreshDogovorComboBox()
        {
            // Gathers distinct PHYSICAL_CONTRACT objects. Contracts of existing services come
            // first, in service order, then those in the event's PhysicalContracts. Contains
            // relies on the objects' Equals, so a contract named by both sources appears once.
            List<PHYSICAL_CONTRACT> contracts = new List<PHYSICAL_CONTRACT>();
            foreach (EVENT_SERVICE eservice in AmbEvent.EventServices)
            {
                PHYSICAL_CONTRACT contract = eservice.Contract as PHYSICAL_CONTRACT;

                if (contract != null && !contracts.Contains(contract))
                {
                    contracts.Add(contract);
                }
            }
            foreach (BaseObject obj in AmbEvent.PhysicalContracts)
            {
                PHYSICAL_CONTRACT contract = obj as PHYSICAL_CONTRACT;
                if (contract != null && !contracts.Contains(contract))
                {
                    contracts.Add(contract);
                }
            }


            // With no contract the user gets a message and the whole form is disabled.
            // selectedContract stays null, so the grid stays empty.
            if (contracts.Count == 0)
            {
                MessageBox.Show("Не найдены договора с пациентом.Для добавления договора обратитесь в регистратуру");
                this.Enabled = false;
                return;
            }

            // Index of the item to select. It stays 0, the first contract, unless an item matches
            // selectedContract. With the single call from RefreshData, selectedContract is still
            // null here.
            int selecteditem = 0;
            foreach (PHYSICAL_CONTRACT ctr in contracts)
            {
                // Label is the contract's display name followed by " / " and the linked contract's
                // name, or " / средства граждан" when none is linked; for example "N1" linked to a
                // DMS contract "C2" becomes "N1 / C2".
                StringBuilder sbName = new StringBuilder();
                sbName.Append(ctr.DisplayName);
                if (ctr != null && ctr.Contract != null)
                {
                    if (ctr.Contract is DMS_CONTRACT)
                    {
                        sbName.Append(" / " + ((DMS_CONTRACT)ctr.Contract).DisplayName);
                    }
                    else
                    {
                        sbName.Append(" / " + ((ORG_CONTRACT)ctr.Contract).DisplayName);
                    }
                }
                else
                {
                    sbName.Append(" / средства граждан");
                }
                ComboItem item = new ComboItem(sbName.ToString(), ctr);
                // Items.Add returns the new item's index, which is kept so the matching contract
                // becomes the selection.
                if (selectedContract != null && BaseObject.Equals(selectedContract, ctr))
                {
                    selecteditem = DogovorcomboBox.Items.Add(item);
                }
                else
                {
                    DogovorcomboBox.Items.Add(item);
                }
            }

            // Assigning the index raises SelectedIndexChanged, which sets selectedContract and
            // rebuilds the grid.
            DogovorcomboBox.SelectedIndex = selecteditem;

        }

        /// <summary>
        /// Rebuilds the grid from scratch. Each top-level service of the selected contract that the
        /// user may handle gets a root row, followed by one indented row per included service. Rows
        /// are not kept between calls, so every change elsewhere ends by calling this method.
        /// </summary>
        private void RefreshServicesGridView()
        {

            ServicesGridView.Rows.Clear();
            // Rows grow to fit multi-line text, because the name and status cells hold several
            // lines.
            ServicesGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ServicesGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Сортируем выводимые услуги
            LexemList lexems = new LexemList();
            lexems.Add(EVENT_SERVICE.siaCreationDateTime);
            // Sorts the event's own collection in place by creation time, so the grid lists
            // services oldest first and later loops over EventServices see that order too.
            AmbEvent.EventServices.Sort(lexems);


            if (selectedContract != null)
            {
                foreach (EVENT_SERVICE service in AmbEvent.EventServices)
                {
                    // Only services with no base service become roots, and included ones appear
                    // under them. A service shows only if it belongs to the chosen contract and
                    // passes IsServiceOfCurrentUser.
                    if (service.BaseEventService == null && BaseObject.Equals(selectedContract, service.Contract) && IsServiceOfCurrentUser(service))
                    {
                        this.GetRootElement(service);
                        // Included rows get this prefix. GetChildServiceElement pads their
                        // parameter lines with as many spaces as the prefix has characters.
                        string prefix = " - ";
                        foreach (EVENT_SERVICE cserv in service.IncludedEventServices)
                        {
                            this.GetChildServiceElement(prefix, cserv);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Проверяет,является ли данная услуга выполняемой текущим пользователем
        /// и позволяет его редактирвоать.
        /// <para>Новые услуги, равно как и услуги созданные текущим пользователем являются его услугами</para>
        /// </summary>
        /// <param name="service">Проверяемая услуга</param>
        /// <returns>Есть ли права у пользователя для данной услуги</returns>
        private bool IsServiceOfCurrentUser(EVENT_SERVICE service)
        {
            // New services and services created by the current user pass at once, before any
            // resource lookup.
            if (service.IsNew || (service.CreatorUser != null && service.CreatorUser.Equals(LocalConfiguration.CurrentUser)))
            {
                return true;
            }

            // Otherwise the service passes when any resource linked to its medical service has the
            // same primary key as SendedPost. Keys are compared, not the objects. With no post,
            // only the first check can succeed.
            if (SendedPost != null)
            {
                foreach (RESOURCE_SERVICE res in service.MedicalService.ResourceServices)
                {
                    if (res.Resource.PrimaryKey.Equals(SendedPost.PrimaryKey))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each combo item carries its PHYSICAL_CONTRACT in Tag. With no selected item the contract
        /// is cleared, so the grid rebuilt below is empty.
        /// </summary>
        private void DogovorcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            ComboItem item = (ComboItem)DogovorcomboBox.SelectedItem;
            if (item != null)
            {
                selectedContract = (PHYSICAL_CONTRACT)item.Tag;
            }
            else
            {
                selectedContract = null;
            }
            RefreshServicesGridView();
        }

        /// <summary>
        /// Builds the cell for column 4, the entry column. The link is styled as plain black text
        /// without underline, and its click is handled in ServicesGridView_CellContentClick under
        /// case 4.
        /// </summary>
        private DataGridViewLinkCell GetInfoAboutElement(EVENT_SERVICE eservice, bool IsOpen)
        {
            DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
            linkCell.LinkBehavior = LinkBehavior.NeverUnderline;
            linkCell.LinkColor = Color.Black;
            linkCell.LinkVisited = IsOpen;
            linkCell.TrackVisitedState = false;

            // With no entry the cell offers "Записать". Otherwise it shows one block per entry
            // with doctor, date and time or queue number, each block closed by a dashed line.
            if (eservice.EntryToMedservices.Count == 0)
                linkCell.Value = "Записать";
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (ENTRY_TO_MEDSERVICE e in eservice.EntryToMedservices)
                {
                    sb.AppendLine("Врач: " + e.Resource.DisplayName);
                    sb.AppendLine("Дата приема: " + e.EntryDate.Value.Date.ToShortDateString());
                    sb.AppendLine("Время и номер очереди: " + e.TimeOrTurn.Value);
                    sb.AppendLine("------------------------------");
                }
                linkCell.Value = sb.ToString();
            }
            return linkCell;
        }

        /// <summary>
        /// Builds the cell for column 3, the execution column, styled like GetInfoAboutElement. A
        /// click on it is handled under case 3 of ServicesGridView_CellContentClick.
        /// </summary>
        private DataGridViewLinkCell GetInfoExecuteElement(EVENT_SERVICE eservice, bool IsOpen)
        {
            DataGridViewLinkCell linkCell = new DataGridViewLinkCell();
            linkCell.LinkBehavior = LinkBehavior.NeverUnderline;
            linkCell.LinkColor = Color.Black;
            linkCell.LinkVisited = IsOpen;
            linkCell.TrackVisitedState = false;
            StringBuilder sb = new StringBuilder();
            // With no result the cell offers to perform the service. Otherwise it shows the
            // performing post and the result date.
            if (eservice.EventServiceResult == null)
            {
                sb.AppendLine("Не проведена.");
                sb.AppendLine("Провести?");
                linkCell.Value = sb.ToString();
            }
            else
            {
                sb.AppendLine("Проведена.");
                sb.AppendLine("Исполнитель: " + eservice.EventServiceResult.Post.DisplayName);
                sb.AppendLine("Дата приема: " + eservice.EventServiceResult.Date.Value.ToShortDateString());
                linkCell.Value = sb.ToString();
            }
            return linkCell;
        }

        /// <summary>
        /// Adds the row of a top-level service: name with its parameters, count, paid status in
        /// bold, and the execution and entry link cells. Tag keeps the service for the handlers.
        /// </summary>
        private void GetRootElement(EVENT_SERVICE peservice)
        {
            int index = this.ServicesGridView.Rows.Add();
            // Fetches the analysis template of this service and its included services into the
            // object before the row is built.
            peservice.FetchAttributes.Add(EVENT_SERVICE.siaAnalisisTemplate);
            peservice.FetchAttributes.Add(new Path(EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaAnalisisTemplate));
            peservice.Fetch();

            DataGridViewRow row = this.ServicesGridView.Rows[index];
            row.Tag = peservice;
            
            ServicesGridView.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            row.Cells[1].Value = peservice.ServiceCount.Value;

            //Стиль определяет статус оплаты
            DataGridViewCellStyle statusStyle = new DataGridViewCellStyle();
            statusStyle.Font = new Font(ServicesGridView.Font, FontStyle.Bold);

            // The paid attribute must hold a boolean, because the cast unboxes it. The same check
            // drives the delete and result rules.
            if (!(bool)peservice.GetAttribute(EVENT_SERVICE.siaIsPaidService))
            {
                row.Cells[2].Value = "Не оплачена!!!";
            }
            else
            {
                row.Cells[2].Value = "Оплачена";
            }
            row.Cells[2].Style.ApplyStyle(statusStyle);

            // Replaces the plain cells at 3 and 4 with link cells, so a click on their text raises
            // CellContentClick.
            row.Cells[3] = GetInfoExecuteElement(peservice, true);
            row.Cells[4] = GetInfoAboutElement(peservice, true);

            // The name cell lists the service name on the first line and each parameter's medical
            // service on its own line after "-".
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(peservice.MedicalService.Name.Value);
            foreach (EVENT_SERVICE_PARAMETER par in peservice.EventServiceParameters)
                sb.AppendLine("-" + par.MedicalService.Name.Value);
            row.Cells[0].Value = sb.ToString();
        }

        /// <summary>
        /// Adds the row of an included service. It works like GetRootElement but fetches nothing,
        /// uses no bold style, and gives no entry link, so column 4 keeps the column's own cell.
        /// </summary>
        private void GetChildServiceElement(string prefix, EVENT_SERVICE peservice)
        {
            string prefixrow = prefix;
            int index = this.ServicesGridView.Rows.Add();
            DataGridViewRow row = this.ServicesGridView.Rows[index];
            row.Tag = peservice;
            row.Cells[0].Value = prefixrow + peservice.MedicalService.Name.Value;
            row.Cells[1].Value = peservice.ServiceCount.Value;

            if (!(bool)peservice.GetAttribute(EVENT_SERVICE.siaIsPaidService))
            {
                row.Cells[2].Value = "Не оплачена!!!";
            }
            else
            {
                row.Cells[2].Value = "Оплачена";
            }

            row.Cells[3] = GetInfoExecuteElement(peservice, true);

            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(prefixrow + peservice.MedicalService.Name.Value);
            foreach (EVENT_SERVICE_PARAMETER par in peservice.EventServiceParameters)
                sb.AppendLine(new string(' ',prefixrow.Length) + "-" + par.MedicalService.Name.Value);
            row.Cells[0].Value = sb.ToString();
        }

        /// <summary>
        /// Returns the row when exactly one row is selected, else the row of the single selected
        /// cell, else null.
        /// </summary>
        private DataGridViewRow GetSelectedRow()
        {
            DataGridViewRow res = null;
            if (ServicesGridView.SelectedRows.Count == 1)
            {
                res = ServicesGridView.SelectedRows[0];
            }
            else if (ServicesGridView.SelectedCells.Count == 1)
            {
                res = ServicesGridView.Rows[ServicesGridView.SelectedCells[0].RowIndex];
            }

            return res;
        }

        /// <summary>
        /// Получение сервисов——параметров
        /// </summary>
        /// <param name="mainService"></param>
        private static void createEventServices(EVENT_SERVICE mainService,List<string> icmCodes)
        {
            // Takes the codes from an analysis template, queries medical services whose ICM
            // service code is in that list and that pass the paid-service filter for the
            // contract's start date, and adds each as a priced parameter of mainService.
            // mainService.Contract must be a PHYSICAL_CONTRACT with a cost category, and its event
            // must have a date.
            Query q = new Query("AKUZ.MEDICAL_SERVICE");
            Criteria cr = new Criteria();
            LexemList codesList = new LexemList();
            codesList.Add(new ConstOperand(icmCodes.ToArray()));
            Criterion cn = new Criterion(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode),
                codesList, CriterionOperator.In);
            cr.Add(cn);
            cr.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value, (PHYSICAL_CONTRACT)mainService.Contract));
            PathsCollection attrs = new PathsCollection();
            attrs.Add(MEDICAL_SERVICE.siaName);
            attrs.Add(MEDICAL_SERVICE.siaCode);
            attrs.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            attrs.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
            // Only the name, code, analysis link and ICM code are requested, which is all the loop
            // below reads.
            q.ReturnAttributes.Add(attrs);
            q.Condition = cr;
            foreach (MEDICAL_SERVICE opttr in q.Run())
            {
                // Skips the main service itself, so it never becomes its own parameter, and checks
                // the code against the list once more.
                if (!BaseObject.Equals(opttr, mainService.MedicalService) && icmCodes.Contains(opttr.IcmService.Code.Value))
                {
                    var pl = (EVENT_SERVICE_PARAMETER)mainService.EventServiceParameters.AddNewChild();
                    // Price is taken on the event date for the contract's cost category and the
                    // main LPU. Cost and CostD both get it, and callers add it into the parent's
                    // Cost.
                    decimal curcost = opttr.GetCurrentCost(
                        ((EVENT_BASE)mainService.AmbulanceEvent).EventDate.Value,
                        ((PAID_SERVICE_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                    pl.Cost.Value = curcost;
                    pl.CostD.Value = curcost;
                    pl.MedicalService = opttr;
                }
            }
        }
        
        /// <summary>
        /// Adds one service through the "registry" form. The work is done on a clone of the event,
        /// so a cancelled form leaves AmbEvent untouched. Only a confirmed service is given a
        /// payment base and a creator, then merged back, marked dirty and refreshed.
        /// </summary>
        private void AddService()
        {
            if (this.IsContractAndCostCategorySelected)
            {
                AMBULANCE_EVENT service_owner = (AMBULANCE_EVENT)AmbEvent.Clone();
                EVENT_SERVICE service = (EVENT_SERVICE)service_owner.EventServices.AddNewChild();
                // The contract is resolved in the clone's apartment through GetTheSame, so the new
                // service refers to an object of the same apartment as itself.
                service.Contract = (PAID_SERVICE_CONTRACT)selectedContract.GetTheSame(service.Apartment);
                // Payer and DMS policy are read before the form opens. The policy is looked up for
                // the contract date, and only case 1 below uses it, so that case needs a policy to
                // exist.
                int whoIsPayer = ((PHYSICAL_CONTRACT)selectedContract).WhoIsPayer.Value;
                AKUZ.Entities.DMS_POLICY policyDMS = ((AMBULANCE_EVENT)((PHYSICAL_CONTRACT)selectedContract).AmbulanceEvent).AmbulanceCard.Patient.GetPolicyDMS(((PHYSICAL_CONTRACT)selectedContract).ContractDate.Date);

                VCLib.Common.Process process = OpenFormProcess.Create(service, true, "registry", this,
                    new Path(AMBULANCE_EVENT.sicEventServices));
                // The process result is indexed by the process itself. A null means the user
                // cancelled, and nothing is merged.
                service = (EVENT_SERVICE)process.Run()[process];

                if (service != null)
                {
                    // WhoIsPayer picks the payment base: 0 gives PAYMENT_PHYSICAL, 1 gives
                    // PAYMENT_LIMIT that is also attached to the DMS policy, and 3 gives
                    // PAYMENT_COMPANY. Any other value adds none. Each base starts with Cost 0 and
                    // Count equal to the service count.
                    switch (whoIsPayer)
                    {
                        case 0:
                            PAYMENT_PHYSICAL paymentPhysical = (PAYMENT_PHYSICAL)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                            service.PaymentBases.Add(paymentPhysical);
                            paymentPhysical.Cost.Value = 0;
                            paymentPhysical.Count.Value = service.ServiceCount.Value;
                            break;
                        case 1:
                            PAYMENT_LIMIT paymentLimit = (PAYMENT_LIMIT)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                            policyDMS.PaymentLimits.Add(paymentLimit);
                            service.PaymentBases.Add(paymentLimit);
                            paymentLimit.Cost.Value = 0;
                            paymentLimit.Count.Value = service.ServiceCount.Value;
                            break;
                        case 3:
                            PAYMENT_COMPANY paymentCompany = (PAYMENT_COMPANY)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                            service.PaymentBases.Add(paymentCompany);
                            paymentCompany.Cost.Value = 0;
                            paymentCompany.Count.Value = service.ServiceCount.Value;
                            break;
                        default:
                            break;
                    }
                    // Setting the creator makes IsServiceOfCurrentUser accept the service, so it
                    // stays visible to this user after the merge.
                    service.CreatorUser = LocalConfiguration.CurrentUser;
                    AmbEvent.MergeFrom(service_owner);
                    this.SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        #region Обработчики событий


        /// <summary>
        /// Insert adds a service. Delete removes the selected service after checks in this order:
        /// paid (unless PaidServicesClientModule.IsCrazyClinic is set) gives a message, included in
        /// a base service is silently ignored, and having an entry gives a message. Only a service
        /// that passes all three is removed.
        /// </summary>
        private void ServicesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Insert:
                    this.AddService();
                    break;
                case Keys.Delete:
                    DataGridViewRow selectedrow = this.GetSelectedRow();
                    if (selectedrow != null && selectedrow.Tag != null)
                    {
                        EVENT_SERVICE toDelete = selectedrow.Tag as EVENT_SERVICE;
                        if (!PaidServicesClientModule.IsCrazyClinic && (bool)toDelete.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                        {
                            MessageBox.Show("Удаление оплаченной услуги запрещено", "Информация");
                        }
                        else if (toDelete.BaseEventService != null)
                        {
                            return;
                        }
                        else if (toDelete.EntryToMedservices.Count > 0)
                        {
                            MessageBox.Show("Удаление услуги на которую существует запись, запрещено", "Информация");
                        }
                        else
                        {
                            // Included services are taken out of both the event and the selected
                            // contract before RemoveAll empties the list, since the loop needs
                            // them still present.
                            foreach (EVENT_SERVICE icmp in toDelete.IncludedEventServices)
                            {
                                AmbEvent.EventServices.GetRealList().Remove(icmp);
                                ((PAID_SERVICE_CONTRACT)(selectedContract)).EventServices.GetRealList().Remove(icmp);
                            }

                            toDelete.IncludedEventServices.RemoveAll();

                            // The service itself leaves the event and the contract's list. The
                            // form is marked dirty and RefreshData redraws the grid.
                            AmbEvent.EventServices.Remove(toDelete);
                            ((PAID_SERVICE_CONTRACT)(selectedContract)).EventServices.GetRealList().Remove(toDelete);

                            this.SetDirty();
                            this.RefreshData();
                        }

                    }

                    break;
                default:
                    break;
            }
        }




        /// <summary>
        /// Same path as the Insert key.
        /// </summary>
        private void AddServiceLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.AddService();
        }

        /// <summary>
        /// Lets the user pick several medical services from a list and adds each one straight to
        /// AmbEvent, with no clone and no form step. Each new service gets its parameters, cost,
        /// count 1 and a payment base chosen the same way as in AddService.
        /// </summary>
        private void AddIncludeServicelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!this.IsContractAndCostCategorySelected)
            {
                return;
            }

            //получим услуги и услуги параметры уже добавленные в случай обращения
            List<Guid> existIds = new List<Guid>();

            Criteria cr = new Criteria();
            PHYSICAL_CONTRACT contract = selectedContract;
            foreach (EVENT_SERVICE es in AmbEvent.EventServices)
            {
                existIds.Add(es.MedicalService.MedicalServiceID.Value);
                foreach (EVENT_SERVICE_PARAMETER parameter in es.EventServiceParameters)
                {
                    existIds.Add(parameter.MedicalService.MedicalServiceID.Value);
                }
            }

            // With no services yet, no ID criterion is added and only the paid-service filter
            // applies.
            if (existIds.Count > 0)
            {
                Path messervicePath = new Path(MEDICAL_SERVICE.siaMedicalServiceID);
                LexemList valuelist = new LexemList();
                valuelist.Add(new ConstOperand(existIds.ToArray()));
                Criterion c = new Criterion(messervicePath, valuelist, CriterionOperator.In, true);
                cr.Add(c);
            }

            // Restricts the list to services that pass the paid-service filter for the contract's
            // start date.
            cr.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)contract).StartDate.Value, contract));

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.MEDICAL_SERVICE";
            parameters.HiddenFilterLexem = cr;
            parameters.MultiSelect = true;
            parameters.Context = this.Context;


            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(MEDICAL_SERVICE.siaCode);
            parameters.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));


            // Null means the list was cancelled. With a single pick the result is one object,
            // which is wrapped in a QueryResult so the loop below handles both cases alike.
            object selres = OpenListProcess.Run(parameters, true);
            if (selres != null)
            {
                QueryResult selectedres = selres as QueryResult;
                if (selectedres == null)
                {
                    selectedres = new QueryResult();
                    selectedres.Add((BaseObject)selres);
                }

                int whoIsPayer = ((PHYSICAL_CONTRACT)contract).WhoIsPayer.Value;
                AKUZ.Entities.DMS_POLICY policyDMS = ((AMBULANCE_EVENT)((PHYSICAL_CONTRACT)contract).AmbulanceEvent).AmbulanceCard.Patient.GetPolicyDMS(((PHYSICAL_CONTRACT)contract).ContractDate.Date);

                foreach (MEDICAL_SERVICE opttr in selectedres)
                {
                    // Each pick becomes a new child of the live event collection, with the current
                    // user as creator and the selected contract.
                    EVENT_SERVICE service = (EVENT_SERVICE)AmbEvent.EventServices.AddNewChild();
                    service.CreatorUser = LocalConfiguration.CurrentUser;
                    service.MedicalService = opttr;
                    service.Contract = (PAID_SERVICE_CONTRACT)contract;

                    decimal sumparcost = 0;
                    // For services linked to an analysis template, the template's ICM codes
                    // produce the parameters, and their costs are summed.
                    if (service.MedicalService.AnalysisMedicalServiceLink != null)
                    {
                        List<string> icmCodes = ANALYSIS_TEMPLATE.GetCodes(ANALYSIS_TEMPLATE.CreateFullContext(service.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate, true), "icms", false);
                        createEventServices(service, icmCodes);
                        foreach (EVENT_SERVICE_PARAMETER parameter in service.EventServiceParameters)
                        {
                            sumparcost += parameter.Cost.Value;
                        }
                    }

                    decimal opttrcost = service.MedicalService.GetCurrentCost(
                        ((EVENT_BASE)AmbEvent).EventDate.Value,
                        ((PAID_SERVICE_CONTRACT)contract).CostCategory.CostCategoryID.Value,
                        LocalConfiguration.LpuMain.LpuID.Value);
                    // Cost includes the parameters while CostD holds only the base price: a base
                    // of 500 with parameters at 200 and 300 gives Cost 1000 and CostD 500.
                    service.Cost.Value = opttrcost + sumparcost;
                    service.CostD.Value = opttrcost;

                    service.ServiceCount.Value = 1;
                    

                    // Same payer switch as in AddService, with the instances created in the
                    // event's own apartment.
                    switch (whoIsPayer)
                    {
                        case 0:
                            PAYMENT_PHYSICAL paymentPhysical = (PAYMENT_PHYSICAL)AmbEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                            service.PaymentBases.Add(paymentPhysical);
                            paymentPhysical.Cost.Value = 0;
                            paymentPhysical.Count.Value = service.ServiceCount.Value;
                            break;
                        case 1:
                            PAYMENT_LIMIT paymentLimit = (PAYMENT_LIMIT)AmbEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                            policyDMS.PaymentLimits.Add(paymentLimit);
                            service.PaymentBases.Add(paymentLimit);
                            paymentLimit.Cost.Value = 0;
                            paymentLimit.Count.Value = service.ServiceCount.Value;
                            break;
                        case 3:
                            PAYMENT_COMPANY paymentCompany = (PAYMENT_COMPANY)AmbEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                            service.PaymentBases.Add(paymentCompany);
                            paymentCompany.Cost.Value = 0;
                            paymentCompany.Count.Value = service.ServiceCount.Value;
                            break;
                        default:
                            break;
                    }
                }

                this.SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Returns true at once when nothing changed. Otherwise it asks for confirmation: Cancel
        /// returns false with nothing saved, and OK saves, reloads and returns true. Callers go on
        /// only when it returns true.
        /// </summary>
        private bool SaveBeforeContinue()
        {
            if (IsDirty)
            {
                if (DialogResult.Cancel == MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel))
                {
                    return false;
                }
                this.DoSave();
                DoRefresh();
            }
            return true;
        }

        /// <summary>
        /// The header row (index -1) is ignored. Column 4 books an entry for the row's service, and
        /// column 3 creates or edits its result. Both end by saving and rebuilding the grid.
        /// </summary>
        private void ServicesGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                switch (e.ColumnIndex)
                {
                    case 4:
                        if (ServicesGridView.Rows[e.RowIndex].Cells[3].Value.ToString() != "В составе базовой услуги")
                        {
                            EVENT_SERVICE service = ServicesGridView.Rows[e.RowIndex].Tag as EVENT_SERVICE;
                            if (service != null)
                            {
                                // Only one entry per service is allowed from here, so a service
                                // that already has one gets a message.
                                if (service.EntryToMedservices.Count > 0)
                                {
                                    MessageBox.Show("На данную услугу уже существует запись на прием", "Информация");
                                }
                                else
                                {
                                    if (SaveBeforeContinue())
                                    {
                                        // A new entry is built only after the save. The row's
                                        // service is resolved in the entry's apartment through
                                        // GetTheSame, with its event, medical service and event
                                        // date, and the entry takes its event and medical service
                                        // from that object.
                                        ENTRY_TO_MEDSERVICE entry = (ENTRY_TO_MEDSERVICE)BaseObject.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                                        PathsCollection sameAttrs = new PathsCollection();
                                        sameAttrs.Add(EVENT_SERVICE.sipAmbulanceEvent);
                                        sameAttrs.Add(EVENT_SERVICE.sipMedicalService);
                                        sameAttrs.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
                                        entry.EventService = service.GetTheSame(sameAttrs, entry.Apartment);
                                        entry.AmbulanceEvent = entry.EventService.AmbulanceEvent;
                                        entry.MedicalService = entry.EventService.MedicalService;
                                        entry.EntryPlace.Value = 1;
                                        //Создаем новый маршрут, основанный на данных услуг для записи
                                        if (CreateNewRoute(entry, service, LocalConfiguration.CurrentPost))
                                        {
                                            if (EntryAmbulanceForm.DoRegistry(entry))
                                            {
                                                //если услуга является маршрутом назначения на диагностику,то откроем данный маршрут для заполнения параметров результата ассистенту 
                                                foreach (SERVICE_RELATION_SHIPS ssl in entry.EventService.ServiceRelationShips)
                                                {
                                                    // CreateNewRoute gives its link the relationship
                                                    // type 1. The first matching diagnostics route for
                                                    // the entry's research is opened for editing, and
                                                    // then the loop ends.
                                                    if (ssl.RelationshipType.Value == 1)
                                                    {
                                                        ROUTE_TO_DIAGNOSTICS rtd = ssl.MedicalRecord as ROUTE_TO_DIAGNOSTICS;
                                                        if (rtd != null && BaseObject.Equals(rtd.Research,entry.MedicalService))
                                                        {
                                                            OpenFormProcess.Run(rtd, true, "paid_service_doctor", this);
                                                            break;
                                                        }
                                                    }
                                                }

                                                // The form is marked dirty and saved so the entry
                                                // and route are stored, then reloaded and redrawn.
                                                // This break leaves the switch.
                                                this.SetDirty();
                                                this.DoSave();
                                                DoRefresh();
                                                this.RefreshServicesGridView();
                                                break;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        break;

                    case 3:
                        // Row tags always hold an EVENT_SERVICE, set by GetRootElement or
                        // GetChildServiceElement.
                        EVENT_SERVICE eservice = (EVENT_SERVICE)ServicesGridView.Rows[e.RowIndex].Tag;
                        EVENT_SERVICE result = null;
                        // With no result, CreateResult checks permission, payment and saving. An
                        // existing result is reopened on a clone only when IsResultCreatingAllowed
                        // agrees, so a cancelled form changes nothing.
                        if (eservice.EventServiceResult == null)
                        {
                            result = this.CreateResult(eservice);
                        }
                        else
                        {
                            if (this.IsResultCreatingAllowed(eservice))
                            {
                                result = (EVENT_SERVICE)OpenFormProcess.Run(eservice.Clone(), true, "paid_service_doctor", this ,null , false);
                            }
                        }

                        // A returned service is merged into the row's service, then saved,
                        // reloaded and redrawn.
                        if (result != null)
                        {
                            eservice.MergeFrom(result);
                            SetDirty();
                            DoSave();
                            DoRefresh();
                            RefreshServicesGridView();
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the route record behind an entry, typed by the runtime type of the entry's
        /// medical service. Dentist services get a doctor inspection route, vaccine services a
        /// vaccination route, and research services a diagnostics route. Any other type, or a
        /// cancelled research prompt, returns false with nothing attached.
        /// </summary>
        public bool CreateNewRoute(ENTRY_TO_MEDSERVICE etm,EVENT_SERVICE es,AKUZ.Entities.POST p)
        {
            ROUTE_RECORD route = null;
            if (etm.MedicalService is DENTIST_SERVICE)
            {
                route = (ROUTE_TO_DOCTOR_INSPECTION)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION",true);
            }
            else if (etm.MedicalService is VACCINE_SERVICE)
            {
                route = (ROUTE_TO_VACCINATION)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION",true);
                //довыгружаем
                etm.MedicalService.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
                etm.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys,VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
                etm.MedicalService.Fetch();
                route.RouteDate.Value = etm.AmbulanceEvent.EventDate.Date;
                ((ROUTE_TO_VACCINATION)route).VaccinationType.Value = ((VACCINE_SERVICE)etm.MedicalService).VaccinationType.Value;
                foreach (VACCINATION_LINK_VAC_LIBRARY vlink in ((VACCINE_SERVICE)etm.MedicalService).VaccinationLinkVacLibrarys)
                {
                    RTV_LINK_VG rtvlink = (RTV_LINK_VG)((ROUTE_TO_VACCINATION)route).RtvLinkVgs.AddNewChild();
                    rtvlink.VaccineLibrary = vlink.VaccineLibrary;
                }
            }
            else if (etm.MedicalService is RESEARCH)
            {
                //маршрут на диагностику
                ROUTE_TO_DIAGNOSTICS rtd = (ROUTE_TO_DIAGNOSTICS)etm.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS",true);
                // The service's analysis template becomes the route's template context only when
                // present. The research and a priority value are also set.
                if (!es.AnalisisTemplate.IsEmpty)
                {
                    rtd.TemplateContext.Value = es.AnalisisTemplate.Value;
                }
                rtd.Research = (RESEARCH)(etm.MedicalService);
                rtd.Priority.Value = 2;
                route = rtd;


                //Загрузим Доп вопросы
                rtd.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions,
                    SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, Step.All));
                rtd.Research.Fetch();
                // Looks for any clarifying question of the research that does not allow nulls.
                // Only then is the user asked to fill in extra information.
                bool ch = false;
                foreach (SERVICE_LINK_CLARIFY_QUESTION prea in ((MEDICAL_SERVICE)rtd.Research).ServiceLinkClarifyQuestions)
                {
                    if (!prea.ServiceClarifyingQuestion.AllowNulls.Value)
                    {
                        ch = true;
                        break;
                    }
                }

                if (ch)
                {
                    if (MessageBox.Show("Необходимо заполнить дополнительную информацию к исследованию.Продолжить?", "Дополнительная информация", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        // Cancel leaves route null, so the method returns false and the booking
                        // stops.
                        route = null;
                    }
                    else
                    {
                        //откроем форму доп вопросов
                        ROUTE_TO_DIAGNOSTICS_ADD_INFO rda = ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject((ROUTE_TO_DIAGNOSTICS)route);
                        rda.RouteToDiagnostics = rtd;
                        // The add-info form must return a ROUTE_TO_DIAGNOSTICS_ADD_INFO. Any other
                        // result, including a closed form, cancels the route.
                        if (!(OpenFormProcess.Run(rda, true, "AddPayRoute", this) is ROUTE_TO_DIAGNOSTICS_ADD_INFO))
                        {
                            route = null;
                        }
                    }
                }
            }

            // Common setup for every route type: event, post, division, required entry, performer
            // LPU, and route and posting dates taken from the event date.
            if (route != null)
            {
                route.AmbulanceEvent = etm.AmbulanceEvent;
                route.Post = p;
                // The routing division is the Division of p cast to RESOURCE, so p must be
                // non-null. The caller passes LocalConfiguration.CurrentPost.
                route.RoutingDivision = ((AKUZ.Entities.RESOURCE)((MEDICAL_RECORD)route).Post).Division;
                route.RequiredEntry.Value = true;
                route.PerformerLpu = LocalConfiguration.LpuMain.GetTheSame(route.Apartment);
                route.RouteDate.Value = etm.AmbulanceEvent.EventDate.Date;
                route.PostingDate.Value = etm.AmbulanceEvent.EventDate.Date;
                // The route is linked to the entry and to the event's records. One
                // SERVICE_RELATION_SHIPS with type 1 joins it to the entry's service, which is how
                // CellContentClick finds the route again.
                etm.AmbulanceRecord = route;
                etm.AmbulanceEvent.AmbulanceRecords.Add(route);
                SERVICE_RELATION_SHIPS ssl = (SERVICE_RELATION_SHIPS)etm.Apartment.GetInstance("AKUZ.SERVICE_RELATION_SHIPS", true);
                etm.EventService.ServiceRelationShips.Add(ssl);
                ssl.RelationshipType.Value = 1;
                route.ServiceRelationShips.Add(ssl);

                //добавим вложенные(по условию)
                if (es.IncludedEventServices.Count > 0)
                {
                    foreach (EVENT_SERVICE servb in es.IncludedEventServices)
                    {
                        if (servb.MedicalService is RESEARCH)
                        {
                            DIAGNOSTIC_RESEARCHS dr = (DIAGNOSTIC_RESEARCHS)route.DiagnosticResearchs.AddNewChild();
                            dr.Research = (RESEARCH)servb.MedicalService.GetTheSame(dr.Apartment);
                            if (!servb.AnalisisTemplate.IsEmpty)
                            {
                                dr.TemplateContext.Value = servb.AnalisisTemplate.Value;
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Guards every add path and shows a message when the check fails. It tests the contract
        /// first, then its cost category, because GetCurrentCost reads CostCategory.CostCategoryID.
        /// Reading it has the side effect of a message box.
        /// </summary>
        private bool IsContractAndCostCategorySelected
        {
            get
            {
                string mes;
                if (selectedContract == null)
                {
                    mes = "Не выбран договор";
                }
                else if (selectedContract.CostCategory == null)
                {
                    mes = "Не указана категория цен";
                }
                else
                {
                    return true;
                }

                MessageBox.Show(mes, "Информация");

                return false;
            }
        }

        /// <summary>
        /// Adds every service of a chosen route template set. The work is done on a clone of the
        /// event and merged back only at the end. Each template becomes a service with parameters,
        /// cost, count 1 and a payment base chosen as in AddService.
        /// </summary>
        private void AddTemplateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.IsContractAndCostCategorySelected)
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
                parameters.Caption = "Выберите шаблон";
                parameters.StyleType = "COLOR_TYPE";

                PathsCollection attrs = new PathsCollection();
                attrs.Add(ROUTE_TEMPLATES_SET.siaName);
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaCost));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDate));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.silAnalysisInfoServiceLink));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, MEDICAL_SERVICE.siaName));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.EVENT_SERVICE"), EVENT_SERVICE.sicEventServiceParameters));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.EVENT_SERVICE"), EVENT_SERVICE.sicIncludedEventServices));
                attrs.Add(new Path(ROUTE_TEMPLATES_SET.sicRouteTemplates, ROUTE_TEMPLATE.siaTemplateContext));
                parameters.FetchAttributes = attrs;

                // The modal list returns the chosen set or null, and null ends the handler with no
                // change.
                var res = (ROUTE_TEMPLATES_SET)OpenListProcess.OpenListModal(parameters);

                if (res != null)
                {
                    AMBULANCE_EVENT service_owner = (AMBULANCE_EVENT)AmbEvent.Clone();
                    int whoIsPayer = ((PHYSICAL_CONTRACT)selectedContract).WhoIsPayer.Value;
                    AKUZ.Entities.DMS_POLICY policyDMS = ((AMBULANCE_EVENT)((PHYSICAL_CONTRACT)selectedContract).AmbulanceEvent).AmbulanceCard.Patient.GetPolicyDMS(((PHYSICAL_CONTRACT)selectedContract).ContractDate.Date);
                    // The contract is resolved once in the clone's apartment, so every new service
                    // refers to the same contract instance and joins its EventServices.
                    PAID_SERVICE_CONTRACT ownerContract = (PAID_SERVICE_CONTRACT)selectedContract.GetTheSame(service_owner.Apartment);
                    foreach (ROUTE_TEMPLATE tmp in res.RouteTemplates)
                    {
                        MEDICAL_SERVICE srv = tmp.MedicalService;
                        EVENT_SERVICE eserv = (EVENT_SERVICE)service_owner.EventServices.AddNewChild();
                        eserv.MedicalService = srv;
                        ownerContract.EventServices.Add(eserv);
                        eserv.Contract = ownerContract;

                        LexemList gl = new LexemList();
                        gl.Add(new ConstOperand(service_owner.EventDate.Value));
                        LexemList gl2 = gl;
                        if (((PHYSICAL_CONTRACT)selectedContract).CostCategory != null)
                        {
                            gl2.Add(new ConstOperand(((PHYSICAL_CONTRACT)selectedContract).CostCategory.CostCategoryID.Value));
                        }
                        decimal parcost = 0;

                        // A non-empty template context is stored on the service as its analysis
                        // template. Its ICM codes, read from the deserialized context, produce the
                        // parameters whose costs are summed into parcost.
                        if (!tmp.TemplateContext.IsEmpty)
                        {
                            var dobj=VCLib.SDProcessing.DataObject.Deserialize(tmp.TemplateContext.Value);
                            eserv.AnalisisTemplate.Value = tmp.TemplateContext.Value;
                            List<string> icmCodes = ANALYSIS_TEMPLATE.GetCodes(dobj, "icms", true);
                            createEventServices(eserv, icmCodes);

                            foreach (EVENT_SERVICE_PARAMETER parameter in eserv.EventServiceParameters)
                            {
                                parcost += parameter.Cost.Value;
                            }
                        }

                        // Cost is the base price plus the parameters and CostD the base price
                        // alone, the same way as in AddIncludeServicelinkLabel_LinkClicked.
                        decimal osncost = eserv.MedicalService.GetCurrentCost(
                            service_owner.EventDate.Value,
                        ((PAID_SERVICE_CONTRACT)eserv.Contract).CostCategory.CostCategoryID.Value,
                            LocalConfiguration.LpuMain.LpuID.Value);
                        eserv.Cost.Value = osncost + parcost;
                        eserv.CostD.Value = osncost;

                        eserv.ServiceCount.Value = 1;

                        switch (whoIsPayer)
                        {
                            case 0:
                                PAYMENT_PHYSICAL paymentPhysical = (PAYMENT_PHYSICAL)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                eserv.PaymentBases.Add(paymentPhysical);
                                paymentPhysical.Cost.Value = 0;
                                paymentPhysical.Count.Value = eserv.ServiceCount.Value;
                                break;
                            case 1:
                                PAYMENT_LIMIT paymentLimit = (PAYMENT_LIMIT)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                policyDMS.PaymentLimits.Add(paymentLimit);
                                eserv.PaymentBases.Add(paymentLimit);
                                paymentLimit.Cost.Value = 0;
                                paymentLimit.Count.Value = eserv.ServiceCount.Value;
                                break;
                            case 3:
                                PAYMENT_COMPANY paymentCompany = (PAYMENT_COMPANY)service_owner.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                eserv.PaymentBases.Add(paymentCompany);
                                paymentCompany.Cost.Value = 0;
                                paymentCompany.Count.Value = eserv.ServiceCount.Value;
                                break;
                            default:
                                break;
                        }
                    }


                    // Only now does the clone with all template services join AmbEvent, which is
                    // marked dirty and refreshed.
                    AmbEvent.MergeFrom(service_owner);
                    this.SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// A right click opens the menu only over a row that is part of the current selection. Each
        /// menu item is shown by how many selected services already have a result.
        /// </summary>
        private void ServicesGridView_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                // идентифицируем строку под курсором
                DataGridView.HitTestInfo hit = ServicesGridView.HitTest(e.X, e.Y);
                if (hit.RowIndex != -1)
                {
                    if (ServicesGridView.SelectedRows.Count > 0 && ServicesGridView.Rows[hit.RowIndex].Selected)
                    {
                        int cnt = 0;
                        foreach (DataGridViewRow row in ServicesGridView.SelectedRows)
                        {
                            if (((EVENT_SERVICE)row.Tag).EventServiceResult != null)
                                cnt++;
                        }

                        // "Провести" shows only when no selected service has a result, and
                        // "Удалить результат" only when all have one. With 3 rows selected and 1
                        // result, cnt is 1, so both items are hidden while the empty menu still
                        // opens.
                        CreateResultMenuItem.Available = (cnt == 0);
                        DeleteResultMenuItem.Available = (cnt == ServicesGridView.SelectedRows.Count);

                        ServiceMenuStrip.Show(ServicesGridView, e.Location);
                    }
                }
            }

        }

        /// <summary>
        /// After confirmation, removes the performers and the result of every selected service,
        /// then saves directly, reloads and redraws the grid.
        /// </summary>
        private void DeleteResultMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("Удалить результаты оказания выделенных услуг?", "Подтверждение", MessageBoxButtons.OKCancel))
            {
                foreach (DataGridViewRow row in ServicesGridView.SelectedRows)
                {
                    EVENT_SERVICE eservice = (EVENT_SERVICE)row.Tag;
                    eservice.EventServicePerformers.RemoveAll();
                    if (eservice.EventServiceResult != null)
                        eservice.EventServiceResult = null;
                }

                DoSave();
                DoRefresh();
                RefreshServicesGridView();
            }
        }

        /// <summary>
        /// Records results for all selected services that lack one. The first such service goes
        /// through CreateResult, and its result becomes the template. Each later service that is
        /// allowed gets a result built from it with its own count, code, name and cost, plus a main
        /// performer. Services that already have a result are skipped, and at the end everything is
        /// saved.
        /// </summary>
        private void CreateResultMenuItem_Click(object sender, EventArgs e)
        {
            EVENT_SERVICE_RESULT evres = null;
            foreach (DataGridViewRow row in ServicesGridView.SelectedRows)
            {
                EVENT_SERVICE eservice = (EVENT_SERVICE)row.Tag;
                if (eservice.EventServiceResult == null)
                {
                    if (evres == null)
                    {
                        EVENT_SERVICE s = this.CreateResult(eservice);
                        // If the first form is refused or cancelled, the whole operation ends here
                        // without saving.
                        if (s == null || s.EventServiceResult == null)
                            return;
                        eservice.MergeFrom(s);
                        // The template is taken from the result just merged into the first
                        // service. Its date, post, MKB code, diagnosis and comment are reused for
                        // the rest.
                        evres = (EVENT_SERVICE_RESULT)eservice.EventServiceResult.Clone();
                    }
                    else
                    {
                        if (this.IsResultCreatingAllowed(eservice))
                        {
                            // Unless the clinic flag allows it, unpaid services after the first are
                            // skipped without a message. The
                            // first one goes through CreateResult, which shows its own message.
                            if (!PaidServicesClientModule.IsCrazyClinic && !(bool)eservice.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                                continue;
                            
                            // Each later result is built on a clone of the service and merged
                            // back, the same way a form result is.
                            EVENT_SERVICE tmpEs = (EVENT_SERVICE)eservice.Clone();

                            EVENT_SERVICE_RESULT res = (EVENT_SERVICE_RESULT)BaseObject.GetInstance("AKUZ.EVENT_SERVICE_RESULT", true);
                            res.Status.Value = 1;
                            res.ServiceCount.Value = tmpEs.ServiceCount.Value;
                            res.ServiceCode.Value = tmpEs.MedicalService.Code.Value;
                            res.ServiceName.Value = tmpEs.MedicalService.Name.Value;
                            res.Cost.Value = tmpEs.Cost.Value;
                            res.Date.Value = evres.Date.Value;
                            res.Post = evres.Post;
                            res.Mkb.Value = evres.Mkb.Value;
                            res.Diagnosis.Value = evres.Diagnosis.Value;
                            res.Comment.Value = evres.Comment.Value;
                            // The main performer gets the result's creation time, post and date,
                            // with the current user as creator.
                            EVENT_SERVICE_PERFORMER performer = (EVENT_SERVICE_PERFORMER)tmpEs.EventServicePerformers.AddNewChild();
                            performer.CreationDateTime.Value = res.CreationDateTime.Value;
                            performer.CreatorUser = LocalConfiguration.CurrentUser;
                            performer.Post = res.Post;
                            performer.Date.Value = res.Date.Value;
                            performer.Comment.Value = "Основной исполнитель услуги";

                            tmpEs.EventServiceResult = res;
                            eservice.MergeFrom(tmpEs);
                        }
                    }
                }
            }

            DoSave();
            DoRefresh();
            RefreshServicesGridView();
        }

        /// <summary>
        /// Opens the result form for one service. It returns null when the user lacks permission,
        /// the service is unpaid (unless PaidServicesClientModule.IsCrazyClinic is set), the save
        /// prompt is cancelled, or the form returns nothing. Otherwise it returns the edited clone,
        /// which callers merge back.
        /// </summary>
        private EVENT_SERVICE CreateResult(EVENT_SERVICE es)
        {
            if (IsResultCreatingAllowed(es))
            {
                if (!PaidServicesClientModule.IsCrazyClinic && !(bool)es.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                {
                    MessageBox.Show("Услуга не оплачена.Проводка невозможна");
                }
                else
                {
                    if (SaveBeforeContinue())
                    {
                        // The form works on a clone that already carries a new result from
                        // EventServiceForm2.AddEventServiceResultFor, so the original stays
                        // unchanged until merged.
                        EVENT_SERVICE newEventService = (EVENT_SERVICE)es.Clone();
                        EventServiceForm2.AddEventServiceResultFor(newEventService);
                        return (EVENT_SERVICE)OpenFormProcess.Run(newEventService, true, "paid_service_doctor", this, null, false);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Allowed for users in the "Оператор" role, for services included in a base service, and
        /// for services with at least one entry. A top-level service without entries is refused for
        /// everyone else.
        /// </summary>
        private bool IsResultCreatingAllowed(EVENT_SERVICE es)
        {
            return LocalConfiguration.CurrentUser.IsInRole("Оператор")
                || es.BaseEventService!=null 
                || es.EntryToMedservices.Count!=0;
        }

        #region Код, созданный конструктором

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox EventServicesGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PatientInfoForm patientInfoForm1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox DogovorcomboBox;
        private PriteTra.Controls.SimpleControls.SmartDataGridView ServicesGridView;
        private System.Windows.Forms.LinkLabel AddIncludeServicelinkLabel;
        private System.Windows.Forms.LinkLabel AddServiceLabel;
        /// <summary>
        /// The grid's column order is Column1, Column4, Column2, Column5, Column3. The code
        /// addresses cells by index, so indexes 0 to 4 mean name, count, paid status, execution
        /// link and entry link.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewLinkColumn Column3;
        private System.Windows.Forms.LinkLabel AddTemplateLinkLabel;
        private System.Windows.Forms.ContextMenuStrip ServiceMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem CreateResultMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteResultMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the three add links, the grid's CellContentClick, KeyDown
        /// and MouseClick, the combo's SelectedIndexChanged and both menu items. The grid is
        /// read-only with full-row selection, so cells change only through the code above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.EventServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.AddTemplateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddIncludeServicelinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServiceLabel = new System.Windows.Forms.LinkLabel();
            this.ServicesGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ServiceMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateResultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteResultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new PatientInfoForm();
            this.label3 = new System.Windows.Forms.Label();
            this.DogovorcomboBox = new System.Windows.Forms.ComboBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.EventServicesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).BeginInit();
            this.ServiceMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventServicesGroupBox
            // 
            this.EventServicesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventServicesGroupBox.Controls.Add(this.AddTemplateLinkLabel);
            this.EventServicesGroupBox.Controls.Add(this.AddIncludeServicelinkLabel);
            this.EventServicesGroupBox.Controls.Add(this.AddServiceLabel);
            this.EventServicesGroupBox.Controls.Add(this.ServicesGridView);
            this.EventServicesGroupBox.Location = new System.Drawing.Point(5, 113);
            this.EventServicesGroupBox.Name = "EventServicesGroupBox";
            this.EventServicesGroupBox.Size = new System.Drawing.Size(582, 323);
            this.EventServicesGroupBox.TabIndex = 1;
            this.EventServicesGroupBox.TabStop = false;
            this.EventServicesGroupBox.Text = "Услуги по случаю обращения";
            // 
            // AddTemplateLinkLabel
            // 
            this.AddTemplateLinkLabel.AutoSize = true;
            this.AddTemplateLinkLabel.Location = new System.Drawing.Point(6, 16);
            this.AddTemplateLinkLabel.Name = "AddTemplateLinkLabel";
            this.AddTemplateLinkLabel.Size = new System.Drawing.Size(154, 13);
            this.AddTemplateLinkLabel.TabIndex = 9;
            this.AddTemplateLinkLabel.TabStop = true;
            this.AddTemplateLinkLabel.Text = "Добавить услуги по шаблону";
            this.AddTemplateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddTemplateLinkLabel_LinkClicked);
            // 
            // AddIncludeServicelinkLabel
            // 
            this.AddIncludeServicelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddIncludeServicelinkLabel.AutoSize = true;
            this.AddIncludeServicelinkLabel.Location = new System.Drawing.Point(371, 16);
            this.AddIncludeServicelinkLabel.Name = "AddIncludeServicelinkLabel";
            this.AddIncludeServicelinkLabel.Size = new System.Drawing.Size(144, 13);
            this.AddIncludeServicelinkLabel.TabIndex = 8;
            this.AddIncludeServicelinkLabel.TabStop = true;
            this.AddIncludeServicelinkLabel.Text = "Добавить несколько услуг";
            this.AddIncludeServicelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddIncludeServicelinkLabel_LinkClicked);
            // 
            // AddServiceLabel
            // 
            this.AddServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLabel.AutoSize = true;
            this.AddServiceLabel.Location = new System.Drawing.Point(521, 16);
            this.AddServiceLabel.Name = "AddServiceLabel";
            this.AddServiceLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServiceLabel.TabIndex = 7;
            this.AddServiceLabel.TabStop = true;
            this.AddServiceLabel.Text = "Добавить";
            this.AddServiceLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLabel_LinkClicked);
            // 
            // ServicesGridView
            // 
            this.ServicesGridView.AllowUserToAddRows = false;
            this.ServicesGridView.AllowUserToDeleteRows = false;
            this.ServicesGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ServicesGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ServicesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ServicesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column5,
            this.Column3});
            this.ServicesGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ServicesGridView.Location = new System.Drawing.Point(3, 32);
            this.ServicesGridView.Name = "ServicesGridView";
            this.ServicesGridView.ReadOnly = true;
            this.ServicesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ServicesGridView.Size = new System.Drawing.Size(576, 288);
            this.ServicesGridView.TabIndex = 4;
            this.ServicesGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ServicesGridView_CellContentClick);
            this.ServicesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServicesGridView_KeyDown);
            this.ServicesGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ServicesGridView_MouseClick);
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "Запись";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // ServiceMenuStrip
            // 
            this.ServiceMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateResultMenuItem,
            this.DeleteResultMenuItem});
            this.ServiceMenuStrip.Name = "ServiceMenuStrip";
            this.ServiceMenuStrip.Size = new System.Drawing.Size(175, 70);
            // 
            // CreateResultMenuItem
            // 
            this.CreateResultMenuItem.Name = "CreateResultMenuItem";
            this.CreateResultMenuItem.Size = new System.Drawing.Size(174, 22);
            this.CreateResultMenuItem.Text = "Провести";
            this.CreateResultMenuItem.Click += new System.EventHandler(this.CreateResultMenuItem_Click);
            // 
            // DeleteResultMenuItem
            // 
            this.DeleteResultMenuItem.Name = "DeleteResultMenuItem";
            this.DeleteResultMenuItem.Size = new System.Drawing.Size(174, 22);
            this.DeleteResultMenuItem.Text = "Удалить результат";
            this.DeleteResultMenuItem.Click += new System.EventHandler(this.DeleteResultMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(582, 81);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(576, 62);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Договор:";
            // 
            // DogovorcomboBox
            // 
            this.DogovorcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DogovorcomboBox.FormattingEnabled = true;
            this.DogovorcomboBox.Location = new System.Drawing.Point(71, 86);
            this.DogovorcomboBox.Name = "DogovorcomboBox";
            this.DogovorcomboBox.Size = new System.Drawing.Size(515, 21);
            this.DogovorcomboBox.TabIndex = 5;
            this.DogovorcomboBox.SelectedIndexChanged += new System.EventHandler(this.DogovorcomboBox_SelectedIndexChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Наименование";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 107;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Кол-во";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 106;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Статус оплаты";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 107;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Статус выполнения";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 106;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Наименование";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Кол-во";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Статус оплаты";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Статус выполнения";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AmbEventServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DogovorcomboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EventServicesGroupBox);
            this.Controls.Add(this.label3);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(590, 451);
            this.Name = "AmbEventServicesForm";
            this.Size = new System.Drawing.Size(590, 451);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.EventServicesGroupBox.ResumeLayout(false);
            this.EventServicesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicesGridView)).EndInit();
            this.ServiceMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
