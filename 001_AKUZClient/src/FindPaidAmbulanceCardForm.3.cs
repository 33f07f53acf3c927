/*
 * Handles the paid-services side of the ambulance card search form: finding or creating a patient,
 * then working with that card's physical contracts and their services. Text typed in the search
 * box, or held in searchInfo, is split into name parts and normalized by ImproveName and
 * CheckPatientFIO before a new card is opened. The contract list drives the services list: its
 * selection decides whether deletion is allowed and which service filter applies, while opening a
 * contract goes through RefreshDogovor. Handlers share state with other parts of the form
 * (searchText, searchInfo, Card, internalRefresh, services, costcategory, whoIsPayer), so their
 * results depend on what those hold at the time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Porters;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.Client;
using System.ComponentModel;
using VCLib.Reporting;
using System.Drawing;
using AKUZ.Common;
using System.Xml.Serialization;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Parameters;
using System.Globalization;
using System.Linq.Expressions;
using AKUZ.Processes;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        #region Private methods

        /// <summary>
        /// Adds a birth-year range to c: a date at or after 1 January of the year and before 1
        /// January of the next. Numbers from 0 to 99 and from 1901 to the current year are
        /// accepted; any other number adds nothing. A two-digit number is turned into a four-digit
        /// year by the parser, so the end date is built from startDate.Year rather than from
        /// number. Because day and month are both 01, their order in the string does not change the
        /// result. Example: 1985 gives [1985-01-01, 1986-01-01).
        /// </summary>
        private static void SetBirthdateCriteria(int number, Criteria c)
        {
            if ((number >= 0 && number <= 99) || (number > 1900 && number <= DateTime.Today.Year))
            {
                DateTime startDate = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                DateTime endDate = DateTime.Parse("01-01-" + (startDate.Year + 1), CultureInfo.InvariantCulture);

                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(startDate), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(endDate), CriterionOperator.Less));
            }
        }

        private void EventsViewCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DoRefresh();
        }

        /// <summary>
        /// Return runs the search. F3 opens the patient list as a modal picker under the form's
        /// hidden filter, and the chosen patient's card becomes Card.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    StandardListFormParameters p = new StandardListFormParameters();
                    p.Entity = "AKUZ.PATIENT";
                    p.Context = CAPTION;
                    p.SaveListState = false;
                    p.HiddenFilterLexem = HiddenFilter;

                    // Loads each card's LPU and death date together with the patients, so GetCard
                    // can use them without a further fetch.
                    p.FetchAttributes = new PathsCollection(
                        new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    p.FetchAttributes.Add(
                        new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

                    PATIENT patient = (PATIENT)OpenListProcess.OpenListModal(p);
                    Card = GetCard(patient);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void NewPatientButton_Click(object sender, EventArgs e)
        {

            // The click is ignored while timer1 is still running (timer1_Tick stops it and resets
            // the search box colour) and a card is already set.
            if (timer1.Enabled && (object)Card != null) return;

            try
            {
                // The new card and its patient are created in the same apartment, so they are
                // saved or dropped together.
                AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                PATIENT p = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                // The default document type is entry 2 of the DocType enumeration held by the
                // form's EnumHolder component.
                p.DocType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["DocType", 2, p.Apartment];

                if (PaidServicesClientModule.IsLoaded() && PaidServicesClientModule.sstatus != null)
                    p.SocialStatus = PaidServicesClientModule.sstatus;

                // Fields from searchInfo come first. The name check runs before sex, birthday,
                // address and the rest are copied, so an invalid name stops here without using
                // them.
                if (searchInfo != null)
                {
                    if (!string.IsNullOrEmpty(searchInfo.FirstName))
                        p.FirstName.Value = ImproveName(searchInfo.FirstName);
                    if (!string.IsNullOrEmpty(searchInfo.FatherName))
                        p.FatherName.Value = ImproveName(searchInfo.FatherName);

                    string err;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(p, out err))
                    {
                        MessageBox.Show(this, err, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    if (searchInfo.Sex != null)
                        p.Sex = searchInfo.Sex;
                    if (searchInfo.Birthday != null)
                        p.Birthday.Value = searchInfo.Birthday.Value;
                    if (searchInfo.Address != null)
                    {
                        p.AddressLegal = searchInfo.Address;
                        p.AddressReal = searchInfo.Address;
                    }
                    if (searchInfo.DocType != null)
                        p.DocType = searchInfo.DocType;
                    if (searchInfo.SocialStatus != null)
                        p.SocialStatus = searchInfo.SocialStatus;
                }
                // The typed text is applied after searchInfo and overrides its name parts. Tokens
                // are taken by position, and a token that parses as an integer (such as a birth
                // year) is skipped. Example: "ivanov petr 1985" gives LastName "Ivanov" and
                // FirstName "Petr", with the year ignored. A fourth token is appended to
                // FatherName as typed, without ImproveName.
                if (searchText.Length > 0)
                {
                    string[] subStrings = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int num;
                    if (!int.TryParse(subStrings[0], out num))
                        p.LastName.Value = ImproveName(subStrings[0]);
                    if ((subStrings.Length > 1) && !int.TryParse(subStrings[1], out num))
                        p.FirstName.Value = ImproveName(subStrings[1]);
                    if ((subStrings.Length > 2) && !int.TryParse(subStrings[2], out num))
                        p.FatherName.Value = ImproveName(subStrings[2]);
                    if ((subStrings.Length > 3) && !int.TryParse(subStrings[3], out num))
                        p.FatherName.Value += " " + subStrings[3];

                    string err;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(p, out err))
                    {
                        MessageBox.Show(this, err, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The card must be linked to the patient before the card form opens.
                p.AmbulanceCards.Add(card);


                // Opens the new card in its form with newCardFormContext, passing EntryBase as
                // "entry". The form's default result is the saved card or null; on null, Card
                // stays as it was.
                VCLib.Common.Process process = OpenFormProcess.Create(card, true, newCardFormContext);
                process.SetDataValue("entry", EntryBase);
                card = process.Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                if (card != null)
                {
                    // Card is set to the object GetTheSame returns, not to the instance returned
                    // by the form.
                    Card = card.GetTheSame<AMBULANCE_CARD>(null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Normalizes one name part: trims separators, returns null if nothing is left, and
        /// uppercases a single letter. Otherwise it uppercases the first letter and lowercases
        /// everything up to the first separator; the text after it is left as it is. After
        /// trimming, the first character cannot be a separator, so index is -1 or at least 1.
        /// Example, if separators contains '-': "sMITH-JONES" becomes "Smith-JONES".
        /// </summary>
        private string ImproveName(string name)
        {
            if (name == null)
                return name;
            name = name.Trim(separators);
            if (name.Length == 0)
                return null;
            if (name.Length == 1)
                name = name.ToUpperInvariant();
            else
            {
                int index = name.IndexOfAny(separators);
                if (index > 0)
                    name = char.ToUpperInvariant(name[0]) + name.Substring(1, index - 1).ToLowerInvariant() + name.Substring(index);
                else
                    name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
            }
            return name;
        }

        /// <summary>
        /// Checks that each non-empty part of the name uses letters of only one language. The
        /// combined full-name check runs only when every part passes on its own, so one bad part
        /// does not also produce the general message. On failure, error holds a header followed by
        /// one line per problem and the method returns false; on success, error is null.
        /// </summary>
        public static bool CheckPatientFIO(PATIENT patient, out string error)
        {
            StringBuilder errors = new StringBuilder();
            if (!patient.LastName.IsEmpty &&
                    !PATIENT.StringRusOrEngOnly(patient.LastName.Value))
                errors.AppendLine("- фамилия должна содержать только буквы одного языка;");
            if (!patient.FirstName.IsEmpty &&
                !PATIENT.StringRusOrEngOnly(patient.FirstName.Value))
                errors.AppendLine("- имя должно содержать только буквы одного языка;");
            if (!patient.FatherName.IsEmpty &&
                !PATIENT.StringRusOrEngOnly(patient.FatherName.Value))
                errors.AppendLine("- отчество должно содержать только буквы одного языка;");

            if (errors.Length == 0)
            {
                string val = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!string.IsNullOrEmpty(val) && !PATIENT.CheckFIO(val))
                    errors.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
            }

            if (errors.Length > 0)
            {
                errors.Insert(0, "Выявлены следующие ошибки:\n");
                error = errors.ToString();
                return false;
            }
            error = null;
            return true;
        }

        /// <summary>
        /// When focus leaves the tabs, the search on the name or contract tab is run again. The
        /// flag is true only when that box's text differs from the last searchText.
        /// </summary>
        private void tabControl1_Leave(object sender, EventArgs e)
        {
            var selectedTab = tabControl1.SelectedTab;

            if (selectedTab == tabPage1)
                SearchCard(searchText != SearchTextBox.Text);
            else if (selectedTab == tabPage8)
            {
            }
            else if (selectedTab == tabPage9)
                SearchCard(searchText != DogovortextBox.Text);
        }

        /// <summary>
        /// Moves focus to the input of the tab now selected and selects its text. Tabs not listed
        /// focus the address control.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedTab = tabControl1.SelectedTab;

            if (selectedTab == tabPage1)
            {
                SearchTextBox.Focus();
                SearchTextBox.SelectAll();
            }
            else if (selectedTab == tabPage8)
            {
                TeltextBox.Focus();
                TeltextBox.SelectAll();
            }
            else if (selectedTab == tabPage9)
            {
                DogovortextBox.Focus();
                DogovortextBox.SelectAll();
            }
            else
            {
                SickAddressControl.Focus();
            }
        }

        private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        /// <summary>
        /// New patient is enabled only once at least two space-separated words are typed, i.e. a
        /// last name plus more. Example: "Ivanov" disables it; "Ivanov Petr" enables it.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            NewPatientButton.Enabled = SearchTextBox.Text.Trim().Split(new char[] { ' ' }).Length > 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Each tick toggles the at-hospital label, so it blinks for as long as timer2 runs.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            lbAtHospital.Visible = !lbAtHospital.Visible;
        }

        /// <summary>
        /// Builds search text in the form "Last First Father Year", leaving out empty parts.
        /// Example: Ivanov, Petr, no father name, born 1985 gives "Ivanov Petr 1985".
        /// NewPatientButton_Click skips the numeric year when it reads this text back.
        /// </summary>
        private string GetSearchText(FindAmbulanceCardForm.SearchInfo info)
        {
            return String.Format("{0}{1}{2}{3}",
                info.LastName,
                info.FirstName != null ? " " + info.FirstName : String.Empty,
                info.FatherName != null ? " " + info.FatherName : String.Empty,
                info.Birthday != null ? " " + info.Birthday.Value.Year.ToString() : String.Empty);
        }



        #region View Service

        private void ListView_AnythingDo(object sender, DbcListViewEventArgs e)
        {
            DoRefresh();
        }

        /// <summary>
        /// A contract can be deleted only when its cost is unset or zero. The services filter is
        /// then rebuilt, because it depends on whether a contract is selected.
        /// </summary>
        private void DogovorListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            PHYSICAL_CONTRACT c = (PHYSICAL_CONTRACT)DogovorListView.SelectedObject;
            if (c != null)
            {
                if (c.CostContract.IsNull || c.CostContract.Value == 0)
                {
                    DeleteDogovorButton.Enabled = true;
                }
                else
                {
                    DeleteDogovorButton.Enabled = false;
                }
            }
            else
            {
                DeleteDogovorButton.Enabled = false;
            }
            ViewOnlyBaseServiceCheckBox_CheckedChanged(null, null);
        }

        private void ViewOnlyBaseServiceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // internalRefresh suppresses this handler while the form sets controls itself, so the
            // module setting is not overwritten and no extra reloads happen.
            if (!internalRefresh)
            {
                if (ViewOnlyBaseServiceCheckBox.Checked != PaidServicesClientModule.ViewOnlyBaseService)
                {
                    // The checkbox state is stored in PaidServicesClientModule, so other forms
                    // that read ViewOnlyBaseService see the same choice.
                    PaidServicesClientModule.ViewOnlyBaseService = ViewOnlyBaseServiceCheckBox.Checked;
                }

                if (ViewOnlyBaseServiceCheckBox.Checked)
                {
                    // With a contract selected, only services without a base event service are
                    // shown. With none selected, the filter compares the service id with null
                    // instead.
                    if (DogovorListView.SelectedObject != null)
                        ServicesListView.ViewFilter =
                            new Criterion(new Path(EVENT_SERVICE.sipBaseEventService), new ConstOperand(null));
                    else
                        ServicesListView.ViewFilter =
                            new Criterion(new Path(EVENT_SERVICE.siaEventServiceID), new ConstOperand(null));
                }
                else
                    ServicesListView.ViewFilter = null;
                ServicesListView.RefreshData();
            }
        }

        /// <summary>
        /// Reloads the contract with its cost, appointments and payment links, and refuses deletion
        /// if it is paid, has appointments, or has a payment base with a contract payment. After
        /// confirmation, it deletes the ambulance event that holds the contract, which removes the
        /// contract with it.
        /// </summary>
        private void DeleteDogovorButton_Click(object sender, EventArgs e)
        {
            PHYSICAL_CONTRACT c = (PHYSICAL_CONTRACT)DogovorListView.SelectedObject;
            if (c != null)
            {
                c.FetchAttributes.Add(PHYSICAL_CONTRACT.siaCostContract);
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices));
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.sipContractPayment));
                // The fetch reloads the data, so the checks below use current values rather than
                // those shown in the list.
                c.Fetch(false);


                if (!c.CostContract.IsNull && c.CostContract.Value > 0)
                {
                    MessageBox.Show("Нельзя удалить оплаченный договор", "Информация");
                    return;
                }


                foreach (EVENT_SERVICE es in ((PAID_SERVICE_CONTRACT)c).EventServices)
                {
                    if (es.EntryToMedservices.Count > 0)
                    {
                        MessageBox.Show("Нельзя удалить договор с назначенными приемами", "Информация");
                        return;
                    }
                    if (es.PaymentBases.Count > 0)
                    {
                        foreach (BaseObject bo in es.PaymentBases)
                        {
                            if (((PAYMENT_BASE)bo).ContractPayment != null)
                            {
                                MessageBox.Show("В начале удалите зависимые объекты (гарантийные письма, квитанции)", "Информация");
                                return;
                            }
                        }
                    }
                }
                if (MessageBox.Show("Удалить договор?", "Подтверждение", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                AMBULANCE_EVENT ambEvent = null;
                // The break leaves only the inner contract loop; the outer loop keeps scanning, so
                // the last event found holding c is used. If no event holds c, nothing is deleted.
                foreach (AMBULANCE_EVENT ambEv in Card.AmbulanceEvents)
                {
                    foreach (BaseObject bo in ambEv.PhysicalContracts)
                    {
                        if (BaseObject.Equals((PHYSICAL_CONTRACT)bo, c))
                        {
                            ambEvent = ambEv;
                            break;
                        }
                    }
                }
                if (ambEvent != null)
                    AmbulanceEventDelete(ambEvent);
            }
        }

        private void PrintDocumentButton_Click(object sender, EventArgs e)
        {
            PHYSICAL_CONTRACT c = (PHYSICAL_CONTRACT)DogovorListView.SelectedObject;
            if (c != null)
            {
                // Unsaved changes are saved first, so the printed documents match what is on the
                // form.
                if (IsDirty)
                {
                    DoSave();
                }
                #region FetchView
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.sichDocType));
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, VCLib.Entities.FILE.siaFileDescription));
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaName));
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, VCLib.Entities.FILE.siaName));
                c.FetchAttributes.Add(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles, CONTRACT_TEMPLATE_FILE.siaPriority));
                c.Fetch(false);
                #endregion
                // The user picks which template files to print in the "print_contract_files" form.
                // A null result means nothing is printed.
                VCLib.Common.Process p = OpenFormProcess.Create(c, true, "print_contract_files", this);
                PHYSICAL_CONTRACT result = p.Run()[p] as PHYSICAL_CONTRACT;
                if (result != null)
                {
                    QueryResult report = new QueryResult();
                    foreach (CONTRACT_TEMPLATE_FILE file in (ChildList)result.GetAttribute(new Path(PAID_SERVICE_CONTRACT.sicContractTemplateFiles)))
                    {
                        // Only files marked Print are generated; if none are marked, no report is
                        // produced.
                        if (file.Print.Value)
                            report.Add(file);
                    }
                    if (report.Count > 0)
                    {
                        List<VCLib.Common.Collections.ReportResult> results = GenerateContractFilesProcess.Run(result, report);
                        foreach (VCLib.Common.Collections.ReportResult br in results)
                        {
                            // Each generated file is opened in the client's report print mode on
                            // the printer that came back with it.
                            Utils.OpenFile(br, RegistryClientModule.ReportsPrintMode, true, br.Printer);
                        }
                    }
                }
            }
        }

        private void ViewFilterComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!internalRefresh)
            {
                // The first filter option shows contracts whose event has no close date or closes
                // after today's local date. Any other option removes the filter.
                if (ViewFilterComboBoxItem.SelectedIndex == 0)
                {
                    Criteria cc = new Criteria(ConditionType.Or);
                    cc.Add(new Criterion(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                    cc.Add(new Criterion(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
                    DogovorListView.ViewFilter = cc;
                }
                else
                    DogovorListView.ViewFilter = null;

                DogovorListView.RefreshData();
            }
        }

        /// <summary>
        /// Reloads the contract with the fields used below and then opens its event. If services
        /// were selected beforehand with the same cost category, and the contract's payer is
        /// compatible with whoIsPayer, the selected services can be added to the contract first.
        /// </summary>
        private void RefreshDogovor(PHYSICAL_CONTRACT pcontract)
        {
            pcontract.FetchAttributes.Add(PHYSICAL_CONTRACT.sipAmbulanceEvent);
            pcontract.FetchAttributes.Add(CONTRACT.siaStartDate);
            pcontract.FetchAttributes.Add(PAID_SERVICE_CONTRACT.sipCostCategory);
            pcontract.FetchAttributes.Add(PHYSICAL_CONTRACT.sichWhoIsPayer);
            pcontract.FetchAttributes.Add(PHYSICAL_CONTRACT.siaIsOsnContract);
            pcontract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipPolicy, POLICY.sicPaymentLimits));
            pcontract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCost));
            pcontract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCoefficient));
            pcontract.FetchAttributes.Add(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            pcontract.Fetch(false);
            // Without preselected services or a cost category, or when the contract's category
            // differs, the event is opened unchanged.
            if (services == null || costcategory == null || !BaseObject.Equals(pcontract.CostCategory, costcategory))
            {
                OpenAmbulanceEvent(pcontract, true);
                return;
            }
            else if (((pcontract.WhoIsPayer.Value == 0) && (whoIsPayer == 2))
                    || ((pcontract.WhoIsPayer.Value == 1 || pcontract.WhoIsPayer.Value == 2) && (whoIsPayer == 8)))
            {
                if (MessageBox.Show("Добавить в данный договор выбранные услуги?",
                    "Действия пользователя", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                foreach (KeyValuePair<MEDICAL_SERVICE, int> v in services)
                {
                    // Each new service is created as a child of the contract's event and linked to
                    // the contract in both directions.
                    EVENT_SERVICE es = (EVENT_SERVICE)pcontract.AmbulanceEvent.EventServices.AddNewChild();
                    es.MedicalService = v.Key;
                    pcontract.EventServices.Add(es);
                    es.Contract = pcontract;
                    decimal cc = 0;
                    // For a service linked to an analysis template, the template's "icms" codes
                    // create sub-service parameters, and their costs are summed into cc.
                    if (es.MedicalService.AnalysisMedicalServiceLink != null)
                    {
                        ANALYSIS_TEMPLATE analyzis = es.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;
                        VCLib.SDProcessing.DataObject fullTemplateData = analyzis.CreateFullContext(true);
                        es.AnalisisTemplate.Value = analyzis.CreateCleanContext();
                        List<string> icmsCodes = ANALYSIS_TEMPLATE.GetCodes(fullTemplateData, "icms", true);
                        PaidServicesAmbulanceEventFormNew.createEventServices(es, icmsCodes);
                        foreach (EVENT_SERVICE_PARAMETER esp in es.EventServiceParameters)
                            cc += esp.Cost.Value;
                    }
                    // The base price is taken at the event date for the contract's cost category
                    // and the main LPU. Cost includes the parameter sum, and CostD keeps the base
                    // alone. Example: base 500 and parameters 100 and 50 give Cost 650 and CostD
                    // 500.
                    decimal cost = es.MedicalService.GetCurrentCost(
                        pcontract.AmbulanceEvent.EventDate.Value, pcontract.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                    es.Cost.Value = cost + cc;
                    es.CostD.Value = cost;
                    es.ServiceCount.Value = v.Value;
                    AddBasePayment(pcontract, es);
                }
                RecalcCostContract(pcontract);
                OpenAmbulanceEvent(pcontract, false);
                return;
            }
            else OpenAmbulanceEvent(pcontract, true);
        }

        private void DogovorListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            PHYSICAL_CONTRACT pcontract = (PHYSICAL_CONTRACT)DogovorListView.SelectedObject;
            if (pcontract != null)
            {
                RefreshDogovor(pcontract);
            }
        }

        /// <summary>
        /// Adds one payment base to the service, chosen by the contract's WhoIsPayer: 0 gives
        /// PAYMENT_PHYSICAL, 1 PAYMENT_LIMIT, 2 PAYMENT_GUARANTEE, 3 PAYMENT_COMPANY. Any other
        /// value adds none. Each payment base is created in the event's apartment, starts at cost
        /// 0, and copies the service's count and medical service.
        /// </summary>
        private void AddBasePayment(PHYSICAL_CONTRACT contract, EVENT_SERVICE eventService)
        {
            switch (contract.WhoIsPayer.Value)
            {
                case 0:
                    {
                        PAYMENT_PHYSICAL bp = (PAYMENT_PHYSICAL)contract.AmbulanceEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                        eventService.PaymentBases.Add(bp);

                        bp.Cost.Value = 0;
                        bp.Count.Value = eventService.ServiceCount.Value;
                        bp.MedicalService = eventService.MedicalService;
                        break;
                    }
                case 1:
                    {
                        PAYMENT_LIMIT bpl = (PAYMENT_LIMIT)contract.AmbulanceEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                        eventService.PaymentBases.Add(bpl);
                        // A limit payment is also added to the contract policy's payment limits,
                        // so it is counted against that policy.
                        contract.Policy.PaymentLimits.Add(bpl);

                        bpl.Cost.Value = 0;
                        bpl.Count.Value = eventService.ServiceCount.Value;
                        bpl.MedicalService = eventService.MedicalService;
                        break;
                    }
                case 2:
                    {
                        PAYMENT_GUARANTEE bpg = (PAYMENT_GUARANTEE)contract.AmbulanceEvent.Apartment.GetInstance("AKUZ.PAYMENT_GUARANTEE", true);
                        eventService.PaymentBases.Add(bpg);

                        bpg.Cost.Value = 0;
                        bpg.Count.Value = eventService.ServiceCount.Value;
                        bpg.MedicalService = eventService.MedicalService;
                        break;
                    }
                case 3:
                    {
                        PAYMENT_COMPANY bpc = (PAYMENT_COMPANY)contract.AmbulanceEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                        eventService.PaymentBases.Add(bpc);

                        bpc.Cost.Value = 0;
                        bpc.Count.Value = eventService.ServiceCount.Value;
                        bpc.MedicalService = eventService.MedicalService;
                        break;
                    }
            }

        }

        private void RecalcCostContract(PHYSICAL_CONTRACT contract)
        {
        }

        #endregion

        /// <summary>
        /// Deleting from the list goes through the same checks and confirmation as the delete
        /// button.
        /// </summary>
        private void DogovorListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            DeleteDogovorButton_Click(null, null);
        }

        private void DogovorListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert starts a new ambulance event with no existing contract.
            if (e.KeyCode == Keys.Insert)
            {
                OpenAmbulanceEvent(null, true);
            }
        }

        #endregion
    }
}
