/*
 * Provides the edit form for a hospital register and its correction registers. Controls are bound
 * to attribute paths in CustomInitControls. RefreshData then enables or locks them according to
 * whether the register is new, accepted or still has unassigned items. Creating, recalculating,
 * importing errors, exporting files and printing are each handed to a named server Process run on
 * the current register or on the correction selected in CorrListView. Most handlers finish with
 * DoRefresh so the buttons reflect the state the process left behind.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Client;
using AKUZ.Common;
using System.Collections.Generic;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using System.IO;
using PriteTra;
using System.Text;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class HospitalReestrForm : AKUZDataForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private VCLibDateBox DateBeginDTP;
        private System.Windows.Forms.Label label3;
        private VCLibLinkBox ContractLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private VCLibDateBox DateEndDTP;
        private System.Windows.Forms.Button makeButton;
        private System.Windows.Forms.Button saveFileButton;
        private System.Windows.Forms.Label label7;
        private DbcTextBox TotalCostTextBox;
        private DbcTextBox CostTextBox;
        private System.Windows.Forms.Label label8;
        private DbcNumBox NumberNumBox;
        /// <summary>
        /// Shown only for a saved register; its MouseClick handler writes IsTaked back and saves at
        /// once rather than waiting for the form's Save.
        /// </summary>
        private System.Windows.Forms.CheckBox IsTakedCheckBox;
        private VCLibDateBox MakeDateBox;
        private DbcComboBoxTbl ReestrTypeComboBox;
        private System.Windows.Forms.Label label9;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button makeCorrButton;
        private System.Windows.Forms.LinkLabel corrPrintButton;
        /// <summary>
        /// Lists the correction registers under the main one; its selection drives the link labels
        /// above it, the context menu and the correction print path.
        /// </summary>
        private DbcListView2 CorrListView;
        private System.Windows.Forms.LinkLabel corrSaveFileButton;
        private System.Windows.Forms.LinkLabel corrDelButton;
        private System.Windows.Forms.Label label6;
        private DbcTextBox FreeItemCountTextBox;
        private System.Windows.Forms.Button loadErrorsButton;
        private System.Windows.Forms.Button CorrListButton;        
        private System.Windows.Forms.LinkLabel ReCaclCorrLinkLabel;
        private System.Windows.Forms.ContextMenuStrip CorrReeContextMenu;
        /// <summary>
        /// Context-menu item for the selected correction; CheckOnClick is not set, so
        /// Accepted_Click flips Checked itself.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Accepted;
        private System.Windows.Forms.Button ItemsButton;
        private System.Windows.Forms.Label label10;
        private DbcComboBoxTbl VmpTypeComboBox;
        /// <summary>
        /// Chooses between the XLS and DOC personal templates in PrintReport; RefreshData presets
        /// it from the contract's organization code.
        /// </summary>
        private System.Windows.Forms.CheckBox ExcelPrintCheckBox;
        public HospitalReestrForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The form's data object cast to the main register; every handler reads it, including the
        /// correction paths, which take medical care type and number from it.
        /// </summary>
        private HOSPITAL_REESTR_MAIN HospReestr { get { return (HOSPITAL_REESTR_MAIN)DataObjectAtPath; } }
        /// <summary>
        /// Binds each editor to its attribute and connects it to the form's data cycle. The
        /// contract picker gets a hidden filter on warranty program and contract type. It also gets
        /// extra fetched attributes (type, organization code and name, date, number), which
        /// RefreshData, ContractLinkBox_OnEdited and the summary print read straight from
        /// HospReestr.Contract.
        /// </summary>
        protected override void CustomInitControls()
        {
            NumberNumBox.SetDataPath(HOSPITAL_REESTR_MAIN.siaNumber);
            Connect(NumberNumBox);
            MakeDateBox.SetDataPath(HOSPITAL_REESTR.siaMakeDate);
            Connect(MakeDateBox);
            ContractLinkBox.SetDataPath(HOSPITAL_REESTR_MAIN.sipContract);
            Criteria c = new Criteria();
            c.Add(new Criterion(CONTRACT.sipWarrantyProgram, new ConstOperand(), true));
            c.Add(new Criterion(CONTRACT.sichContractType, new ConstOperand(), true));
            ContractLinkBox.HiddenFilter = c;
            ContractLinkBox.FetchAttributes = new PathsCollection(CONTRACT.sichContractType);
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaCode));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaName));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.siaContractDate));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.siaNumber));
            Connect(ContractLinkBox);
            ReestrTypeComboBox.SetDataPath(HOSPITAL_REESTR_MAIN.sichMedicalCareType);
            Connect(ReestrTypeComboBox);
            VmpTypeComboBox.SetDataPath(HOSPITAL_REESTR_MAIN.sichVmpType);
            Connect(VmpTypeComboBox);
            DateBeginDTP.SetDataPath(HOSPITAL_REESTR_MAIN.siaDateBegin);
            Connect(DateBeginDTP);
            DateEndDTP.SetDataPath(HOSPITAL_REESTR_MAIN.siaDateEnd);
            Connect(DateEndDTP);
            TotalCostTextBox.SetDataPath(HOSPITAL_REESTR_MAIN.siaTotalCost);
            Connect(TotalCostTextBox);
            CostTextBox.SetDataPath(HOSPITAL_REESTR.siaCost);
            Connect(CostTextBox);
            CorrListView.SetDataPath(new Path(HOSPITAL_REESTR_MAIN.sicHospitalReestrCorrs));
            // Replaces the "ChildList" context set in the designer, so the list uses the columns
            // configured for this form.
            CorrListView.ListContext = "форма счет-реестра";
            CorrListView.SetDelButton(corrDelButton);
            Connect(CorrListView);
            FreeItemCountTextBox.SetDataPath(HOSPITAL_REESTR_MAIN.siaFreeItemCount);
            Connect(FreeItemCountTextBox);
        }
        /// <summary>
        /// Returns an empty collection, so the form adds no commands of its own to the context
        /// menu.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                return new CommandCollection();
            }
        }
        /// <summary>
        /// For a new register only the file and print buttons are disabled; the saved branch
        /// relabels the make button as recalculate, locks the bound fields and gates the accept
        /// box. Once accepted, only a supervisor client can uncheck it. Correction buttons need
        /// FreeItemCount above zero: null or 0 leaves both disabled. The care-type combo is
        /// editable only for contract type 3.
        /// </summary>
        public override void RefreshData()
        {
            if (HospReestr.IsNew)
            {
                saveFileButton.Enabled = false;
                printButton.Enabled = false;
            }
            else
            {
                makeButton.Text = "Пересчитать";
                IsTakedCheckBox.Visible = true;
                IsTakedCheckBox.Enabled = !HospReestr.IsTaked.Value || SupervisorClientModule.IsLoaded;                
                makeButton.Enabled = !HospReestr.IsTaked.Value;
                ForceReadOnly = true;
                CorrListButton.Enabled = !HospReestr.FreeItemCount.IsNull && (HospReestr.FreeItemCount.Value > 0);
                makeCorrButton.Enabled = CorrListButton.Enabled;
                saveFileButton.Enabled = true;
                printButton.Enabled = true;
                ItemsButton.Show();
                ReestrTypeComboBox.ForceEditable = HospReestr.Contract.ContractType.Value == 3;
                ReestrTypeComboBox.ForceReadOnly = !ReestrTypeComboBox.ForceEditable;
                ExcelPrintCheckBox.Show();
                ExcelPrintCheckBox.Checked = HospReestr.Contract != null & HospReestr.Contract.Organization.Code.Value.Equals("51");
            }
            // base.RefreshData runs after the per-state setup, and the two lines below override
            // what it leaves. In particular printButton ends up enabled exactly when Cost is
            // filled, whichever branch ran above.
            base.RefreshData();
            IsTakedCheckBox.Checked = HospReestr.IsTaked.Value;
            printButton.Enabled = !HospReestr.Cost.IsNull;
        }
        /// <summary>
        /// IsTaked and Code are added to what the base form fetches because RefreshData and GetDbf
        /// read them without loading them separately.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(HOSPITAL_REESTR.siaIsTaked);
            pc.Add(HOSPITAL_REESTR_MAIN.siaCode);
            return pc;
        }
        /// <summary>
        /// A saved register uses the base save. A new one is created on the server by
        /// CreateHospitalRegisterProcess. Any "error" text is shown, but the unnamed output is
        /// still examined. A bool means the register now exists: the new flag and dirty flag are
        /// cleared, listeners are told, and the form reloads. A string is error content opened as a
        /// CSV named after the register number, encoded with the system default code page.
        /// </summary>
        protected override void Save()
        {
            if (!HospReestr.IsNew)
            {
                base.Save();
            }
            else
            {
                VCLib.Common.Process pr = new Process("CreateHospitalRegisterProcess", HospReestr);
                pr.SetIndicationMode(true, true, true, 2000, "Формирование основного счета-реестра...");
                ProcessOutput pro = pr.Run();
                string err = (string)pro["error"];
                if (err != null && err != String.Empty)
                {
                    MessageBox.Show(err);
                }
                object result = pro[String.Empty];
                if (result is bool)
                {
                    HospReestr.DropIsNewFlag();
                    _IsDirty = false;
                    SendFormStateChanged();
                    DoRefresh();
                }
                else if (result is string)
                {
                    ClientFile.OpenFileSimple(
                        "Ошибки - " + HospReestr.Number.Value.ToString() + ".csv",
                        Encoding.Default.GetBytes((string)result), null, true, false);
                }
            }
        }

        /// <summary>
        /// On a new register this triggers the Save path above, which creates it. On an existing
        /// one a changed medical care type is saved first so that CalculateCostProcess computes
        /// with the new value. Either way the form is reloaded afterwards.
        /// </summary>
        private void makeButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (HospReestr.IsNew)
                {
                    DoSave();
                }
                else
                {
                    if (HospReestr.MedicalCareType.WasEdited)
                    {
                        HospReestr.Save();
                    }
                    CalcReestr(HospReestr);
                }
                DoRefresh();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Used for the main register and for a selected correction. A non-empty "error" output is
        /// passed to ExceptionHandler instead of being thrown, so callers continue to their
        /// refresh.
        /// </summary>
        private void CalcReestr(HOSPITAL_REESTR ree)
        {
            Process pro = new Process("CalculateCostProcess", ree);
            string error = (string)pro.Run()["error"];
            if (error != null && error != String.Empty)
            {
                ExceptionHandler.Catch(new System.Exception(error));
            }
        }
        /// <summary>
        /// The whole chosen file is read into memory and sent as the "file" parameter together with
        /// the register number. The process receives the copy returned by GetTheSame rather than
        /// the form's bound object. The form reloads afterwards so new unassigned-item counts and
        /// corrections appear.
        /// </summary>
        private void loadErrorsButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog CustomDialog = new OpenFileDialog();
                if (CustomDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Process pro = new Process("HospReeSetErrorsProcess", (HOSPITAL_REESTR_MAIN)HospReestr.GetTheSame());
                    pro.SetParameterValue("file", File.ReadAllBytes(CustomDialog.FileName));
                    pro.SetParameterValue("number", HospReestr.Number.Value);
                    pro.Run();
                    DoRefresh();
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }
        private void saveFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetDbf(HospReestr);
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }
        /// <summary>
        /// Exports the server-built file for either the main register or a correction. Cost must be
        /// filled, otherwise it throws and the caller reports the message. A null byte array from
        /// the process ends the method silently.
        /// </summary>
        private void GetDbf(HOSPITAL_REESTR r)
        {
            if (r.Cost.IsNull)
            {
                throw new System.Exception("Счет-реестр не рассчитан.");
            }
            Process pr = new Process("CreateHospReestrDbfProcess", r);
            byte[] dbf = pr.Run()[pr] as byte[];
            if (dbf != null)
            {
                string filename;
                // The prefix comes from the form's main register even when r is a correction: 0
                // gives "S", 1 "I", 2 "M". Any other value is reported and nothing is saved.
                switch (HospReestr.MedicalCareType.Value)
                {
                    case 0: filename = "S"; break;
                    case 1: filename = "I"; break;
                    case 2: filename = "M"; break;
                    default: ExceptionHandler.Catch(new Exception("Нераспознанный вид медицинской помощи")); return;
                }
                // Example with Code 5, LPU code "123", Number 7 and care type 1: a main register
                // is named "I5000123007.007" and a correction "II5000123007.007". The number fills
                // both the name and the extension. A non-numeric LPU code throws in int.Parse and
                // ends up in the caller's catch.
                if (r is HOSPITAL_REESTR_CORR) filename += "I";
                filename += String.Format("{0}{1:000000}{2:000}.{2:000}",
                    HospReestr.Code.Value, int.Parse(LocalConfiguration.LpuMain.LpuCode.Value), HospReestr.Number.Value);
                SaveFileDialog SaveDialog = new SaveFileDialog();
                SaveDialog.FileName = filename;
                SaveDialog.Title = "Сохранение счетов";
                if (SaveDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The file is created with the buffer size set to the data length and written
                    // in one call; an existing file at that path is overwritten.
                    using (FileStream sw = File.Create(SaveDialog.FileName, dbf.Length))
                    {
                        sw.Write(dbf, 0, dbf.Length);
                    }
                }
            }
        }

        /// <summary>
        /// By the time MouseClick fires, the box has already toggled, so Checked holds the value
        /// the user wants. If SetIsTaked refuses, the box is unchecked and the register is left as
        /// it was.
        /// </summary>
        private void IsTakedCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (RegisterClientModule.SetIsTaked())
                {
                    HospReestr.IsTaked.Value = IsTakedCheckBox.Checked;
                    DoSave();
                    DoRefresh();
                }
                else
                {
                    IsTakedCheckBox.Checked = false;
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// Opens the item list filtered to items of this main register that have no register
        /// assigned yet. Multi-select and the "correction" context let the user pick those items
        /// for a correction.
        /// </summary>
        private void CorrListButton_Click(object sender, EventArgs e)
        {
            try
            {
                StandardListFormParameters sflp = new StandardListFormParameters();
                sflp.Caption = "Реестр №" + HospReestr.Number.Value.ToString() + " (непринятые элементы)";
                sflp.Entity = "AKUZ.HOSPITAL_REESTR_ITEM";
                sflp.Context = "correction";
                sflp.StyleType = "COLOR_TYPE";
                sflp.MultiSelect = true;
                Criteria c = new Criteria();
                c.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, new BaseObjectOperand(HospReestr)));
                c.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new ConstOperand()));
                sflp.HiddenFilterLexem = c;
                OpenListProcess.Run(sflp);
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// The date dialog starts at today's date from LocalConfiguration. The same creation
        /// process as a new register is used, here on a GetTheSame copy with a "date" parameter.
        /// Errors are only shown as a warning, and the form reloads even then.
        /// </summary>
        private void makeCorrButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetDateForm form = new GetDateForm();
                form.Text = "Сформировать исправительный";
                form.LabelText = "Дата формирования";
                form.Date = LocalConfiguration.GetDateTime().Date;
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Process pr = new Process("CreateHospitalRegisterProcess", HospReestr.GetTheSame());
                    pr.SetParameterValue("date", form.Date);
                    pr.SetIndicationMode(true, true, true, 2000, "Формирование исправительного счета-реестра...");
                    string result = (string)(pr.Run()["error"]);
                    if (result != null && result != String.Empty)
                    {
                        MessageBox.Show(result, "Подсчет стоимости", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    DoRefresh();
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        private void corrSaveFileButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (CorrListView.SelectedObject != null)
                {
                    GetDbf((HOSPITAL_REESTR)CorrListView.SelectedObject);
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// When the selection is cleared, Accepted keeps its last checked state; only the three
        /// actions are disabled. Recalculation is offered only for corrections that are not yet
        /// accepted.
        /// </summary>
        private void CorrListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CorrListView.SelectedObject != null)
                {
                    corrSaveFileButton.Enabled = true;
                    corrPrintButton.Enabled = true;
                    Accepted.Checked = ((HOSPITAL_REESTR)CorrListView.SelectedObject).IsTaked.Value;
                    ReCaclCorrLinkLabel.Enabled = !Accepted.Checked;
                }
                else
                {
                    corrSaveFileButton.Enabled = false;
                    corrPrintButton.Enabled = false;
                    ReCaclCorrLinkLabel.Enabled = false;
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// A deletion from the list is saved immediately and the form reloaded, so the removal is
        /// persisted without pressing save.
        /// </summary>
        private void CorrListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            try
            {
                DoSave();
                DoRefresh();
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// Shared by printButton and the corrPrintButton link label; a LinkLabel sender prints the
        /// selected correction, and nothing happens with no selection. Yes prints the personal
        /// register directly. No builds a summary report object keyed by the register's primary
        /// key, with the period and number taken from the main register even for a correction.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            try
            {
                HOSPITAL_REESTR data;
                if (sender is LinkLabel)
                {
                    if (CorrListView.SelectedObject == null)
                        return;
                    data = (HOSPITAL_REESTR)CorrListView.SelectedObject;
                }
                else
                {
                    data = HospReestr;
                }

                DialogResult answ = MessageBox.Show("Хотите напечатать персонифицированный счет-реестр?\r\nНет - сводный", 
                    "Тип счет-реестра", MessageBoxButtons.YesNoCancel, 
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (answ != DialogResult.Cancel)
                {
                    if (answ == DialogResult.No)
                    {
                        BASE_REPORT_COMP Report = (BASE_REPORT_COMP)BaseObject.GetInstance("AKUZ.BASE_REPORT_COMP", data.PrimaryKey);
                        HOSPITAL_REESTR_MAIN hMain;
                        if (data is HOSPITAL_REESTR_MAIN)
                            hMain = (HOSPITAL_REESTR_MAIN)data;
                        else
                            hMain = ((HOSPITAL_REESTR_CORR)data).HospitalReestrMain;
                        Report.DateBegin.Value = hMain.DateBegin.Value;
                        Report.DateEnd.Value = hMain.DateEnd.Value;
                        Report.Header1.Value = "СВОДНЫЙ СЧЕТ-РЕЕСТР N " + hMain.Number.Value.ToString();

                        // The "Save" process with RegisterType "HospitalSvod" returns the stored
                        // report under the process key. Headers are filled on that returned
                        // object, not on the one sent. Nothing is printed if it returns null.
                        Process pro = new Process("Save", Report);
                        pro.SetParameterValue("RegisterType", "HospitalSvod");
                        ProcessOutput po = pro.Run();
                        if (po[pro] != null)
                        {
                            BASE_REPORT_COMP Report2 = (BASE_REPORT_COMP)po[pro];
                            Report2.Header2.Value = LocalConfiguration.LpuMain.Name.Value;
                            Report2.Header3.Value = hMain.Contract.ContractType.ToString();
                            Report2.Header4.Value = LocalConfiguration.LpuMain.AddressString.Value;
                            Report2.Header5.Value = hMain.Contract.Number.Value;
                            Report2.Date1.Value = hMain.Contract.ContractDate.Value;
                            Report2.Date2.Value = data.MakeDate.Value;
                            Report2.Header6.Value = hMain.Contract.Organization.Name.Value;
                            PrintReport(Report2);
                        }
                    }
                    else PrintReport(data);
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }


        /// <summary>
        /// The report object is checked first and gets the summary template. Which one is picked
        /// depends on the form's main register care type: 0 gives "HospSvodRee", any other
        /// "HospSvodReeModer". A register goes to the server document process as a one-element
        /// list. Other types return without printing; the first generated file is opened.
        /// </summary>
        private void PrintReport(PriteTra.Common.BaseObject data)
        {
            try
            {
                Process pr = null;
                if (data is BASE_REPORT_COMP)
                {
                    pr = new Process("CREATE_DOCUMENT", data);
                    if (HospReestr.MedicalCareType.Value.Equals(0))
                        pr.SetParameterValue("Template", "HospSvodRee");
                    else
                        pr.SetParameterValue("Template", "HospSvodReeModer");
                }
                else if (data is HOSPITAL_REESTR)
                {
                    List<PriteTra.Common.BaseObject> list = new List<PriteTra.Common.BaseObject>();
                    list.Add(data);
                    pr = new Process("CREATE_DOCUMENT_SERVER", list);
                    if (ExcelPrintCheckBox.Checked)
                        pr.SetParameterValue("Template", "HospPersReeXLS");
                    else
                        pr.SetParameterValue("Template", "HospPersReeDOC");
                }
                else return;

                pr.SetParameterValue("NEED_FETCH", true);
                Utils.OpenFile(((ReportResults)pr.Run()[pr])[0], false);
            }

            catch (System.Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// Assumes a correction is selected, which holds while the link is enabled by the selection
        /// handler. Only the list is refreshed, not the whole form.
        /// </summary>
        private void ReCaclCorrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CalcReestr((HOSPITAL_REESTR)CorrListView.SelectedObject);
            CorrListView.RefreshData();
        }

        /// <summary>
        /// Checked is flipped before the permission check so it reflects the requested state. If
        /// permission is denied it is reset to false. The form is refreshed in both cases.
        /// </summary>
        private void Accepted_Click(object sender, EventArgs e)
        {
            try
            {
                Accepted.Checked = !Accepted.Checked;
                if (RegisterClientModule.SetIsTaked())
                {
                    ((HOSPITAL_REESTR)CorrListView.SelectedObject).IsTaked.Value = Accepted.Checked;
                    DoSave();
                }
                else
                {
                    Accepted.Checked = false;
                }             

                DoRefresh();
            }
            catch (Exception x)
            {
                PriteTra.Client.ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// Opens a single-select list of items belonging to this register, filtered on both the
        /// main and the register link.
        /// </summary>
        private void ItemsButton_Click(object sender, EventArgs e)
        {
            try
            {
                StandardListFormParameters sflp = new StandardListFormParameters();
                sflp.Caption = "Реестр №" + HospReestr.Number.Value.ToString() + " (элементы)";
                sflp.Entity = "AKUZ.HOSPITAL_REESTR_ITEM";
                sflp.MultiSelect = false;
                Criteria c = new Criteria();
                c.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, new BaseObjectOperand(HospReestr)));
                c.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new BaseObjectOperand(HospReestr)));
                sflp.HiddenFilterLexem = c;
                OpenListProcess.Run(sflp);
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }

        /// <summary>
        /// Changing the contract always resets the medical care type to 0. Contract types 6 and 7
        /// lock the care-type combo and enable the VMP type. Otherwise VMP type is cleared and
        /// locked, and care type is editable only for type 3. Both combos are refreshed to show the
        /// new values.
        /// </summary>
        private void ContractLinkBox_OnEdited(object sender, EventArgs e)
        {
            HospReestr.MedicalCareType.Value = 0;
            if (HospReestr.Contract != null && (HospReestr.Contract.ContractType.Value == 6 || HospReestr.Contract.ContractType.Value == 7))
            {
                ReestrTypeComboBox.ForceReadOnly = true;
                VmpTypeComboBox.ForceReadOnly = false;
            }
            else
            {
                ReestrTypeComboBox.ForceReadOnly = (HospReestr.Contract == null || HospReestr.Contract.ContractType.Value != 3);
                VmpTypeComboBox.ForceReadOnly = true;
                HospReestr.VmpType.IsNull = true;
            }

            VmpTypeComboBox.RefreshData();
            ReestrTypeComboBox.RefreshData();
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer component container, which owns the
            // context menu; the base then disposes the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalReestrForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.makeButton = new System.Windows.Forms.Button();
            this.saveFileButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.TotalCostTextBox = new PriteTra.UI.DbcTextBox();
            this.CostTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NumberNumBox = new PriteTra.UI.DbcNumBox();
            this.ContractLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateEndDTP = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDTP = new PriteTra.UI.VCLibDateBox();
            this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
            this.MakeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReestrTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.printButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CorrListView = new PriteTra.UI.DbcListView2();
            this.corrSaveFileButton = new System.Windows.Forms.LinkLabel();
            this.corrDelButton = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.FreeItemCountTextBox = new PriteTra.UI.DbcTextBox();
            this.loadErrorsButton = new System.Windows.Forms.Button();
            this.CorrListButton = new System.Windows.Forms.Button();
            this.ReCaclCorrLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CorrReeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Accepted = new System.Windows.Forms.ToolStripMenuItem();
            this.makeCorrButton = new System.Windows.Forms.Button();
            this.corrPrintButton = new System.Windows.Forms.LinkLabel();
            this.ItemsButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.VmpTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ExcelPrintCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.CorrReeContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Номер реестра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "За период с";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(306, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Договор";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(307, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "по";
            // 
            // makeButton
            // 
            this.makeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.makeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeButton.Location = new System.Drawing.Point(553, 37);
            this.makeButton.Name = "makeButton";
            this.makeButton.Size = new System.Drawing.Size(98, 23);
            this.makeButton.TabIndex = 6;
            this.makeButton.Text = "Сформировать";
            this.makeButton.UseVisualStyleBackColor = true;
            this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
            // 
            // saveFileButton
            // 
            this.saveFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveFileButton.Location = new System.Drawing.Point(97, 144);
            this.saveFileButton.Name = "saveFileButton";
            this.saveFileButton.Size = new System.Drawing.Size(449, 23);
            this.saveFileButton.TabIndex = 9;
            this.saveFileButton.Text = "Сохранить файл экспертизы";
            this.saveFileButton.UseVisualStyleBackColor = true;
            this.saveFileButton.Click += new System.EventHandler(this.saveFileButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Общая сумма";
            // 
            // TotalCostTextBox
            // 
            this.TotalCostTextBox.ForceReadOnly = true;
            this.TotalCostTextBox.Location = new System.Drawing.Point(97, 118);
            this.TotalCostTextBox.Name = "TotalCostTextBox";
            this.TotalCostTextBox.ParentControl = null;
            this.TotalCostTextBox.Size = new System.Drawing.Size(200, 20);
            this.TotalCostTextBox.TabIndex = 7;
            // 
            // CostTextBox
            // 
            this.CostTextBox.ForceReadOnly = true;
            this.CostTextBox.Location = new System.Drawing.Point(362, 118);
            this.CostTextBox.Name = "CostTextBox";
            this.CostTextBox.ParentControl = null;
            this.CostTextBox.Size = new System.Drawing.Size(184, 20);
            this.CostTextBox.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(306, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Сумма";
            // 
            // NumberNumBox
            // 
            this.NumberNumBox.CheckRange = true;
            this.NumberNumBox.Location = new System.Drawing.Point(97, 13);
            this.NumberNumBox.MaxDecimal = 0;
            this.NumberNumBox.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.NumberNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberNumBox.Name = "NumberNumBox";
            this.NumberNumBox.ParentControl = null;
            this.NumberNumBox.Size = new System.Drawing.Size(200, 20);
            this.NumberNumBox.TabIndex = 0;
            this.NumberNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ContractLinkBox
            // 
            this.ContractLinkBox.EnteredText = "";
            this.ContractLinkBox.Location = new System.Drawing.Point(97, 39);
            this.ContractLinkBox.Name = "ContractLinkBox";
            this.ContractLinkBox.Size = new System.Drawing.Size(449, 20);
            this.ContractLinkBox.TabIndex = 2;
            this.ContractLinkBox.OnEdited += new System.EventHandler(this.ContractLinkBox_OnEdited);
            // 
            // DateEndDTP
            // 
            this.DateEndDTP.DataObject = null;
            this.DateEndDTP.Editing = true;
            this.DateEndDTP.EditTextInShortDateFromat = true;
            this.DateEndDTP.Location = new System.Drawing.Point(362, 92);
            this.DateEndDTP.Name = "DateEndDTP";
            this.DateEndDTP.ParentControl = null;
            this.DateEndDTP.Size = new System.Drawing.Size(184, 20);
            this.DateEndDTP.TabIndex = 5;
            // 
            // DateBeginDTP
            // 
            this.DateBeginDTP.DataObject = null;
            this.DateBeginDTP.Editing = true;
            this.DateBeginDTP.EditTextInShortDateFromat = true;
            this.DateBeginDTP.Location = new System.Drawing.Point(97, 92);
            this.DateBeginDTP.Name = "DateBeginDTP";
            this.DateBeginDTP.ParentControl = null;
            this.DateBeginDTP.Size = new System.Drawing.Size(200, 20);
            this.DateBeginDTP.TabIndex = 4;
            // 
            // IsTakedCheckBox
            // 
            this.IsTakedCheckBox.AutoSize = true;
            this.IsTakedCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IsTakedCheckBox.Location = new System.Drawing.Point(553, 15);
            this.IsTakedCheckBox.Name = "IsTakedCheckBox";
            this.IsTakedCheckBox.Size = new System.Drawing.Size(63, 17);
            this.IsTakedCheckBox.TabIndex = 13;
            this.IsTakedCheckBox.TabStop = false;
            this.IsTakedCheckBox.Text = "Принят";
            this.IsTakedCheckBox.UseVisualStyleBackColor = true;
            this.IsTakedCheckBox.Visible = false;
            this.IsTakedCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IsTakedCheckBox_MouseClick);
            // 
            // MakeDateBox
            // 
            this.MakeDateBox.DataObject = null;
            this.MakeDateBox.Editing = true;
            this.MakeDateBox.EditTextInShortDateFromat = true;
            this.MakeDateBox.Location = new System.Drawing.Point(362, 13);
            this.MakeDateBox.Name = "MakeDateBox";
            this.MakeDateBox.ParentControl = null;
            this.MakeDateBox.Size = new System.Drawing.Size(184, 20);
            this.MakeDateBox.TabIndex = 1;
            // 
            // ReestrTypeComboBox
            // 
            this.ReestrTypeComboBox.ChoiceAttributeMode = true;
            this.ReestrTypeComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReestrTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReestrTypeComboBox.Editing = false;
            this.ReestrTypeComboBox.Location = new System.Drawing.Point(97, 65);
            this.ReestrTypeComboBox.Name = "ReestrTypeComboBox";
            this.ReestrTypeComboBox.ParentControl = null;
            this.ReestrTypeComboBox.Size = new System.Drawing.Size(200, 21);
            this.ReestrTypeComboBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Вид помощи";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ExcelPrintCheckBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.VmpTypeComboBox);
            this.groupBox1.Controls.Add(this.ItemsButton);
            this.groupBox1.Controls.Add(this.printButton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ReestrTypeComboBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.MakeDateBox);
            this.groupBox1.Controls.Add(this.TotalCostTextBox);
            this.groupBox1.Controls.Add(this.IsTakedCheckBox);
            this.groupBox1.Controls.Add(this.CostTextBox);
            this.groupBox1.Controls.Add(this.NumberNumBox);
            this.groupBox1.Controls.Add(this.DateBeginDTP);
            this.groupBox1.Controls.Add(this.saveFileButton);
            this.groupBox1.Controls.Add(this.DateEndDTP);
            this.groupBox1.Controls.Add(this.makeButton);
            this.groupBox1.Controls.Add(this.ContractLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(654, 181);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Формирование счетов";
            // 
            // printButton
            // 
            this.printButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printButton.Location = new System.Drawing.Point(552, 64);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(99, 23);
            this.printButton.TabIndex = 20;
            this.printButton.Text = "Печать";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ReCaclCorrLinkLabel);
            this.groupBox2.Controls.Add(this.makeCorrButton);
            this.groupBox2.Controls.Add(this.corrPrintButton);
            this.groupBox2.Controls.Add(this.CorrListView);
            this.groupBox2.Controls.Add(this.corrSaveFileButton);
            this.groupBox2.Controls.Add(this.corrDelButton);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.FreeItemCountTextBox);
            this.groupBox2.Controls.Add(this.loadErrorsButton);
            this.groupBox2.Controls.Add(this.CorrListButton);
            this.groupBox2.Location = new System.Drawing.Point(4, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(654, 252);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Счета";
            // 
            // CorrListView
            // 
            this.CorrListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrListView.CanAddObjects = false;
            this.CorrListView.ContextMenuStrip = this.CorrReeContextMenu;
            this.CorrListView.FetchConnected = PriteTra.UI.FetchConnectedBehaviour.Never;
            this.CorrListView.ForceEditable = true;
            this.CorrListView.ForceReadOnly = false;
            this.CorrListView.FullRowSelect = true;
            this.CorrListView.GridLines = true;
            this.CorrListView.HideSelection = false;
            this.CorrListView.ListContext = "ChildList";
            this.CorrListView.Location = new System.Drawing.Point(3, 21);
            this.CorrListView.Name = "CorrListView";
            this.CorrListView.ParentControl = null;
            this.CorrListView.SelectedObject = null;
            this.CorrListView.Size = new System.Drawing.Size(647, 150);
            this.CorrListView.StyleType = null;
            this.CorrListView.TabIndex = 5;
            this.CorrListView.UseCompatibleStateImageBehavior = false;
            this.CorrListView.View = System.Windows.Forms.View.Details;
            this.CorrListView.SelectedIndexChanged += new System.EventHandler(this.CorrListView_SelectedIndexChanged);
            this.CorrListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.CorrListView_OnDeleted);
            // 
            // corrSaveFileButton
            // 
            this.corrSaveFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrSaveFileButton.AutoSize = true;
            this.corrSaveFileButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrSaveFileButton.Location = new System.Drawing.Point(393, 0);
            this.corrSaveFileButton.Name = "corrSaveFileButton";
            this.corrSaveFileButton.Size = new System.Drawing.Size(153, 13);
            this.corrSaveFileButton.TabIndex = 2;
            this.corrSaveFileButton.TabStop = true;
            this.corrSaveFileButton.Text = "Сохранить файл экспертизы";
            this.corrSaveFileButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.corrSaveFileButton_LinkClicked);
            // 
            // corrDelButton
            // 
            this.corrDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrDelButton.AutoSize = true;
            this.corrDelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrDelButton.Location = new System.Drawing.Point(601, 0);
            this.corrDelButton.Name = "corrDelButton";
            this.corrDelButton.Size = new System.Drawing.Size(50, 13);
            this.corrDelButton.TabIndex = 4;
            this.corrDelButton.TabStop = true;
            this.corrDelButton.Text = "Удалить";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Количество непринятых элементов";
            // 
            // FreeItemCountTextBox
            // 
            this.FreeItemCountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FreeItemCountTextBox.ForceReadOnly = true;
            this.FreeItemCountTextBox.Location = new System.Drawing.Point(223, 203);
            this.FreeItemCountTextBox.Name = "FreeItemCountTextBox";
            this.FreeItemCountTextBox.ParentControl = null;
            this.FreeItemCountTextBox.Size = new System.Drawing.Size(113, 20);
            this.FreeItemCountTextBox.TabIndex = 7;
            // 
            // loadErrorsButton
            // 
            this.loadErrorsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadErrorsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loadErrorsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadErrorsButton.Location = new System.Drawing.Point(396, 177);
            this.loadErrorsButton.Name = "loadErrorsButton";
            this.loadErrorsButton.Size = new System.Drawing.Size(255, 23);
            this.loadErrorsButton.TabIndex = 8;
            this.loadErrorsButton.Text = "Загрузить файл с ошибками";
            this.loadErrorsButton.UseVisualStyleBackColor = true;
            this.loadErrorsButton.Click += new System.EventHandler(this.loadErrorsButton_Click);
            // 
            // CorrListButton
            // 
            this.CorrListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CorrListButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CorrListButton.Enabled = false;
            this.CorrListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CorrListButton.Image = ((System.Drawing.Image)(resources.GetObject("CorrListButton.Image")));
            this.CorrListButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrListButton.Location = new System.Drawing.Point(396, 201);
            this.CorrListButton.Name = "CorrListButton";
            this.CorrListButton.Size = new System.Drawing.Size(255, 23);
            this.CorrListButton.TabIndex = 9;
            this.CorrListButton.Text = "Исправлять по непринятым ->";
            this.CorrListButton.UseVisualStyleBackColor = true;
            this.CorrListButton.Click += new System.EventHandler(this.CorrListButton_Click);
            // 
            // ReCaclCorrLinkLabel
            // 
            this.ReCaclCorrLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReCaclCorrLinkLabel.AutoSize = true;
            this.ReCaclCorrLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReCaclCorrLinkLabel.Location = new System.Drawing.Point(315, 0);
            this.ReCaclCorrLinkLabel.Name = "ReCaclCorrLinkLabel";
            this.ReCaclCorrLinkLabel.Size = new System.Drawing.Size(72, 13);
            this.ReCaclCorrLinkLabel.TabIndex = 1;
            this.ReCaclCorrLinkLabel.TabStop = true;
            this.ReCaclCorrLinkLabel.Text = "Пересчитать";
            this.ReCaclCorrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ReCaclCorrLinkLabel_LinkClicked);
            // 
            // CorrReeContextMenu
            // 
            this.CorrReeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Accepted});
            this.CorrReeContextMenu.Name = "CorrReeContextMenu";
            this.CorrReeContextMenu.Size = new System.Drawing.Size(162, 26);
            // 
            // Accepted
            // 
            this.Accepted.Name = "Accepted";
            this.Accepted.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.Accepted.Size = new System.Drawing.Size(161, 22);
            this.Accepted.Text = "Принят";
            this.Accepted.Click += new System.EventHandler(this.Accepted_Click);
            // 
            // makeCorrButton
            // 
            this.makeCorrButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.makeCorrButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.makeCorrButton.Enabled = false;
            this.makeCorrButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.makeCorrButton.Location = new System.Drawing.Point(396, 225);
            this.makeCorrButton.Name = "makeCorrButton";
            this.makeCorrButton.Size = new System.Drawing.Size(255, 23);
            this.makeCorrButton.TabIndex = 10;
            this.makeCorrButton.Text = "Сформировать исправительный";
            this.makeCorrButton.UseVisualStyleBackColor = true;
            this.makeCorrButton.Click += new System.EventHandler(this.makeCorrButton_Click);
            // 
            // corrPrintButton
            // 
            this.corrPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corrPrintButton.AutoSize = true;
            this.corrPrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.corrPrintButton.Location = new System.Drawing.Point(552, 0);
            this.corrPrintButton.Name = "corrPrintButton";
            this.corrPrintButton.Size = new System.Drawing.Size(43, 13);
            this.corrPrintButton.TabIndex = 3;
            this.corrPrintButton.TabStop = true;
            this.corrPrintButton.Text = "Печать";
            this.corrPrintButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // ItemsButton
            // 
            this.ItemsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ItemsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ItemsButton.Location = new System.Drawing.Point(552, 92);
            this.ItemsButton.Name = "ItemsButton";
            this.ItemsButton.Size = new System.Drawing.Size(99, 23);
            this.ItemsButton.TabIndex = 21;
            this.ItemsButton.Text = "Элементы";
            this.ItemsButton.UseVisualStyleBackColor = true;
            this.ItemsButton.Visible = false;
            this.ItemsButton.Click += new System.EventHandler(this.ItemsButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(303, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Вид ВМП";
            // 
            // VmpTypeComboBox
            // 
            this.VmpTypeComboBox.ChoiceAttributeMode = true;
            this.VmpTypeComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VmpTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VmpTypeComboBox.Editing = false;
            this.VmpTypeComboBox.ForceReadOnly = true;
            this.VmpTypeComboBox.Location = new System.Drawing.Point(362, 64);
            this.VmpTypeComboBox.Name = "VmpTypeComboBox";
            this.VmpTypeComboBox.ParentControl = null;
            this.VmpTypeComboBox.Size = new System.Drawing.Size(184, 21);
            this.VmpTypeComboBox.TabIndex = 23;
            // 
            // ExcelPrintCheckBox
            // 
            this.ExcelPrintCheckBox.AutoSize = true;
            this.ExcelPrintCheckBox.Location = new System.Drawing.Point(551, 120);
            this.ExcelPrintCheckBox.Name = "ExcelPrintCheckBox";
            this.ExcelPrintCheckBox.Size = new System.Drawing.Size(100, 17);
            this.ExcelPrintCheckBox.TabIndex = 24;
            this.ExcelPrintCheckBox.Text = "Печать в Excel";
            this.ExcelPrintCheckBox.UseVisualStyleBackColor = true;
            this.ExcelPrintCheckBox.Visible = false;
            // 
            // HospitalReestrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "HospitalReestrForm";
            this.Size = new System.Drawing.Size(661, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.CorrReeContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
