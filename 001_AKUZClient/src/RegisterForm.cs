/*
 * Binds a register record's fields to the designer's controls, decides which buttons, panels and
 * fields are usable from whether the register is new, accepted or of the ambulance-call care type,
 * and starts server processes that build, recalculate, correct, print and export it. Register
 * re-casts DataObjectAtPath on every access, so each handler works on the object currently bound
 * to the form. CustomInitControls connects the controls once, RefreshData sets their state on each
 * reload, and Save on a new register runs a creation process instead of the ordinary save. Most
 * handlers save pending edits, run a process and end with DoRefresh so the controls pick up
 * server-side changes. Both summary print paths fill the header fields of a BASE_REPORT_COMP and
 * pass it to PrintReport, which picks a template from the data type and the contract type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Fields.Filters;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Parameters;
using PriteTra.UI;
using static VCLib.Client.Utils;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Common.Collections;
using System.Collections.Generic;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра счета-реестра.
    /// </summary>
    public partial class RegisterForm
        : AKUZDataForm
    {
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public RegisterForm() : base()
        {
            // InitializeComponent must run first: it creates every control that CustomInitControls
            // later binds and that RefreshData enables or hides.
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Кэширующее свойство.
        /// </summary>
        private AKUZ.Entities.REGISTER_MAIN Register
        {
            // This is a direct cast, so the property throws InvalidCastException if the bound
            // object is some other type and yields null if nothing is bound; it is read afresh on
            // every call, which is why replacing DataObject in Save is enough to retarget all
            // handlers.
            get { return (AKUZ.Entities.REGISTER_MAIN)DataObjectAtPath; }
        }

        #endregion

        #region BaseForm Members

        /// <summary>
        /// Переопределенная версия метода инициализации элементов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect registers it with the form, so that
            // the connected control knows which attribute it loads and writes back.
            this.NumberNumBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaNumber);
            this.Connect(this.NumberNumBox);

            // MakeDateBox and CostTextBox take their paths from REGISTER rather than
            // REGISTER_MAIN; the main register is accepted wherever REGISTER is expected, as
            // GetDbf also shows by receiving both main and correction registers.
            this.MakeDateBox.SetDataPath(AKUZ.Entities.REGISTER.siaMakeDate);
            this.Connect(this.MakeDateBox);
            
            // For the contract picker, the path, the hidden filter and the fetch attributes are
            // all set before Connect, so the control is registered with its final configuration.
            this.ContractLinkBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.sipContract);
            
            // The hidden filter holds three criteria: warranty program and contract type are each
            // compared with a null constant using the extra true flag of Criterion, and the third
            // keeps only contracts whose LpuMain is the one in the local configuration.
            Criteria lexem = new Criteria();
            lexem.Add(new Criterion(AKUZ.Entities.CONTRACT.sipWarrantyProgram, new ConstOperand(null), true));
            lexem.Add(new Criterion(AKUZ.Entities.CONTRACT.sichContractType, new ConstOperand(null), true));
            lexem.Add(new Criterion(
                new Path(AKUZ.Entities.CONTRACT.sipLpuMain), 
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null)));
            this.ContractLinkBox.HiddenFilter = lexem;
            // ContractType is fetched together with the chosen contract because RefreshData's
            // neighbours, PrintReport and both print handlers read
            // Register.Contract.ContractType.Value to choose templates and header texts.
            this.ContractLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.CONTRACT.sichContractType);
            
            this.Connect(this.ContractLinkBox);

            this.DateBeginDTP.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaDateBegin);
            this.Connect(this.DateBeginDTP);

            this.DateEndDTP.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaDateEnd);
            this.Connect(this.DateEndDTP);

            this.MedicalCareTypeComboBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.sichMedicalCareType);
            this.Connect(this.MedicalCareTypeComboBox);

            this.TotalCostTextBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaTotalCost);
            this.Connect(this.TotalCostTextBox);

            this.CostTextBox.SetDataPath(AKUZ.Entities.REGISTER.siaCost);
            this.Connect(this.CostTextBox);

            // ListContext replaces the "ChildList" context set in the designer, and SetDelButton
            // attaches corrDelButton, which has no click handler of its own in the designer, to
            // this list.
            this.CorrListView.SetDataPath(new Path(AKUZ.Entities.REGISTER_MAIN.sicRegisterCorrs));
            this.CorrListView.ListContext = "форма счет-реестра";
            this.CorrListView.SetDelButton(this.corrDelButton);
            this.Connect(this.CorrListView);

            // Deletions from this list of expert files are handled by errFilesListView_OnDel, and
            // AddNewErrFile adds to it.
            this.errFilesListView.SetDataPath(new Path(AKUZ.Entities.REGISTER_MAIN.sicRegisterActs));
            this.Connect(errFilesListView);

            this.FreeItemCountTextBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaFreeItemCount);
            this.Connect(this.FreeItemCountTextBox);

            // Ratio is bound for every register, but RefreshData shows it only for ambulance-call
            // registers, and GetDbf uses whether it is null to pick the export file letter.
            this.RatioNumBox.SetDataPath(AKUZ.Entities.REGISTER_MAIN.siaRatio);
            this.Connect(RatioNumBox);
        }

        /// <summary>
        /// Коллекция контекстных команд.
        /// </summary>
        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get 
            {
                // A new empty collection is built on each read, so the form offers no context
                // commands.
                return new CommandCollection();
            }
        }

        /// <summary>
        /// Перезагрузка содержимого элементов формы.
        /// </summary>
        public override void RefreshData()
        {
            // A new register has no stored data yet, so export, printing and both tabs stay
            // disabled until the creation process in Save has run; the ratio field is hidden as
            // well.
            if (Register.IsNew)
            {
                saveFileButton.Enabled = false;
                printButton.Enabled = false;
                panel1.Enabled = false;
                panel2.Enabled = false;

                RatioLabel.Visible = false;
                RatioNumBox.Visible = false;
            }
            else
            {
                // Once the register exists, makeButton becomes a recalculation trigger:
                // makeButton_Click then runs sp_CalcRegister instead of creating the register.
                makeButton.Text = "Пересчитать";
                IsTakedCheckBox.Visible = true;
                // An accepted register can only be un-accepted while SupervisorClientModule is
                // loaded, and recalculation is blocked for it.
                IsTakedCheckBox.Enabled = !Register.IsTaked.Value || SupervisorClientModule.IsLoaded;
                makeButton.Enabled = !Register.IsTaked.Value;
                // After creation the bound fields are locked; only controls with ForceEditable,
                // such as RatioNumBox below, remain editable.
                ForceReadOnly = true;
                // A null FreeItemCount counts as no free items; for example 0 disables the button
                // and 3 enables it, and makeCorrButton always follows the same state.
                CorrListButton.Enabled = this.Register.FreeItemCount.IsNull ? false : this.Register.FreeItemCount.Value > 0;
                makeCorrButton.Enabled = CorrListButton.Enabled;
                saveFileButton.Enabled = true;
                printButton.Enabled = true;
                panel1.Enabled = true;
                panel2.Enabled = true;

                // The ratio is editable only for ambulance-call registers that are not accepted,
                // while label and box are shown for any ambulance-call register, accepted or not.
                RatioNumBox.ForceEditable = Register.MedicalCareType.Value == (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.AmbulanceCall &&
                    !Register.IsTaked.Value;
                RatioLabel.Visible = Register.MedicalCareType.Value == (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.AmbulanceCall;
                RatioNumBox.Visible = Register.MedicalCareType.Value == (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.AmbulanceCall;
            }
            // The check state is assigned after base.RefreshData from the stored IsTaked value, so
            // each refresh resets the box to the register's flag.
            base.RefreshData();

            IsTakedCheckBox.Checked = Register.IsTaked.Value;
        }

        /// <summary>
        /// IsTaked is read by RefreshData and Code by GetDbf when composing the file name, so both
        /// are requested with the form's data.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(AKUZ.Entities.REGISTER.siaIsTaked);
            result.Add(AKUZ.Entities.REGISTER_MAIN.siaCode);
            return result;
        }

        /// <summary>
        /// Перегрузка метода сохранения данных, связанных с формой.
        /// </summary>
        protected override void Save()
        {
            // A new register is not saved directly; it is built by CreateRegisterProcess, which
            // reports through the output entry under the empty-string key.
            if (Register.IsNew)
            {
                Process p = new Process("CreateRegisterProcess", Register);
                p.SetIndicationMode(true, true, true, 2000, "Формирование основного счета-реестра...");
                object result = p.Run()[""];
                // A positive int means the register was created; zero or a negative int means no
                // items matched; a string carries error text. Any other result, including null,
                // matches no branch and the form stays as it was.
                if (result is int && (int)result > 0)
                {
                    // The dirty flag is cleared and the state change announced before the form is
                    // rebound to the stored instance found by DataIndex and PrimaryKey; DoRefresh
                    // then runs RefreshData with IsNew false.
                    this._IsDirty = false;
                    this.SendFormStateChanged();
                    this.DataObject = BaseObject.GetInstance(Register.DataIndex, Register.PrimaryKey);
                    DoRefresh();
                }
                else if (result is int)
                {
                    MessageBox.Show("Элементы не найдены.", "Формирование основного счета-реестра",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (result is string)
                {
                    // The error text is turned into bytes with Encoding.Default and opened as a
                    // CSV named after the register number, for example "Ошибки - 12.csv" for
                    // number 12.
                    ClientFile.OpenFileSimple("Ошибки - " + this.Register.Number.Value.ToString() + ".csv",
                        System.Text.Encoding.Default.GetBytes((string)result), null, true, false);
                }
            }
            else
            {
                // Existing registers use the ordinary save of the base form.
                base.Save();
            }
        }

        /// <summary>
        /// Picking a contract unlocks the medical-care type; clearing it resets the type to
        /// Outpatient and locks the combo again. The combo is refreshed in both cases so it shows
        /// the new value and state.
        /// </summary>
        private void ContractLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                if (Register.Contract != null)
                {
                    this.MedicalCareTypeComboBox.ForceReadOnly = false;
                }
                else
                {
                    this.Register.MedicalCareType.Value = (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.Outpatient;
                    this.MedicalCareTypeComboBox.ForceReadOnly = true;
                }
                this.MedicalCareTypeComboBox.RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }


        private void makeButton_Click(object sender, EventArgs e)
        {
            try
            {
                // For a new register DoSave ends up in the Save override above, which runs the
                // creation process.
                if (Register.IsNew)
                {
                    DoSave();
                }
                else
                {
                    // Pending edits are saved first so the stored procedure works on current data;
                    // the register's primary key is passed as parameter "p1".
                    if (IsDirty) DoSave();
                    Hashtable parms = new Hashtable();
                    parms.Add("p1", Register.PrimaryKey);
                    ExecStoredProcedureProcess.Run("sp_CalcRegister", parms);
                }
                // The refresh runs on both paths so the totals and button states show the server's
                // results.
                DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        #endregion

        private void CorrListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The chained assignment gives both links the same state: enabled only while a
                // correction row is selected.
                corrSaveFileButton.Enabled = 
                    corrPrintButton.Enabled = this.CorrListView.SelectedObject != null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Asks for a formation date, defaulting to today's date from
        /// LocalConfiguration.GetDateTime, and runs the same CreateRegisterProcess as Save but with
        /// a "date" parameter; its result is not inspected, and the refresh shows any new
        /// correction in CorrListView.
        /// </summary>
        private void makeCorrButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetDateForm gdf = new GetDateForm();
                gdf.Text = "Сформировать исправительный";
                gdf.LabelText = "Дата формирования";
                gdf.Date = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                if (gdf.ShowDialog(this) == DialogResult.OK)
                {
                    // Запускаем процесс
                    Process p = new Process("CreateRegisterProcess", Register.GetTheSame<AKUZ.Entities.REGISTER_MAIN>(null));
                    p.SetParameterValue("date", gdf.Date);
                    p.SetIndicationMode(true, true, true, 2000, "Формирование исправительного счета-реестра...");
                    p.Run();
                    DoRefresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Reads a text file of item numbers, one per line, and marks those items of this register
        /// for correction through DetachRegisterItemsProcess.
        /// </summary>
        private void loadErrorsButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    string[] lines = System.IO.File.ReadAllLines(ofd.FileName);
                    if (lines.Length > 0)
                    {
                        List<int> nums = new List<int>();
                        int lineNum = 0;
                        foreach (string line in lines)
                        {
                            lineNum++;
                            string s = line.Trim();
                            if(s.Length > 0)
                            {
                                int num;
                                if(int.TryParse(s, out num))
                                {
                                    nums.Add(num);
                                }
                                else
                                {
                                    MessageBox.Show(
                                        this, 
                                        "Строка " + lineNum.ToString() + " содержит не число!", 
                                        "Загрузка файла с ошибками", 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Error);
                                    // The first line that is not an integer aborts the whole load,
                                    // so no number from the file reaches the process.
                                    return;
			                    }
                            }
                        }
                        // Запускаем процесс
                        Process p = new Process("DetachRegisterItemsProcess", Register.GetTheSame<AKUZ.Entities.REGISTER_MAIN>(null));
                        // Duplicates are kept, so a number listed twice is passed twice and
                        // counted twice in the success message; a file of only blank lines still
                        // runs the process with an empty list and reports 0 items.
                        p.SetParameterValue("nums", nums);
                        p.Run();
                        MessageBox.Show(
                            this,
                            "Операция прошла успешно, отмечены к исправлению " + nums.Count.ToString() + " элементов.",
                            "Загрузка файла с ошибками",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        this.DoRefresh();
                    }
                    else
                    {
                        // This warning appears only when the file has no lines at all.
                        MessageBox.Show(this, "Файл пустой!", "Загрузка файла с ошибками", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Chooses the document process and template from the type of the object to print; an
        /// object of any other type returns without printing.
        /// </summary>
        private void PrintReport(BaseObject data)
        {
            try
            {
                Process p = null;
                if (data is AKUZ.Entities.BASE_REPORT_COMP)
                {
                    // Формируем сводный счет-реестр
                    p = new Process("CREATE_DOCUMENT", data);
                    // Contract types _6 and _7 select the high-tech variant of the summary
                    // template; every other type uses the plain summary template.
                    if (Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._6 || 
                        Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._7)
                    {
                        p.SetParameterValue("Template", "ReestSvodHT");
                    }
                    else
                    {
                        p.SetParameterValue("Template", "ReestSvod");
                    }                        
                }
                else if (data is AKUZ.Entities.REGISTER_MAIN)
                {
                    // Формируем персонифицированный счет-реестр
                    p = new Process("CREATE_DOCUMENT_SERVER", data);
                    // For a main register the Attached contract type is tested first, then types
                    // _6 and _7, with ReestPers for the rest.
                    if (Register.Contract.ContractType.Value == (int)AKUZ.Entities.CONTRACT.Type.Attached)
                    {
                        p.SetParameterValue("Template", "ReestPersAtt");
                    }
                    else if (Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._6 ||
                        Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._7)
                    {
                        p.SetParameterValue("Template", "ReestPersHT");
                    }
                    else
                    {
                        p.SetParameterValue("Template", "ReestPers");
                    }
                }
                else if (data is AKUZ.Entities.REGISTER_CORR)
                {
                    // Формируем персонифицированный исправительный счет-реестр
                    p = new Process("CREATE_DOCUMENT_SERVER", data);
                    // Corrections use one template whatever the contract type.
                    p.SetParameterValue("Template", "ReestPersCorr");
                }
                else
                {
                    return;
                }
                // NEED_FETCH is set on every path that reaches here, then only the first report in
                // the ReportResults stored under the process key is opened.
                p.SetParameterValue("NEED_FETCH", true);
                ReportResult result = ((ReportResults)p.Run()[p])[0];
                Utils.OpenFile(result, false);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Yes prints the personalized register, No the summary, Cancel nothing; the default button
        /// is the second, so Enter chooses the summary.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Хотите напечатать персонифицированный счет-реестр?\r\nНет - сводный",
                    "Тип счет-реестра", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr != DialogResult.Cancel)
                {
                    if (dr == DialogResult.No)
                    {
                        // The summary object is obtained by entity name with the register's
                        // primary key, given the register's dates and a title with its number, and
                        // saved through the "Save" process into a temporary table with
                        // RegisterType "AmbulanceSvod" and Pers false for every care type.
                        AKUZ.Entities.BASE_REPORT_COMP svod = (AKUZ.Entities.BASE_REPORT_COMP)BaseObject.GetInstance("AKUZ.BASE_REPORT_COMP", Register.PrimaryKey);
                        // Копируем данные
                        svod.DateBegin.Value = Register.DateBegin.Value;
                        svod.DateEnd.Value = Register.DateEnd.Value;
                        svod.Header1.Value = "СВОДНЫЙ СЧЕТ-РЕЕСТР N " + Register.Number.Value.ToString();
                        // Сохраняем во временную таблицу
                        Process p = new Process("Save", svod);
                        p.SetParameterValue("RegisterType", "AmbulanceSvod");
                        p.SetParameterValue("Pers", false);
                        ProcessOutput po = p.Run();
                        // When the save process returns nothing under its key, nothing is printed
                        // and no message is shown.
                        if (po[p] != null)
                        {
                            AKUZ.Entities.BASE_REPORT_COMP report = (AKUZ.Entities.BASE_REPORT_COMP)po[p];

                            // The institution name comes from the local configuration; the
                            // single-channel and default branches share headers 6 to 8 and differ
                            // only in header 3, while types _6 and _7 use high-tech wording.
                            report.Header2.Value = AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value;
                            if (Register.Contract.ContractType.Value == (int)AKUZ.Entities.CONTRACT.Type.SingleChannel)
                            {
                                report.Header6.Value = "медицинских услуг, оказанных учреждением";
                                report.Header7.Value = "Врачебное посещение (доп.мед.услуга)";
                                report.Header8.Value = "Наименование вида";
                                report.Header3.Value = "в рамках перехода на преимущественно одноканальное финансирование";
                            }
                            else if (Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._6 ||
                                Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._7)
                            {
                                report.Header6.Value = "случаев высокотехнологичной медицинской помощи, оказанной учреждением";
                                report.Header7.Value = "Случай высокотехнологичной медицинской помощи";
                                report.Header8.Value = "Наименование подвида ВМП";
                                report.Header3.Value = "в рамках перехода на преимущественно одноканальное финансирование";
                            }
                            else
                            {
                                report.Header6.Value = "медицинских услуг, оказанных учреждением";
                                report.Header7.Value = "Врачебное посещение (доп.мед.услуга)";
                                report.Header8.Value = "Наименование вида";
                                report.Header3.Value = "по Территориальной программе ОМС";
                            }

                            // Headers 4 and 5 and both dates are filled after the branch so every
                            // contract type gets the address, contract number, contract date and
                            // the register's formation date.
                            report.Header4.Value = AKUZ.Entities.LocalConfiguration.LpuMain.AddressString.Value;
                            report.Header5.Value = Register.Contract.Number.Value;
                            report.Date1.Value = Register.Contract.ContractDate.Value;
                            report.Date2.Value = Register.MakeDate.Value;
                            PrintReport(report);
                        }
                    }
                    else
                    {
                        // Печать персонифицированного счета реестра
                        PrintReport(Register);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void saveFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the main register itself; GetDbf adds no correction marker for it.
                GetDbf(Register);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void corrSaveFileButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.CorrListView.SelectedObject != null)
                {
                    // The selected row is cast to REGISTER so GetDbf can tell a correction by its
                    // runtime type.
                    GetDbf((AKUZ.Entities.REGISTER)CorrListView.SelectedObject);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Opens a multi-select list of REGISTER_ITEM rows in the "correction" context, limited by
        /// a hidden filter to items of this main register whose Register link is null.
        /// </summary>
        private void CorrListButton_Click(object sender, EventArgs e)
        {
            try
            {
                StandardListFormParameters slfp = new StandardListFormParameters();
                slfp.Caption = "Реестр №" + this.Register.Number.Value.ToString() + " (непринятые элементы)";
                slfp.Entity = "AKUZ.REGISTER_ITEM";
                slfp.Context = "correction";
                slfp.MultiSelect = true;

                Criteria lexem = new Criteria();
                lexem.Add(new Criterion(
                    AKUZ.Entities.REGISTER_ITEM.sipRegisterMain,
                    new BaseObjectOperand(this.Register, null)));
                lexem.Add(new Criterion(
                    AKUZ.Entities.REGISTER_ITEM.sipRegister,
                    new ConstOperand(null)));
                slfp.HiddenFilterLexem = lexem;
                OpenListProcess.Run(slfp);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Mirrors printButton_Click for the selected correction; the link is enabled only while a
        /// row is selected, per CorrListView_SelectedIndexChanged.
        /// </summary>
        private void corrPrintButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AKUZ.Entities.REGISTER_CORR rc = (AKUZ.Entities.REGISTER_CORR)this.CorrListView.SelectedObject;
                DialogResult dr = MessageBox.Show("Хотите напечатать персонифицированный счет-реестр?\r\nНет - сводный",
                    "Тип счет-реестра", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr != DialogResult.Cancel)
                {
                    if (dr == DialogResult.No)
                    {
                        // The summary object takes the correction's primary key, but dates,
                        // contract data and the number in the title come from the main register.
                        AKUZ.Entities.BASE_REPORT_COMP svod = 
                            (AKUZ.Entities.BASE_REPORT_COMP)BaseObject.GetInstance("AKUZ.BASE_REPORT_COMP", rc.PrimaryKey);
                        // Копируем данные
                        svod.DateBegin.Value = Register.DateBegin.Value;
                        svod.DateEnd.Value = Register.DateEnd.Value;
                        svod.Header1.Value = "ИСПРАВЛЕНИЯ к СВОДНОМУ СЧЕТ-РЕЕСТРУ N " + Register.Number.Value.ToString();
                        // Сохраняем во временную таблицу
                        Process p = new Process("Save", svod);
                        p.SetParameterValue("RegisterType", "AmbulanceSvod");
                        p.SetParameterValue("Pers", false);
                        ProcessOutput po = p.Run();
                        if (po[p] != null)
                        {
                            AKUZ.Entities.BASE_REPORT_COMP report = (AKUZ.Entities.BASE_REPORT_COMP)po[p];

                            report.Header2.Value = AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value;

                            if (Register.Contract.ContractType.Value == (int)AKUZ.Entities.CONTRACT.Type.SingleChannel)
                            {
                                report.Header6.Value = "медицинских услуг, оказанных учреждением";
                                report.Header7.Value = "Врачебное посещение (доп.мед.услуга)";
                                report.Header8.Value = "Наименование вида";
                                report.Header3.Value = "в рамках перехода на преимущественно одноканальное финансирование";
                            }
                            else if (Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._6 ||
                                Register.Contract.ContractType.Value == AKUZ.Entities.CONTRACT._ContractType._7)
                            {
                                report.Header6.Value = "случаев высокотехнологичной медицинской помощи, оказанной учреждением";
                                report.Header7.Value = "Случай высокотехнологичной медицинской помощи";
                                report.Header8.Value = "Наименование подвида ВМП";
                                report.Header3.Value = "в рамках перехода на преимущественно одноканальное финансирование";
                            }
                            else
                            {
                                report.Header6.Value = "медицинских услуг, оказанных учреждением";
                                report.Header7.Value = "Врачебное посещение (доп.мед.услуга)";
                                report.Header8.Value = "Наименование вида";
                                report.Header3.Value = "по Территориальной программе ОМС";
                            }
                            
                            report.Header4.Value = AKUZ.Entities.LocalConfiguration.LpuMain.AddressString.Value;
                            report.Header5.Value = Register.Contract.Number.Value;
                            report.Date1.Value = Register.Contract.ContractDate.Value;
                            // Only the formation date is taken from the correction rather than
                            // from the main register.
                            report.Date2.Value = rc.MakeDate.Value;
                            PrintReport(report);
                        }
                    }
                    else
                    {
                        // Печать персонифицированного счета реестра
                        PrintReport(rc);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Runs CreateRegisterDbfProcess for the given register and, when it returns bytes, offers
        /// them for saving under a name built from the main register's data; a null result ends the
        /// method silently.
        /// </summary>
        private void GetDbf(AKUZ.Entities.REGISTER r)
        {
            Process p = new Process("CreateRegisterDbfProcess", r);
            byte[] dbf = p.Run()[p] as byte[];
            if (dbf != null)
            {
                // Формируем имя файла
                string fileName;
                // The letter is chosen from the main register's care type even when a correction
                // is exported; an ambulance call gives Q without a ratio and J with one, and an
                // unsupported type throws, which the calling handler passes to ExceptionHandler.
                switch (this.Register.MedicalCareType.Value)
                {
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.Outpatient:
                        fileName = "P";
                        break;
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.AmbulanceCall:
                        if (Register.Ratio.IsNull) fileName = "Q";
                        else fileName = "J";
                        break;
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.DailyHospitalization:
                        fileName = "L";
                        break;
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.LongHospitalization:
                        fileName = "D";
                        break;
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.HighTechCare:
                        fileName = "G";
                        break;
                    case (int)AKUZ.Entities.REGISTER_MAIN.MedicalCareTypes.ResearchCare:
                        fileName = "F";
                        break;
                    default:
                        throw new Exception("Данный вид медицинской помощи не поддерживается.");
                }
                // Corrections get an extra "I" after the type letter, followed by the register
                // code and the institution code.
                if (r is AKUZ.Entities.REGISTER_CORR) fileName += "I";
                fileName += this.Register.Code.Value;
                fileName += AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value;
                string num;
                // Numbers from 0 to 99 are padded to three digits and others left as they are, and
                // the number is used both as name suffix and as extension: number 7 gives
                // "...007.007", 1234 gives "...1234.1234", and -5 gives "...-5.-5". An outpatient
                // correction therefore looks like "PI" + code + institution code + "007.007".
                if (Register.Number.Value >= 0 && Register.Number.Value < 100)
                {
                    num = Register.Number.Value.ToString("000");
                }
                else
                {
                    num = Register.Number.Value.ToString();
                }
                fileName = fileName + num + "." + num;
                // Диалог сохранения
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = fileName;
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // File.Create replaces an existing file of the chosen name, and the byte count
                    // is passed as the buffer size before the whole array is written.
                    using (System.IO.FileStream fs = System.IO.File.Create(sfd.FileName, dbf.Length))
                    {
                        fs.Write(dbf, 0, dbf.Length);
                    }
                }
            }
        }

        /// <summary>
        /// After rows are deleted from the corrections list the removal is saved at once and the
        /// form refreshed so the totals and free item count update.
        /// </summary>
        private void CorrListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            try
            {
                this.DoSave();
                // Обновление данных
                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
			}
        }

        /// <summary>
        /// A mouse click has already toggled the box when this runs, so Checked holds the new
        /// state. If SetIsTaked allows it, that state is saved and the refresh reapplies the
        /// accepted-register rules; otherwise the box is only cleared and the stored flag stays as
        /// it was.
        /// </summary>
        private void IsTakedCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (RegisterClientModule.SetIsTaked())
                {
                    Register.IsTaked.Value = IsTakedCheckBox.Checked;
                    DoSave();
                    DoRefresh();
                }
                else
                {
                    this.IsTakedCheckBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void AddNewErrFile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Expert files can only be attached to a stored register, since the new act links
                // to it.
                if (!Register.IsNew)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Filter = "Файлы Excel (*.xls)|*.xls";
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        byte[] file = System.IO.File.ReadAllBytes(ofd.FileName);
                        if (file.Length > 0)
                        {
                            // A new REGISTER_ACT is created by entity name, linked to this
                            // register fetched into the act's Apartment, and given the file bytes
                            // and the file name without extension.
                            AKUZ.Entities.REGISTER_ACT ra =
                                 (AKUZ.Entities.REGISTER_ACT)BaseObject.GetInstance(
                                "AKUZ.REGISTER_ACT", true);
                            ra.RegisterMain = Register.GetTheSame<AKUZ.Entities.REGISTER_MAIN>(ra.Apartment);
                            ra.ActFile.Value = file;
                            ra.ActFileName.Value = System.IO.Path.GetFileNameWithoutExtension(ofd.FileName);
                            // The process returns a file of items not accepted, which the user is
                            // asked to save next to the loaded file.
                            byte[] results = AKUZ.Processes.CreateRegisterActProcess.Run(ra);

                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.Title = "Сохранение файла не принятых ошибок...";
                            sfd.Filter = "Файлы Excel (*.xls)|*.xls";
                            sfd.InitialDirectory = System.IO.Path.GetDirectoryName(ofd.FileName);
                            bool isSaved = false;

                            // The dialog is shown again until the user confirms a file name, so
                            // the result is always written before the refresh that shows the new
                            // act in errFilesListView.
                            while (!isSaved)
                            {
                                DialogResult dr = sfd.ShowDialog(this);
                                if (dr == DialogResult.OK)
                                {
                                    System.IO.FileStream fs = new System.IO.FileStream(sfd.FileName,
                                        System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                    fs.Write(results, 0, results.Length);
                                    fs.Close();
                                    isSaved = true;
                                }
                            }
                            DoRefresh();
                        }
                        else
						{
                            MessageBox.Show(this, "Файл пустой!", "Загрузка файла с ошибками",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Счет реестра не сохранен!", "Прием файла экспертизы",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void errFilesListView_OnDel(object sender, 
            DbcListViewCancelEventArgs e)
        {
            // Each selected object gets its own DeleteProcess and all of them run together through
            // GroupProcess before the list is refreshed; an empty selection does nothing.
            if (e.DataObjects.Count > 0)
            {
                List<Process> processes = new List<Process>(e.DataObjects.Count);
                foreach (BaseObject item in e.DataObjects)
                {
                    processes.Add(PriteTra.Processes.DeleteProcess.Create(item.GetTheSame(null)));
                }

                PriteTra.Processes.GroupProcess.Run(processes);
                DoRefresh();
            }
        }
    }
}
