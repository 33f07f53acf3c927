/*
 * Edits one main register record bound to the form and drives its server-side processes.
 * CustomInitControls binds each control to an attribute path. RefreshData switches the buttons
 * between the "new" and "saved" states using the record's items, and GetRequiredAttributes fetches
 * the attributes it reads. Save either saves normally or runs a creation process for a new record.
 * The event handlers run server processes to recalculate, export files, print templates and mark
 * items for correction, or they open item lists filtered to this register. Every event handler
 * passes exceptions to ExceptionHandler.Catch instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class DpReestrMainForm : AKUZDataForm
    {
        /// <summary>
        /// The record being edited, cast from the form's bound data object; the explicit cast
        /// throws InvalidCastException if the form is bound to an object of another type.
        /// </summary>
        private AKUZ.Entities.DP_REESTR_MAIN DPReestrMain
        {
            get { return (AKUZ.Entities.DP_REESTR_MAIN)this.DataObjectAtPath; }
        }

        public DpReestrMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds each control to an attribute path and registers it with Connect so the base form
        /// loads and stores its value. The contract box also gets a hidden filter with two
        /// null-operand criteria on warranty program and contract type. Its FetchAttributes load
        /// the contract type and organization code with each contract, and GetDbf later reads that
        /// code for the file name.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ContractAKUZLinkBox.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.sipContract);
            Criteria localHiddenFilter1 = new Criteria();
            localHiddenFilter1.Add(new Criterion(AKUZ.Entities.CONTRACT.sipWarrantyProgram, new ConstOperand(null), true));
            localHiddenFilter1.Add(new Criterion(AKUZ.Entities.CONTRACT.sichContractType, new ConstOperand(null), true));
            this.ContractAKUZLinkBox.HiddenFilter = localHiddenFilter1;
            this.ContractAKUZLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.CONTRACT.sichContractType);
            this.ContractAKUZLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaCode));
            this.Connect(this.ContractAKUZLinkBox);

            // Cost and make date use paths declared on DP_REESTR; this record is passed where
            // DP_REESTR is expected (GetDbf), so those paths apply to it too.
            this.CostAKUZNumBox.SetDataPath(AKUZ.Entities.DP_REESTR.siaCost);
            this.Connect(this.CostAKUZNumBox);

            this.DateBeginAKUZDateBox3.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.siaDateBegin);
            this.Connect(this.DateBeginAKUZDateBox3);

            this.DateEndAKUZDateBox3.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.siaDateEnd);
            this.Connect(this.DateEndAKUZDateBox3);

            this.FreeItemCountTextBox.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.siaFreeItemCount);
            this.Connect(this.FreeItemCountTextBox);

            this.MakeDateAKUZDateBox3.SetDataPath(AKUZ.Entities.DP_REESTR.siaMakeDate);
            this.Connect(this.MakeDateAKUZDateBox3);

            this.NumberAKUZNumBox.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.siaNumber);
            this.Connect(this.NumberAKUZNumBox);

            this.TotalCostAKUZNumBox.SetDataPath(AKUZ.Entities.DP_REESTR_MAIN.siaTotalCost);
            this.Connect(this.TotalCostAKUZNumBox);

            // Binds the list to the record's correction collection and attaches the delete link. A
            // deletion raises OnDeleted, handled by CorrListView_OnDeleted, which saves and
            // refreshes.
            this.CorrListView.SetDataPath(new Path(AKUZ.Entities.DP_REESTR_MAIN.sicDdReestrCorrs));
            this.CorrListView.ListContext = "форма счет-реестра";
            this.CorrListView.SetDelButton(this.corrDelButton);
            this.Connect(this.CorrListView);
        }

        /// <summary>
        /// A new record only disables file export. A saved record scans its items, and one item
        /// with non-null ErrorText disables both export and printing. For example, with three items
        /// where the second has error text, the loop stops at the second and both controls turn
        /// off. The saved state also relabels the make button for recalculation, forces the form
        /// read-only and shows the accepted checkbox.
        /// </summary>
        public override void RefreshData()
        {
            if (this.DPReestrMain.IsNew)
            {
                this.saveFileButton.Enabled = false;
            }
            else
            {
                bool isItemsOk = true;
                foreach (AKUZ.Entities.DP_REESTR_ITEM item in this.DPReestrMain.DpReestrItems)
                {
                    if (!item.ErrorText.IsNull)
                    {
                        isItemsOk = false;
                        break;
                    }
                }
                this.saveFileButton.Enabled = isItemsOk;
                this.PrintListBox.Enabled = isItemsOk;
                this.makeButton.Text = "Пересчитать";
                this.IsTakedCheckBox.Visible = true;
                // The checkbox can be changed while the record is not yet accepted; once accepted,
                // it stays enabled only when SupervisorClientModule.IsLoaded is true.
                this.IsTakedCheckBox.Enabled = !this.DPReestrMain.IsTaked.Value || SupervisorClientModule.IsLoaded;
                this.ForceReadOnly = true;

                this.ItemsButton.Show();

                // A null free-item count gives no value, so the correction list button stays
                // disabled; it is enabled only for a count of one or more.
                int? freeItemCount = (int?)this.DPReestrMain.GetAttribute(AKUZ.Entities.DP_REESTR_MAIN.siaFreeItemCount);
                this.CorrListButton.Enabled = freeItemCount.HasValue && freeItemCount.Value > 0;
            }
            base.RefreshData();
            // Set from the record after the base refresh in both branches, so the checkbox always
            // ends up showing the stored value, including after a rejected click.
            this.IsTakedCheckBox.Checked = this.DPReestrMain.IsTaked.Value;
        }

        /// <summary>
        /// Adds the accepted flag and every item's ErrorText to the fetched attributes, because
        /// RefreshData reads both and would otherwise work on unloaded values.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection atts = base.GetRequiredAttributes(context);
            atts.Add(AKUZ.Entities.DP_REESTR.siaIsTaked);
            atts.Add(new Path(AKUZ.Entities.DP_REESTR.sicDpReestrItems, AKUZ.Entities.DP_REESTR_ITEM.siaErrorText));
            return atts;
        }

        /// <summary>
        /// Existing records save through the base form. New records are built by the server
        /// creation process, and any non-empty "error" text is shown first. The empty-string output
        /// key then decides the outcome. A bool means success: the new flag and dirty flag are
        /// cleared, the state change is announced, and the refresh takes RefreshData down its saved
        /// branch. A string is an error listing, opened as a CSV named after the register number.
        /// Any other value leaves the record new.
        /// </summary>
        protected override void Save()
        {
            if (!this.DPReestrMain.IsNew)
            {
                base.Save();
                return;
            }

            Process process = new Process("CreateDPReestrProcess", this.DPReestrMain);
            process.SetIndicationMode(true, true, true, 2000, "Формирование основного счета-реестра...");
            ProcessOutput output = process.Run();

            string error = (string)output["error"];
            if (error != null && error != string.Empty)
                MessageBox.Show(error);

            object outObject = output[string.Empty];

            if (outObject is bool)
            {
                this.DPReestrMain.DropIsNewFlag();
                _IsDirty = false;
                this.SendFormStateChanged();
                this.DoRefresh();
            }
            else if (outObject is string)
            {
                ClientFile.OpenFileSimple("Ошибки - " + DPReestrMain.Number.Value.ToString() + ".csv", System.Text.Encoding.Default.GetBytes((string)outObject), null, true, false);
            }
        }

        /// <summary>
        /// Runs the export process for the given register, main or correction, and reads the byte
        /// result stored under the process key; with no byte array nothing is saved. The suggested
        /// name is "DP" plus the organization code as two digits, the local LPU code parsed to int
        /// as four digits, and the main register's number as three digits. For example, with
        /// numeric codes 5 and "123" and number 7, the name is DP050123007. int.Parse throws on a
        /// non-numeric LPU code, and the calling handler catches it.
        /// </summary>
        private void GetDbf(AKUZ.Entities.DP_REESTR r)
        {
            Process process = new Process("CreateDPReestrDbfProcess", r);
            byte[] data = process.Run()[process] as byte[];

            if (data != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = string.Format("{0}{1:00}{2:0000}{3:000}", "DP", DPReestrMain.Contract.Organization.Code.Value, int.Parse(AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value), DPReestrMain.Number.Value);

                dlg.DefaultExt = ".zip";
                dlg.Title = "Сохранение счета";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // File.Create replaces an existing file of the chosen name with the exported
                    // bytes.
                    using (FileStream fs = File.Create(dlg.FileName, data.Length))
                    {
                        fs.Write(data, 0, data.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Prints only DP_REESTR objects; anything else returns without running a process. N is the
        /// PrintListBox index, and 0, 1 and 2 select the three templates in list order. Any other
        /// N, such as -1 with nothing selected, sets no template but still runs the process. The
        /// first produced document is opened.
        /// </summary>
        private void PrintReport(BaseObject data, Int32 N)
        {
            try
            {
                Process process = null;
                if (data is AKUZ.Entities.DP_REESTR)
                {
                    List<BaseObject> datas = new List<BaseObject>();
                    datas.Add(data);
                    process = new Process("CREATE_DOCUMENT_SERVER", datas);
                    switch (N)
                    {
                        case 0: process.SetParameterValue("Template", "DispPersRee"); break;
                        case 1: process.SetParameterValue("Template", "DispPersRee2"); break;
                        case 2: process.SetParameterValue("Template", "DispSvodRee"); break;

                    }
                }
                else
                    return;
                process.SetParameterValue("NEED_FETCH", true);
                ReportResults results = process.Run()[process] as ReportResults;
                Utils.OpenFile(results[0], false);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// By the time MouseClick fires the checkbox has already toggled, so Checked holds the new
        /// state. When RegisterClientModule.SetIsTaked() returns true, the state is stored, saved
        /// and refreshed; otherwise the box is unchecked.
        /// </summary>
        private void IsTakedCheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (RegisterClientModule.SetIsTaked())
                {
                    this.DPReestrMain.IsTaked.Value = this.IsTakedCheckBox.Checked;
                    this.DoSave();
                    this.DoRefresh();
                }
                else
                    this.IsTakedCheckBox.Checked = false;
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// For a new record DoSave leads to Save and the creation process. Otherwise both totals
        /// are tinted green while the recalculation runs. DoEvents lets the colour repaint before
        /// the blocking process call, and the finally block restores the colours even if the
        /// process throws. Both paths refresh afterwards.
        /// </summary>
        private void makeButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DPReestrMain.IsNew)
                {
                    this.DoSave();
                }
                else
                {
                    Color colorT = this.TotalCostAKUZNumBox.BackColor;
                    Color colorC = this.CostAKUZNumBox.BackColor;

                    this.TotalCostAKUZNumBox.BackColor = Color.LightGreen;
                    this.CostAKUZNumBox.BackColor = Color.LightGreen;
                    Application.DoEvents();
                    try
                    {
                        Process process = new Process("ReCalcDPReestrProcess", this.DPReestrMain);
                        ProcessOutput output = process.Run();
                    }
                    finally
                    {
                        this.TotalCostAKUZNumBox.BackColor = colorT;
                        this.CostAKUZNumBox.BackColor = colorC;
                    }
                }
                this.DoRefresh();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Exports the selected correction register with the same routine as the main one; with no
        /// selection nothing happens.
        /// </summary>
        private void corrSaveFileButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.CorrListView.SelectedObject != null)
                {
                    GetDbf((AKUZ.Entities.DP_REESTR)this.CorrListView.SelectedObject);
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// A selection enables correction export and print. Clearing it disables them and the
        /// recalculation link, which this handler never re-enables.
        /// </summary>
        private void CorrListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.CorrListView.SelectedObject != null)
                {
                    this.corrSaveFileButton.Enabled = true;
                    this.corrPrintButton.Enabled = true;
                }
                else
                {
                    this.corrSaveFileButton.Enabled = false;
                    this.corrPrintButton.Enabled = false;
                    this.ReCaclCorrLinkLabel.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Saves the form right after a correction is deleted from the list so the removal is
        /// stored, then refreshes the counts and buttons.
        /// </summary>
        private void CorrListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            try
            {
                DoSave();
                DoRefresh();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Opens a single-select list of items whose main register and register both equal this
        /// record, which are the items placed in the main register itself.
        /// </summary>
        private void ItemsButton_Click(object sender, EventArgs e)
        {
            try
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = "Реестр №" + this.DPReestrMain.Number.Value.ToString() + " (элементы)";
                parameters.Entity = "AKUZ.DP_REESTR_ITEM";
                parameters.MultiSelect = false;
                parameters.Context = "correction";
                parameters.StyleType = "COLOR_TYPE";
                Criteria hiddenFilterLexem1 = new Criteria();
                hiddenFilterLexem1.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestrMain, new BaseObjectOperand(this.DPReestrMain)));
                hiddenFilterLexem1.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestr, new BaseObjectOperand(this.DPReestrMain)));
                parameters.HiddenFilterLexem = hiddenFilterLexem1;
                OpenListProcess.Run(parameters);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        private void saveFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetDbf(this.DPReestrMain);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        private void loadErrorsButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string[] list = File.ReadAllLines(dlg.FileName);
                    if (list.Length > 0)
                    {
                        List<Int32> ids = new List<int>();
                        Int32 i = 0;
                        foreach (string s in list)
                        {
                            i++;
                            string line = s.Trim();
                            if (line.Length > 0)
                            {
                                Int32 N;
                                if (!Int32.TryParse(line, out N))
                                {
                                    MessageBox.Show(this, "Строка " + i.ToString() + " содержит не число!", "Загрузка файла с ошибками", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                ids.Add(N);
                            }
                        }

                        Process process = new Process("DetachDPReestrProcess", this.DPReestrMain.GetTheSame<AKUZ.Entities.DP_REESTR_MAIN>());
                        process.SetParameterValue("nums", ids);
                        process.Run();
                        MessageBox.Show(this, "Операция прошла успешно, отмечены к исправлению " + ids.Count.ToString() + " элементов.", "Загрузка файла с ошибками", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DoRefresh();
                    }
                    else
                    {
                        MessageBox.Show(this, "Файл пустой!", "Загрузка файла с ошибками", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Opens a multi-select list of this main register's items whose register link is null,
        /// which are the items not placed in any register, for correction work.
        /// </summary>
        private void CorrListButton_Click(object sender, EventArgs e)
        {
            try
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = "Реестр №" + this.DPReestrMain.Number.Value.ToString() + " (непринятые элементы)";
                parameters.Entity = "AKUZ.DP_REESTR_ITEM";
                parameters.Context = "correction";
                parameters.MultiSelect = true;
                Criteria hiddenFilterLexem1 = new Criteria();
                hiddenFilterLexem1.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestrMain, new BaseObjectOperand(this.DPReestrMain)));
                hiddenFilterLexem1.Add(new Criterion(AKUZ.Entities.DP_REESTR_ITEM.sipDpReestr, new ConstOperand(null)));
                parameters.HiddenFilterLexem = hiddenFilterLexem1;
                OpenListProcess.Run(parameters);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        /// <summary>
        /// Shared print handler. A LinkLabel sender prints the selected correction and does nothing
        /// without a selection; any other sender prints the main register. Either way the template
        /// comes from PrintListBox's current index.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                AKUZ.Entities.DP_REESTR reestr;
                if (sender is System.Windows.Forms.LinkLabel)
                {
                    if (CorrListView.SelectedObject == null)
                    {
                        return;
                    }
                    else
                        reestr = (AKUZ.Entities.DP_REESTR)this.CorrListView.SelectedObject;
                }
                else
                    reestr = this.DPReestrMain;
                PrintReport(reestr, PrintListBox.SelectedIndex);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }
    }
}
