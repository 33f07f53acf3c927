/*
 * Edits one register record bound to the form. CustomInitControls binds each control to an
 * attribute of the record and sets up the contract picker's filter. RefreshData builds one
 * read-only filter tab per warranty program group and switches the buttons between the new and
 * saved states. For a new register, Save runs a server process that creates the register. For a
 * saved one, the buttons recalculate it through a stored procedure, export a file, print from
 * templates or open lists of its items. The record is always read through Reestr, and firstRefresh
 * makes the tabs get built from the saved program only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.FilterEditor;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class RenlelixReestrMainForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's current data object on every access, so each handler sees whatever
        /// object is bound at that moment.
        /// </summary>
        private AKUZ.Entities.RENLELIX_REESTR_MAIN Reestr
        {
            get { return (AKUZ.Entities.RENLELIX_REESTR_MAIN)base.DataObjectAtPath; }
        }

        /// <summary>
        /// firstRefresh is set after the designer code so that the first RefreshData builds the
        /// filter tabs.
        /// </summary>
        public RenlelixReestrMainForm()
        {
            InitializeComponent();
            firstRefresh = true;
        }

        /// <summary>
        /// Each control gets its attribute path before Connect registers it with the form. Reestr
        /// must already be bound here, because the contract filter reads Reestr.LpuMain once and
        /// keeps it.
        /// </summary>
        protected override void CustomInitControls()
        {
            CostTextBox.SetDataPath(RENLELIX_REESTR_MAIN.siaCost);
            Connect(CostTextBox);

            DateBeginAKUZDateBox3.SetDataPath(RENLELIX_REESTR_MAIN.siaDateBegin);
            Connect(DateBeginAKUZDateBox3);

            DateEndAKUZDateBox3.SetDataPath(RENLELIX_REESTR_MAIN.siaDateEnd);
            Connect(DateEndAKUZDateBox3);

            ItemCountTextBox.SetDataPath(RENLELIX_REESTR_MAIN.siaItemCount);
            Connect(ItemCountTextBox);

            MakeDateAKUZDateBox3.SetDataPath(RENLELIX_REESTR_MAIN.siaMakeDate);
            Connect(MakeDateAKUZDateBox3);

            NumberAKUZNumBox.SetDataPath(RENLELIX_REESTR_MAIN.siaNumber);
            Connect(NumberAKUZNumBox);

            TyperComboBox.SetDataPath(RENLELIX_REESTR_MAIN.sichTyper);
            Connect(TyperComboBox);

            RatioNumBox.SetDataPath(RENLELIX_REESTR_MAIN.siaRatio);
            Connect(RatioNumBox);

            ContractLinkBox.SetDataPath(RENLELIX_REESTR_MAIN.sipOmsContract);
            // Limits the contract picker to contracts of the register's LpuMain that started on or
            // before the current local date, plus two criteria on warranty program and contract
            // type compared with null.
            Criteria contractHidden = new Criteria();
            contractHidden.Add(new Criterion(CONTRACT.sipWarrantyProgram, new ConstOperand(null), true));
            contractHidden.Add(new Criterion(CONTRACT.sichContractType, new ConstOperand(null), true));
            contractHidden.Add(new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(Reestr.LpuMain, null)));
            // The date is read once, when the filter is built, and stays as a constant in the
            // filter.
            contractHidden.Add(new Criterion(CONTRACT.siaStartDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.LessOrEqual));
            // Despite its name this group is an Or: a contract passes if its finish date is today
            // or later, or if it has no finish date.
            Criteria and = new Criteria(ConditionType.Or);
            and.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
            and.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
            contractHidden.Add(and);
            ContractLinkBox.HiddenFilter = contractHidden;
            // The program's groups, with their criteria and entity, are fetched along with the
            // chosen contract; ContractLinkBox_OnEdited reads these groups to build the tabs.
            ContractLinkBox.FetchAttributes = new PathsCollection(CONTRACT.siaNumber);
            ContractLinkBox.FetchAttributes.Add(CONTRACT.siaContractDate);
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaName));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipOrganization, ORGANIZATION.siaCode));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria));
            ContractLinkBox.FetchAttributes.Add(new Path(CONTRACT.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity));
            Connect(ContractLinkBox);

            WarrantyProgramLibLinkBox.SetDataPath(RENLELIX_REESTR_MAIN.sipWarrantyProgram);
            // The same group paths are fetched for the program picker, whose OnEdited handler
            // reads them.
            WarrantyProgramLibLinkBox.FetchAttributes = new PathsCollection();
            WarrantyProgramLibLinkBox.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.siaName));
            WarrantyProgramLibLinkBox.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria));
            WarrantyProgramLibLinkBox.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity));
            Connect(WarrantyProgramLibLinkBox);

            SocCategComboBox.SetDataPath(RENLELIX_REESTR_MAIN.sichSocialCategory);
            Connect(SocCategComboBox);

            IsDpCheckBox.SetDataPath(RENLELIX_REESTR_MAIN.siaDISP);
            Connect(IsDpCheckBox);
        }

        /// <summary>
        /// True until the first RefreshData has run.
        /// </summary>
        private bool firstRefresh;
        /// <summary>
        /// The first call replaces the designer's placeholder tab with one read-only tab per group
        /// of the saved program. A new register gets no tabs here; they appear when a contract or
        /// program is picked. Later calls only update button and read-only state.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                WPFiltersTabControl.TabPages.Clear();
                if (!Reestr.IsNew)
                {
                    foreach (WARRANTY_PROGRAM_GROUP group in Reestr.WarrantyProgram.WarrantyProgramGroups)
                    {
                        FillNewTabPage(null, group.Entity.FullName, group.Criteria.Value, WPFiltersTabControl);
                    }
                }
                firstRefresh = false;
            }
            if (Reestr.IsNew)
            {
                SaveFileButton.Enabled = false;
                IsDpCheckBox.ForceReadOnly = false;
                ElemsButton.Enabled = false;
            }
            else
            {
                BtnMake.Text = "Пересчитать";
                IsTakedCheckBox.Visible = true;
                // A taken register locks the checkbox unless SupervisorClientModule is loaded.
                // Example: IsTaked true and no supervisor module gives a disabled box; IsTaked
                // false always gives an enabled one.
                IsTakedCheckBox.Enabled = !Reestr.IsTaked.Value || SupervisorClientModule.IsLoaded;
                ForceReadOnly = true;
                ElemsButton.Enabled = true;
            }
            base.RefreshData();

            // The checkbox is not connected to a data path, so its state is copied from the record
            // by hand after the base refresh.
            IsTakedCheckBox.Checked = Reestr.IsTaked.Value;
            // Make needs both a contract and a program. Both OnEdited handlers repeat this rule.
            BtnMake.Enabled = Reestr.OmsContract != null && Reestr.WarrantyProgram != null;
        }

        /// <summary>
        /// Adds attributes that the form reads itself: IsTaked in RefreshData, and IsMod and the
        /// insurance company code in GetDbf when it builds the export file name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(RENLELIX_REESTR_MAIN.siaIsTaked);
            required.Add(RENLELIX_REESTR_MAIN.siaIsMod);
            required.Add(new Path(RENLELIX_REESTR_MAIN.sipLpuMain, LPU_MAIN.siaCode));
            required.Add(new Path(RENLELIX_REESTR_MAIN.sipOmsContract, OMS_CONTRACT.sipInsuranceCompany, ORGANIZATION.siaCode));
            return required;
        }

        /// <summary>
        /// A new register is not saved by the base class. A server process creates it and returns
        /// its result under the empty-string key.
        /// </summary>
        protected override void Save()
        {
            if (Reestr.IsNew)
            {
                Process proc = new Process("CreateRenlelixRegisterProcess", Reestr);
                proc.SetIndicationMode(true, true, true, 2000, "Формирование основного счета-реестра...");
                var hash = proc.Run();
                var res = hash[string.Empty];
                // A bool result means success. Clearing the new flag and the dirty flag before
                // DoRefresh makes the refresh take the saved-register branch.
                if (res is bool)
                {
                    Reestr.DropIsNewFlag();
                    _IsDirty = false;
                    SendFormStateChanged();
                    DoRefresh();
                }
                else if (res is string)
                {
                    // A string result is error text. It is opened as a CSV named after MakeDate
                    // and encoded with the system's default code page, and the register stays new.
                    // Any other result does nothing.
                    ClientFile.OpenFileSimple("Ошибки - " + Reestr.MakeDate.Value + ".csv", System.Text.Encoding.Default.GetBytes(res as string), null, true, false);
                }
            }
            else
                base.Save();
        }

        /// <summary>
        /// Runs the export process, whose result is keyed by the process object itself. A null or
        /// non-byte-array result means no dialog is shown.
        /// </summary>
        private void GetDbf(AKUZ.Entities.RENLELIX_REESTR_MAIN rm)
        {
            Process p = new Process("CreateRenlelixReestrDbfProcess", Reestr);
            byte[] resArr = p.Run()[p] as byte[];
            if (resArr != null)
            {
                string isDisp;
                // The suffix is chosen in order: DISP wins, then IsMod, then a program name that
                // contains the given substring in any case, else "0".
                if (rm.DISP.Value)
                    isDisp = "p";
                else if (rm.IsMod.Value)
                    isDisp = "d";
                else if ((rm.WarrantyProgram != null) && (rm.WarrantyProgram.Name.Value.IndexOf("модерниз", StringComparison.OrdinalIgnoreCase) != -1))
                    isDisp = "d";
                else
                    isDisp = "0";

                // Example with numeric codes 5 and 7, number 42 and IsMod set: "05000042.07d".
                String fileName = String.Format("{0:00}{1}.{2:00}{3}", rm.OmsContract.InsuranceCompany.Code.Value, rm.Number.Value.ToString("000000"), rm.LpuMain.TFomsCode.Value, isDisp);
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = fileName;
                sfd.Title = "Сохранение счетов";

                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // File.Create replaces any existing file at the chosen path with the returned
                    // bytes.
                    using (System.IO.FileStream fs = System.IO.File.Create(sfd.FileName, resArr.Length))
                    {
                        fs.Write(resArr, 0, resArr.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a tab holding a filter editor. A non-null bo is kept in the editor's Tag. With a
        /// null bo, a copy of the hidden ExclamationLabel's text, font and colour is docked at the
        /// bottom; the designer label only serves as a template. A null condition leaves the editor
        /// empty, and any other value is read as serialized XML into a Lexem.
        /// </summary>
        private void FillNewTabPage(BaseObject bo, string name, string condition, TabControl tc)
        {
            TabPage newPage = new TabPage(string.Format("Фильтр на {0}", name));
            FilterEditor newFilter = new FilterEditor();
            newFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            newFilter.Location = new System.Drawing.Point(3, 3);
            newFilter.Name = "CustomFilterEditor";
            newFilter.ShowCalculated = false;
            newFilter.Size = new System.Drawing.Size(615, 207);
            if (bo != null)
            {
                newFilter.Tag = bo;
            }
            else
            {
                Label l = new Label();
                l.Text = ExclamationLabel.Text;
                l.Font = ExclamationLabel.Font;
                l.ForeColor = ExclamationLabel.ForeColor;
                newPage.Controls.Add(l);
                l.Dock = DockStyle.Bottom;
                l.Show();
            }
            newPage.Controls.Add(newFilter);
            if (condition != null)
            {
                newFilter.Filter = (Lexem)XmlHRSerializer.ReadString(condition);
            }
            tc.TabPages.Add(newPage);
            // The editor is initialized with the entity name only after its page is in the tab
            // control.
            newFilter.Initialize(name);
        }

        /// <summary>
        /// Sends a one-item list holding reestr.GetTheSame() to the server document process with
        /// the template name and NEED_FETCH. Only the first generated report is opened.
        /// </summary>
        private void Print(string name, BaseObject reestr)
        {
            List<BaseObject> lst = new List<BaseObject>();
            lst.Add(reestr.GetTheSame());
            Process p = new Process("CREATE_DOCUMENT_SERVER", lst);
            p.SetParameterValue("Template", name);
            p.SetParameterValue("NEED_FETCH", true);
            ReportResults rReestrf = p.Run()[p] as ReportResults;
            Utils.OpenFile(rReestrf[0], false);
        }

        /// <summary>
        /// RegisterClientModule.SetIsTaked decides whether the change is allowed. If it is, the
        /// checkbox value is written to IsTaked, saved and refreshed, and the refresh re-applies
        /// the lock rule. If not, the box is unchecked again.
        /// </summary>
        private void IsTakedCheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                if (RegisterClientModule.SetIsTaked())
                {
                    Reestr.IsTaked.Value = IsTakedCheckBox.Checked;
                    DoSave();
                    DoRefresh();
                }
                else
                {
                    IsTakedCheckBox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void SaveFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetDbf(Reestr);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// For a saved register, pending edits are saved first so that the stored procedure works
        /// on stored data. The cost box turns green while the procedure runs, and DoEvents lets it
        /// repaint before the blocking call. The finally restores its colour even if the procedure
        /// throws. The refresh then shows the recalculated values. A saved register without a
        /// program does nothing.
        /// </summary>
        private void BtnMake_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Reestr.IsNew)
                {
                    if (Reestr.WarrantyProgram != null)
                    {
                        if (IsDirty) DoSave();
                        Color origc = CostTextBox.BackColor;
                        CostTextBox.BackColor = Color.LightGreen;
                        Application.DoEvents();
                        try
                        {
                            Hashtable par = new Hashtable();
                            par["Reestr"] = Reestr.PrimaryKey;
                            par["warrantyProgramID"] = Reestr.WarrantyProgram.PrimaryKey;
                            PriteTra.Processes.ExecStoredProcedureProcess.Run("sp_CalcRenlelixReestr", par);
                        }
                        finally
                        {
                            CostTextBox.BackColor = origc;
                        }
                        DoRefresh();
                    }
                }
                else
                {
                    // A new register is saved and refreshed instead of recalculated.
                    DoSave();
                    DoRefresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The contract's program is copied only when the register has none, so a program chosen by
        /// hand stays. The tabs are rebuilt from whichever program results, and none are built when
        /// there is no program.
        /// </summary>
        private void ContractLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (Reestr.WarrantyProgram == null)
            {
                Reestr.WarrantyProgram = Reestr.OmsContract != null ? Reestr.OmsContract.WarrantyProgram : null;
                WarrantyProgramLibLinkBox.RefreshData();
            }
            BtnMake.Enabled = Reestr.OmsContract != null && Reestr.WarrantyProgram != null;
            WPFiltersTabControl.TabPages.Clear();
            if (Reestr.WarrantyProgram != null)
            {
                foreach (WARRANTY_PROGRAM_GROUP group in Reestr.WarrantyProgram.WarrantyProgramGroups)
                {
                    FillNewTabPage(null, group.Entity.FullName, group.Criteria.Value, WPFiltersTabControl);
                }
            }
        }

        private void PrintSvodButton_Click(object sender, EventArgs e)
        {
            Print("UazSvodRee", Reestr);
        }

        private void PrintPersButton_Click(object sender, EventArgs e)
        {
            Print("UazPersRee", Reestr);
        }

        /// <summary>
        /// Opens a multi-select list of this register's items in the "correction" context, with the
        /// register as a hidden filter.
        /// </summary>
        private void ElemsButton_Click(object sender, EventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters
                {
                    Entity = "AKUZ.RENLELIX_REESTR_ITEM",
                    Caption = "Реестр №" + Reestr.Number.Value + " (элементы)",
                    SaveListState = false,
                    MultiSelect = true,
                    Context = "correction",
                    StyleType = "COLOR_TYPE",
                    HiddenFilterLexem = new Criterion(RENLELIX_REESTR_ITEM.sipRenlelixReestrMain, new BaseObjectOperand(Reestr, null))
                };
            PriteTra.Processes.UI.OpenListProcess.Run(p);
        }

        private void ErrElemsButton_Click(object sender, EventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters p = new PriteTra.Common.UI.StandardListFormParameters
            {
                Entity = "AKUZ.RENLELIX_REESTR_ITEM",
                Caption = "Реестр №" + Reestr.Number.Value + " (элементы с ошибками)",
                SaveListState = false,
                MultiSelect = true,
                Context = "correction_err",
                StyleType = "COLOR_TYPE",
            };
            // Same register filter as ElemsButton_Click, plus a criterion on the error attribute
            // compared with null, built the same way as the contract picker's criteria.
            var f = new Criteria();
            f.Add(new Criterion(RENLELIX_REESTR_ITEM.sipRenlelixReestrMain, new BaseObjectOperand(Reestr, null)));
            f.Add(new Criterion(RENLELIX_REESTR_ITEM.siaError, new ConstOperand(null), true));
            p.HiddenFilterLexem = f;
            PriteTra.Processes.UI.OpenListProcess.Run(p);
        }

        /// <summary>
        /// Rebuilds the filter tabs when the program changes, like the contract handler but without
        /// copying a program from the contract.
        /// </summary>
        private void WarrantyProgramLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            BtnMake.Enabled = Reestr.OmsContract != null && Reestr.WarrantyProgram != null;
            WPFiltersTabControl.TabPages.Clear();
            if (Reestr.WarrantyProgram != null)
            {
                foreach (WARRANTY_PROGRAM_GROUP group in Reestr.WarrantyProgram.WarrantyProgramGroups)
                {
                    FillNewTabPage(null, group.Entity.FullName, group.Criteria.Value, WPFiltersTabControl);
                }
            }
        }
    }
}
