/*
 * Shows the services of a case, taken from an individual valuation, in a grid, and handles four
 * actions on them: booking appointments for a service, editing a service, adding priced services
 * from the group valuation's calculation links, and printing contract documents. The form's data
 * object is read as an INDIVIDUAL_VALUATION, and the grid is bound to the event services of its
 * examination base. The contract field is filled lazily from the first physical contract on
 * refresh; the header labels and the print action then reuse it. Actions that open another form
 * first offer to save unsaved changes, and only then refresh this form and its owner.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Collections;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.UI.Common;
using System.ComponentModel;
using AKUZ.Common;
using VCLib.Entities;
using PriteTra.Common.Fields;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes;
using VCLib.Common;
using AKUZ.Processes;
using VCLib.Common.Collections;
using System.Drawing;
 
namespace AKUZ.Client {
    /// <summary>
    /// Форма - услуги по договору, Случай
    /// </summary>
    public class IncludeEventForm : AKUZDataForm {
                
        /// <summary>
        /// Договор
        /// </summary>
        PHYSICAL_CONTRACT contract;

        /// <summary>
        /// Выбранный договор
        /// </summary>
        CONTRACT selectedContract;

        /// <summary>
        /// Container for designer components, released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Grid of event services; its data path, sort order and columns are set in
        /// CustomInitControls, not in InitializeComponent.
        /// </summary>
        private PriteTra.UI.DbcDataGridView EventServiceAkuzListViewNew;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Filled by RefreshNoDbcControl with the contract's display name.
        /// </summary>
        private System.Windows.Forms.Label Dogovorlabel;
        /// <summary>
        /// Filled by RefreshNoDbcControl with the payer: the DMS or ORG contract name, or a fixed
        /// text when there is no inner contract.
        /// </summary>
        private System.Windows.Forms.Label Oplatalabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcLabel dbcLabel1;

        /// <summary>
        /// Индивидуальная оценка
        /// </summary>
        private INDIVIDUAL_VALUATION Ivaluation {
            // A direct cast, so a data object of any other type throws InvalidCastException on
            // first use.
            get { return (INDIVIDUAL_VALUATION)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        public IncludeEventForm() {
            // With this constructor selectedContract stays null.
            InitializeComponent();
        }
        /// <summary>
        /// Инициализация формы
        /// </summary>
        public IncludeEventForm(EVENT_SERVICE selected_object) {
            InitializeComponent();

            // A null service is accepted, and selectedContract then stays null.
            if(selected_object != null) {
                this.selectedContract = selected_object.Contract;
            }
        }
        /// <summary>
        /// Ручная инициализация компонентов
        /// </summary>
        protected override void CustomInitControls() {

            // The grid path starts at the valuation and runs through the examination base to its
            // event services; Connect comes after SetDataPath so the grid is registered with that
            // path in place.
            EventServiceAkuzListViewNew.SetDataPath(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices));
            Connect(EventServiceAkuzListViewNew);
            // Rows are ordered by the medical service code, which is also the first column.
            this.EventServiceAkuzListViewNew.Order = new OrderBy(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode), false);
            EventServiceAkuzListViewNew.Columns.Add(new DbcDataGridViewColumn(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode)) { HeaderText = "Код", Width = 60 });
            EventServiceAkuzListViewNew.Columns.Add(new DbcDataGridViewColumn(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName)) { HeaderText = "Описание", Width = 250 });
            EventServiceAkuzListViewNew.Columns.Add(new DbcDataGridViewColumn(new Path(EVENT_SERVICE.siaServiceCount)) { HeaderText = "Кол-во", Width = 50 });
            // The link column is found by the name "EntryColumn" in both CellFormatting and
            // CellContentClick, so a rename must change all three places; as the fourth column
            // added, it also matches the Cells[3] tooltip index.
            EventServiceAkuzListViewNew.Columns.Add(new DataGridViewLinkColumn() { Width = 120, Name = "EntryColumn", HeaderText = "Запись" });

            // Validation for this form runs under the "PaidService" context.
            ValidationContext = new ValidationContext { Context = "PaidService" };
        }
        /// <summary>
        /// Обязательные атрибуты формы
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            // Starts from the base form's attribute paths and appends more, so that this data is
            // loaded together with the form's object.
            PathsCollection attrs = base.GetRequiredAttributes(context);

            // для печати документов по контракту
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, EVENT_BASE.siaEventDate));
            // The entries per service are needed by CellFormatting to build the link text and
            // tooltip without extra loads.
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));            
            // Contract names, including the same contract read as DMS_CONTRACT or ORG_CONTRACT,
            // supply the texts that RefreshNoDbcControl puts in the labels.
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, BaseObject.SSDisplayName));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, BaseObject.SSDisplayName));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.DMS_CONTRACT"), BaseObject.SSDisplayName));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), BaseObject.SSDisplayName));            
            // Guarantee pay letters with their dates, limits and linked services and counts are
            // loaded for printing documents by contract.
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sipAmbulanceEvent));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PAID_SERVICE_CONTRACT.sicEventServices));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaCreateDate));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaPayLimit));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaExternalLimit));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.siaFinishDate));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.sipMedicalService));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipExaminationBase, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sicGuaranteePayLetters, GUARANTEE_PAY_LETTER.sicGuaranteeLinkMedservices, PAYMENT_BASE.siaCount));
            // The request date and cost category are what the add handler uses to look up the
            // category price.
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaCreateDate));
            attrs.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory));
            return attrs;
        }        
        /// <summary>
        /// Обновить таблицу
        /// </summary>
        public override void RefreshData() {

            // The contract is chosen only once, from the first physical contract of the
            // examination base; later refreshes keep it, including a contract replaced by the
            // print form.
            if(contract == null) {
                this.contract = (PHYSICAL_CONTRACT)this.Ivaluation.ExaminationBase.PhysicalContracts[0];
            }

            // The bound controls refresh first, then the plain labels that are not bound to data.
            base.RefreshData();            
            RefreshNoDbcControl();
        }
        public override string Caption {
            get { return "Случай обращения по договору";}
        }
        private void RefreshNoDbcControl() {
            // Both labels start as "?" before being filled from the contract.
            Dogovorlabel.Text = "?";
            Oplatalabel.Text = "?";
            Dogovorlabel.Text = contract.DisplayName.ToString();
            // A DMS contract shows its own name; any other inner contract is read as ORG_CONTRACT;
            // with no inner contract the payer is shown as citizens' own funds.
            if(contract != null && contract.Contract != null) {
                if(contract.Contract is DMS_CONTRACT) {
                    Oplatalabel.Text = ((DMS_CONTRACT)contract.Contract).DisplayName.ToString();
                } else {
                    Oplatalabel.Text = ((ORG_CONTRACT)contract.Contract).DisplayName.ToString();
                }
            } else {
                Oplatalabel.Text = "средства граждан";
            }           
        }
        /// <summary>
        /// Событие на добавление новой услуги
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventServiceAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            // For each calculation link of the group valuation, one new event service is created
            // and attached to the first physical contract; one refresh follows after the loop.
            foreach(CALC_LINK_MEDICAL_SERVICE calc_link in this.Ivaluation.GroupValuation.CalcLinkMedicalServices) {
                //Проставим FetchResource, чтобы к нужному методу получения цены был доступ
                calc_link.FetchAttributes.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                calc_link.FetchAttributes.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                calc_link.FetchAttributes.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
                calc_link.FetchAttributes.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sichPermission));
                // Fetch loads the resource, speciality and permission paths just added, before
                // MedicalService is used for pricing.
                calc_link.Fetch(false);

                // Without a cost category the loop stops with an exception; services already
                // created for earlier links stay in the collection.
                decimal costCategoryCost = default(decimal);
                // Price lookup by request creation date, cost category id and the main LPU id from
                // local configuration.
                if(this.Ivaluation.GroupValuation.ExaminationRequest.CostCategory != null)
                    costCategoryCost = calc_link.MedicalService.GetCurrentCost(this.Ivaluation.GroupValuation.ExaminationRequest.CreateDate.Value, this.Ivaluation.GroupValuation.ExaminationRequest.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                else
                    throw new Exception("Не указана категория цен");

                // The new service is created as a child of the examination base's event services,
                // then added to the contract's event services as well.
                EVENT_SERVICE event_service = (EVENT_SERVICE)this.Ivaluation.ExaminationBase.EventServices.AddNewChild();
                event_service.MedicalService = calc_link.MedicalService;

                // Cost comes from the link's current cost, or 0.00 when that is null, while CostD
                // holds the category price; for example, a null link cost and a category price of
                // 1500 give Cost 0.00 and CostD 1500.
                event_service.Cost.Value = calc_link.CurrentCost.IsNull ? 0.00m : calc_link.CurrentCost.Value;
                event_service.CostD.Value = costCategoryCost;
                ((PAID_SERVICE_CONTRACT)((PHYSICAL_CONTRACT)this.Ivaluation.ExaminationBase.PhysicalContracts[0])).EventServices.Add(event_service);
            }

            // A single refresh after all links reloads the grid and the labels.
            this.RefreshData();
        }
        /// <summary>
        /// Событие на добавление новой услуги
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventServiceAkuzListView_OnAdded(object sender, DbcListViewEventArgs e) {
            // Reloads the form after the grid reports an added object.
            this.RefreshData();
        }
        /// <summary>
        /// Перерегистрация и обновление родительской формы
        /// </summary>
        /// <param name="eventService"></param>
        private void DoRefreshThisAndOwner(EVENT_SERVICE eventService) {
            // Refreshes this form, then the owner if it is a BaseDataForm, then scrolls back to
            // the given service.
            base.DoRefresh();
            BaseDataForm parent = this.Owner as BaseDataForm;
            if(parent != null) {
                parent.DoRefresh();
            }
            SelectControls(eventService.Contract, eventService);
        }

        /// <summary>
        /// Удаление записи случая
        /// </summary>
        /// <param name="entry"></param>
        private void DeleteEntry(AKUZ.Entities.ENTRY_BASE entry) {
            try {
                // A dialog collects the delete reason; anything but OK leaves the entry untouched.
                DeleteReasonForm deleteForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                if(deleteForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // The delete process runs on the object GetTheSame returns for the entry, not
                    // on the passed entry itself.
                    AKUZ.Entities.ENTRY_BASE themeEntry = entry.GetTheSame();
                    // The reason text and reason type from the dialog are passed to the delete
                    // process together with the fixed arguments true and 1.
                    VCLib.Common.ProcessOutput output = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(themeEntry, true, 1, null, deleteForm.ReasonTextBox.Text, deleteForm.TypeDeleteReason).Run();
                    object event_base = output["DeleteEvent"];

                    // A non-null "DeleteEvent" output means the whole case was removed, so the
                    // owner is refreshed and this form closed; otherwise this form stays open and
                    // is refreshed.
                    if(event_base != null) {
                        MessageBox.Show(this, "Случай обращения был удален.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if(this.Owner is BaseDataForm) {
                            (this.Owner as BaseDataForm).DoRefresh();
                        }
                        CloseFormProcess.Run(this);
                    } else {
                        DoRefresh();
                        if(this.Owner is BaseDataForm) {
                            (this.Owner as BaseDataForm).DoRefresh();
                        }
                        if(contract != null) {
                            // With a null service SelectControls changes nothing.
                            SelectControls(contract, null);
                        }
                    }
                }
            } catch(Exception ex) {
                // Any failure in the dialog or the delete process goes to ExceptionHandler and is
                // not thrown on to the caller.
                ExceptionHandler.Catch(ex);
            }
        }
        /// <summary>
        /// Событие на удаление записи случая
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntryListView_OnDel(object sender, DbcListViewCancelEventArgs e) {
        }
        /// <summary>
        /// Навигация по контракту и услуге
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="eventService"></param>
        private void SelectControls(CONTRACT contract, EVENT_SERVICE eventService) {
            // Scrolls so that the first row bound to an equal service is at the top; with no match
            // or a null service the scroll position is kept.
            if(eventService != null) {
                foreach(DataGridViewRow row in this.EventServiceAkuzListViewNew.Rows) {
                    if(BaseObject.Equals((EVENT_SERVICE)row.DataBoundItem, eventService)) {
                        this.EventServiceAkuzListViewNew.FirstDisplayedScrollingRowIndex = row.Index;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Обновить услуги
        /// </summary>
        private void RefreshEventServiceAkuzListViewNew() {
            // Refreshes only the grid, not the labels.
            this.EventServiceAkuzListViewNew.RefreshData();
        }

        /// <summary>
        /// Событ. отрисовки ячейки - ЗАПИСЬ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventServiceAkuzListViewNew_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e) {
            DataGridView grid = (DataGridView)sender;            
            // Only the link column is formatted; other cells keep their bound values.
            if(grid.Columns[e.ColumnIndex].Name == "EntryColumn") {
                EVENT_SERVICE eventService = (EVENT_SERVICE)grid.Rows[e.RowIndex].DataBoundItem;
                // Services with entries show "Записать еще..." and a tooltip listing each entry's
                // doctor, date and time or queue number, separated by dashes; services without
                // entries show "Записать...".
                if(eventService.EntryToMedservices.Count > 0 ) {
                    e.Value = "Записать еще...";
                    StringBuilder sb = new StringBuilder();
                    foreach(AKUZ.Entities.ENTRY_TO_MEDSERVICE entry in eventService.EntryToMedservices) {
                        sb.AppendLine("Врач: " + entry.Resource.DisplayName);
                        sb.AppendLine("Дата приема: " + entry.EntryDate.Value.Date.ToShortDateString());
                        sb.AppendLine("Время и номер очереди: " + entry.TimeOrTurn.Value);
                        sb.AppendLine("------------------------------");
                    }
                    grid.Rows[e.RowIndex].Cells[3].ToolTipText = sb.ToString();
                } else {
                    e.Value = "Записать...";
                }
                // Marks the value as final, so the grid does not format the link text any further.
                e.FormattingApplied = true;
            }
           
        }
        /// <summary>
        /// Событ. клика по ячейке
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventServiceAkuzListViewNew_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            DataGridView grid = (DataGridView)sender;
            // A negative row index means the header was clicked, which has no bound service.
            if(e.RowIndex < 0) {
                return;
            }
            // A click in the link column books a new appointment; a click anywhere else opens the
            // service for editing.
            if(grid.Columns[e.ColumnIndex].Name == "EntryColumn") {
                AKUZ.Entities.EVENT_SERVICE eventService = (EVENT_SERVICE)grid.Rows[e.RowIndex].DataBoundItem;
                if(eventService != null) {
                    // Unsaved changes must be confirmed and saved before booking; Cancel or a
                    // failed save ends the click with nothing booked.
                    if(this.IsDirty) {
                        if(MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK ||
                           !this.DoSave()) {
                            return;
                        }

                        this.DoRefreshThisAndOwner(eventService);
                    }
                    // The new entry takes its case, service and medical service from the clicked
                    // row.
                    AKUZ.Entities.ENTRY_TO_MEDSERVICE entry = (AKUZ.Entities.ENTRY_TO_MEDSERVICE)BaseObject.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                    entry.AmbulanceEvent = eventService.AmbulanceEvent;
                    entry.EventService = eventService;
                    entry.MedicalService = eventService.MedicalService;
                    // The form and its owner are refreshed only when registration reports success.
                    if(EntryAmbulanceForm.DoRegistry(entry)) {
                        this.DoRefreshThisAndOwner(eventService);
                    }
                }
            } else {
                AKUZ.Entities.EVENT_SERVICE eserv = (EVENT_SERVICE)grid.Rows[e.RowIndex].DataBoundItem;
                // Editing works on a clone, so a cancelled form, which returns null, leaves the
                // row's service unchanged; a non-null result is merged back and the form reloaded.
                AKUZ.Entities.EVENT_SERVICE new_eserv = (EVENT_SERVICE)eserv.Clone();
                new_eserv = OpenFormProcess.Run(new_eserv, true, "registry", this, this.EventServiceAkuzListViewNew.DataPath) as EVENT_SERVICE;
                if(new_eserv != null) {
                    eserv.MergeFrom(new_eserv);
                    this.RefreshData();
                }
                return;
            }
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e) {
            // Printing needs a selected service; with none a warning is shown and nothing else
            // happens.
            EVENT_SERVICE eventService = this.EventServiceAkuzListViewNew.SelectedObject as EVENT_SERVICE;
            if(eventService == null) {
                MessageBox.Show("Выберите услугу.", "Печать документов",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Same save confirmation as for booking; after a successful save the owner is
            // refreshed and the grid is scrolled back to the service.
            if(this.IsDirty) {
                if(MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK ||
                   !this.DoSave()) {
                    return;
                } else {
                    if(this.Owner is BaseDataForm) {
                        (this.Owner as BaseDataForm).DoRefresh();
                    }
                    this.SelectControls(this.contract, eventService);
                }
            }
            
            // The template files' type, description, format, name and priority are loaded before
            // the contract goes to the print form.
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.sichDocType));
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, FILE.siaFileDescription));
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.sipReportFileFormat, ReportFileFormat.siaName));
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, FILE.siaName));
            contract.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.siaPriority));
            contract.Fetch(false);

            // The print form opens on the contract, and its result is read from the output under
            // the process as key.
            Process printProc = OpenFormProcess.Create(contract, true, "print_contract_files", this);
            ProcessOutput output = printProc.Run();
            // The contract is replaced with the print form's result when there is one. A null
            // result means nothing is printed.
            PHYSICAL_CONTRACT printContract = output[printProc] as PHYSICAL_CONTRACT;

            if(printContract != null) {
                this.contract = printContract;
                QueryResult files = new QueryResult();
                // Only templates with Print set are passed on; for example, three templates of
                // which two are marked give a list of two files.
                foreach(CONTRACT_TEMPLATE_FILE file in (ChildList)contract.GetAttribute(new Path((Step)PAID_SERVICE_CONTRACT.sicContractTemplateFiles))) {
                    if(file.Print.Value)
                        files.Add(file);
                }

                // Documents are generated for the selected service from the chosen templates, one
                // report result per generated document.
                List<ReportResult> reportResults = GenerateContractFilesProcess.Run(eventService, files);

                foreach(ReportResult reportResult in reportResults) {
                    // Each result is opened in the module's print mode, using the printer stored
                    // on that result.
                    Utils.OpenFile(reportResult, RegistryClientModule.ReportsPrintMode, true, reportResult.Printer);
                }
            }
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose, never from a
            // finalizer.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid cannot add or delete objects itself, and the grid's click and
        /// formatting handlers and the print menu handler are attached here.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EventServiceAkuzListViewNew = new PriteTra.UI.DbcDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Dogovorlabel = new System.Windows.Forms.Label();
            this.Oplatalabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new System.Windows.Forms.Label();
            this.dbcLabel1 = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventServiceAkuzListViewNew)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.EventServiceAkuzListViewNew);
            this.groupBox1.Location = new System.Drawing.Point(4, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 221);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Услуги по договору";
            // 
            // EventServiceAkuzListViewNew
            // 
            this.EventServiceAkuzListViewNew.CanAddObjects = false;
            this.EventServiceAkuzListViewNew.CanDeleteObjects = false;
            this.EventServiceAkuzListViewNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EventServiceAkuzListViewNew.Context = null;
            this.EventServiceAkuzListViewNew.DataObject = null;
            this.EventServiceAkuzListViewNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventServiceAkuzListViewNew.ForceEditable = false;
            this.EventServiceAkuzListViewNew.ForceReadOnly = false;
            this.EventServiceAkuzListViewNew.Location = new System.Drawing.Point(3, 16);
            this.EventServiceAkuzListViewNew.Name = "EventServiceAkuzListViewNew";
            this.EventServiceAkuzListViewNew.ParentControl = null;
            this.EventServiceAkuzListViewNew.RowHeadersVisible = false;
            this.EventServiceAkuzListViewNew.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EventServiceAkuzListViewNew.Size = new System.Drawing.Size(677, 202);
            this.EventServiceAkuzListViewNew.StyleType = null;
            this.EventServiceAkuzListViewNew.TabIndex = 8;
            this.EventServiceAkuzListViewNew.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EventServiceAkuzListViewNew_CellContentClick_1);
            this.EventServiceAkuzListViewNew.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.EventServiceAkuzListViewNew_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Договор";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Оплата";
            // 
            // Dogovorlabel
            // 
            this.Dogovorlabel.AutoSize = true;
            this.Dogovorlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Dogovorlabel.Location = new System.Drawing.Point(105, 57);
            this.Dogovorlabel.Name = "Dogovorlabel";
            this.Dogovorlabel.Size = new System.Drawing.Size(14, 13);
            this.Dogovorlabel.TabIndex = 7;
            this.Dogovorlabel.Text = "?";
            // 
            // Oplatalabel
            // 
            this.Oplatalabel.AutoSize = true;
            this.Oplatalabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Oplatalabel.Location = new System.Drawing.Point(105, 83);
            this.Oplatalabel.Name = "Oplatalabel";
            this.Oplatalabel.Size = new System.Drawing.Size(14, 13);
            this.Oplatalabel.TabIndex = 7;
            this.Oplatalabel.Text = "?";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Стоимость услуг";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(105, 110);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(66, 13);
            this.SexLabel.TabIndex = 63;
            this.SexLabel.Text = "dbcLabel1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(690, 24);
            this.menuStrip1.TabIndex = 64;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
            this.PrintToolStripMenuItem.Text = "Печать документов";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "ФИО";
            // 
            // dbcLabel1
            // 
            this.dbcLabel1.AutoSize = true;
            this.dbcLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dbcLabel1.Location = new System.Drawing.Point(105, 31);
            this.dbcLabel1.Name = "dbcLabel1";
            this.dbcLabel1.Size = new System.Drawing.Size(66, 13);
            this.dbcLabel1.TabIndex = 63;
            this.dbcLabel1.Text = "dbcLabel1";
            // 
            // IncludeEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbcLabel1);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.Oplatalabel);
            this.Controls.Add(this.Dogovorlabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.Name = "IncludeEventForm";
            this.Size = new System.Drawing.Size(690, 350);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EventServiceAkuzListViewNew)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
