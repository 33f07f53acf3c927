/*
 * Drives the editing card for a medical institution: it filters the contract lists, locks the
 * settings controls, adds and runs regional callback commands, and creates child records. Most add
 * handlers share one pattern. They edit a clone of Lpu in a modal form, merge the clone back with
 * overwrite only when the form returns a result, then mark the form dirty and refresh. RefreshData
 * sets the read-only flags on the settings controls before calling the base refresh, then adjusts
 * labels, combo items and link visibility after it. Shared state includes the Lpu object,
 * ForceReadOnly, the cached contextCommands and the lastPress timestamp used for the Alt+F11
 * double press.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using global::PriteTra.Common;
    using global::PriteTra.Client;
    using global::PriteTra.Expression;
    using global::PriteTra.UI;
    using PriteTra.Processes.UI;
    using global::PriteTra.Common.UI;
    using VCLib.Common;
    using VCLib.Client;
    using VCLib.Extensions.BaseObject;
    using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
    using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Карточка учреждения
    /// </summary>
    public partial class LpuMainForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// Builds a "current contracts" filter that is evaluated against today's local date. It
        /// keeps contracts whose start date is today or earlier and whose type is not
        /// AKUZ.PHYSICAL_CONTRACT. Its finish date must also be null or today or later. A new
        /// Criteria is built on each read, so the date is always fresh.
        /// </summary>
        private PriteTra.Expression.Criteria ContractsListViewBaseCrteria
        {
            get
            {
                DateTime currentDate = LocalConfiguration.GetDateTime().Date;

                Criteria criteriaFirstBase = new Criteria();
                criteriaFirstBase.Add(new PriteTra.Expression.Criterion(CONTRACT.siaStartDate, new ConstOperand(currentDate), CriterionOperator.LessOrEqual));
                criteriaFirstBase.Add(new PriteTra.Expression.Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.PHYSICAL_CONTRACT"), CriterionOperator.NotEqual, true));

                // The Or group lets open-ended contracts (null finish date) pass alongside ones
                // still running today; it is added as a single nested condition of the And group.
                Criteria criteriaSecondaryBase = new Criteria(ConditionType.Or);
                criteriaSecondaryBase.Add(new PriteTra.Expression.Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
                criteriaSecondaryBase.Add(new PriteTra.Expression.Criterion(CONTRACT.siaFinishDate, new ConstOperand(currentDate), CriterionOperator.GreaterOrEqual));

                criteriaFirstBase.Add(criteriaSecondaryBase);

                return criteriaFirstBase;
            }
        }


        #endregion

        /// <summary>
        /// Hosts a checkbox at the front of the given tool strip; Cb_CheckStateChanged later uses
        /// the strip's name to tell which contract list the box controls.
        /// </summary>
        private void SetCheckBox(ToolStrip tstrip)
        {

            CheckBox cb = new CheckBox() { BackColor = System.Drawing.Color.Transparent, Text = "-только действующие договора" };
            ToolStripControlHost t = new ToolStripControlHost(cb);
            
            tstrip.Items.Insert(0, t);
            // Checked is set before the handler is attached, so this initial state does not run
            // Cb_CheckStateChanged and does not change any list's filter.
            cb.Checked = true;
            cb.CheckStateChanged += Cb_CheckStateChanged;
            
        }

        /// <summary>
        /// Toggles the "current contracts only" filter on one contract list and reloads that list.
        /// Unchecking sets the filter to null, which shows every contract.
        /// </summary>
        private void Cb_CheckStateChanged(object sender, EventArgs e)
        {
            // Unlike ContractsListViewBaseCrteria, this filter compares against a CURRENT_DATE
            // parameter holder rather than a client-side constant, and it requires the finish date
            // to be strictly later than that date.
            PriteTra.Expression.Criteria crt_DocFilter = new PriteTra.Expression.Criteria();
            crt_DocFilter.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(CONTRACT.siaStartDate), new PriteTra.Expression.ParamHolderParam(new PriteTra.Expression.StepString("CURRENT_DATE")), CriterionOperator.LessOrEqual));//StartDate<=sysDate
            PriteTra.Expression.Criteria crtSup = new PriteTra.Expression.Criteria(ConditionType.Or);
            crtSup.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(CONTRACT.siaFinishDate), new ConstOperand(null)));
            crtSup.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(CONTRACT.siaFinishDate), new PriteTra.Expression.ParamHolderParam(new PriteTra.Expression.StepString("CURRENT_DATE")), CriterionOperator.Greater));
            crt_DocFilter.Add(crtSup);

            System.Windows.Forms.CheckBox cb = (System.Windows.Forms.CheckBox)sender;
            // The strip name picks the list: toolStrip1 is DMS, toolStrip3 is OMS and toolStrip2
            // is ORG. A checkbox on any other strip changes nothing.
            if (cb.Parent.Name == "toolStrip1")//DMS
            {
                if (cb.Checked)
                { DmsListView.Filter = crt_DocFilter; }
                else { DmsListView.Filter = null; }
                DmsListView.RefreshData();
            }
            else if (cb.Parent.Name == "toolStrip3")//OMS
            {
                if (cb.Checked)
                { OmsListView.Filter = crt_DocFilter; }
                else { OmsListView.Filter = null; }
                OmsListView.RefreshData();
            }
            else if (cb.Parent.Name == "toolStrip2")//ORG
            {
                if (cb.Checked)
                { OrgListView.Filter = crt_DocFilter; }
                else { OrgListView.Filter = null; }
                OrgListView.RefreshData();
            }
        }

        /// <summary>
        /// Builds the command set once and caches it in contextCommands. The region checks
        /// therefore run only on the first read, and a later change of Lpu's region does not add or
        /// remove the callback commands.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                if (contextCommands != null) return contextCommands;
                contextCommands = base.ContextCommands;
                //Добавление и удаление адресов в обратный сервис РИЭМК
                if (LocalConfiguration.LpuSettings.Region == 11)
                {
                    // Both the workstation's configured institution and the institution on this
                    // card must be in region 11 before the three callback-address commands are
                    // added.
                    if (Lpu?.LpuSettings != null && Lpu.LpuSettings.Region == 11)
                    {
                        CommandCollection cc = contextCommands.GetCollection("Ответный сервис РИЭМК ВИМИС");
                        //Добавить адрес в обратный сервис
                        cc.AddToAll(PriteTra.UI.Common.FormCommand.CreateDefault("Добавить адрес", "RIEMKRegisterOrEditAddress"), "AKUZ.Client", "AKUZ.Client.Resources.PositiveAckMessage.ico", PriteTra.Common.CommandDisplayStyle.Text);
                        cc.AddToAll(PriteTra.UI.Common.FormCommand.CreateDefault("Получить адрес", "RIEMKGetAddress"), "AKUZ.Client", "AKUZ.Client.Resources.load.ico", PriteTra.Common.CommandDisplayStyle.Text);
                        cc.AddToAll(PriteTra.UI.Common.FormCommand.CreateDefault("Удалить адрес", "RIEMKDeleteAddress"), "AKUZ.Client", "AKUZ.Client.Resources.Cancel.ico", PriteTra.Common.CommandDisplayStyle.Text);
                    }
                }     
                return contextCommands;
            }
        }
        /// <summary>
        /// Handles the three callback-address commands only when both region checks pass. Each one
        /// runs the server process of the same name with the lpuCode parameter and shows its string
        /// result. A handled case breaks out of the switch, and control still reaches the base
        /// ExecCommand call at the end.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            if (command is PriteTra.UI.Common.FormCommand && LocalConfiguration.LpuSettings.Region == 11)
            {
                if (Lpu?.LpuSettings != null && Lpu.LpuSettings.Region == 11)
                {
                    // The code and the callback URL come from LocalConfiguration.LpuMain, not from
                    // the Lpu shown on this card. The URL is used only in the success messages.
                    string lpuCode = LocalConfiguration.LpuMain.LpuCode.Value;
                    string vimisCallbackUrl;
                    LocalConfiguration.LpuMain.LpuSettings.GetSettingsParameter("VIMISCallbackUrl", out vimisCallbackUrl);
                    switch ((command as PriteTra.UI.Common.FormCommand).Code)
                    {
                        case "RIEMKRegisterOrEditAddress":
                            VCLib.Common.Process ccitrp = new VCLib.Common.Process("RIEMKRegisterOrEditAddress", true);
                            ccitrp.SetParameterValue("lpuCode", lpuCode);
                            // The process result is read from the dictionary returned by Run,
                            // keyed by the process itself. The exact string "Correct" means
                            // success, and any other text is shown to the user as is.
                            string correctCorrectCheckIllnessTreatmentRIEMKProcess = ccitrp.Run()[ccitrp] as string;
                            if(correctCorrectCheckIllnessTreatmentRIEMKProcess.Equals("Correct"))
                            {
                                System.Windows.Forms.MessageBox.Show($"Адрес обратного сервиса \"{vimisCallbackUrl}\" - успешно добавлен.", "РИЕМК ВИМИС");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(correctCorrectCheckIllnessTreatmentRIEMKProcess, "РИЕМК ВИМИС");
                            }
                            break;
                        case "RIEMKGetAddress":
                            VCLib.Common.Process scsrp = new VCLib.Common.Process("RIEMKGetAddress", true);
                            scsrp.SetParameterValue("lpuCode", lpuCode);
                            string correctStateCloseSickListRIEMKProcess = (string)scsrp.Run()[scsrp];
                            // A result containing "http" is treated as the registered address; any
                            // other text is shown as the service's message.
                            if (correctStateCloseSickListRIEMKProcess.Contains("http"))
                            {
                                System.Windows.Forms.MessageBox.Show($"Адрес обратного сервиса - \"{correctStateCloseSickListRIEMKProcess}\".", "РИЕМК ВИМИС");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(correctStateCloseSickListRIEMKProcess, "РИЕМК ВИМИС");
                            }
                            break;
                        case "RIEMKDeleteAddress":
                            VCLib.Common.Process cscrp = new VCLib.Common.Process("RIEMKDeleteAddress", true);
                            cscrp.SetParameterValue("lpuCode", lpuCode);
                            string correctCloseSickListCaseRIEMKProcess = cscrp.Run()[cscrp] as string;
                            if (correctCloseSickListCaseRIEMKProcess.Equals("Correct"))
                            {
                                System.Windows.Forms.MessageBox.Show($"Адрес обратного сервиса \"{vimisCallbackUrl}\" успешно удален.", "РИЕМК ВИМИС");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(correctCloseSickListCaseRIEMKProcess, "РИЕМК ВИМИС");
                            }
                            break;
                        default:
                            return base.ExecCommand(command);
                    }
                }
            }
            return base.ExecCommand(command);
        }
        /// <summary>
        /// Adds these paths to the base set so the values arrive with the institution object. They
        /// cover the insurer and enterprise names for the three contract lists and the settings
        /// parameter names and values. They also cover the two recipe settings, the FRMO link and
        /// the branch removal dates used by the branch filter.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(LPU_MAIN.sicDmsContracts, DMS_CONTRACT.sipInsuranceCompany, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(LPU_MAIN.sicOmsContracts, OMS_CONTRACT.sipInsuranceCompany, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(LPU_MAIN.sicOrgContracts, ORG_CONTRACT.sipEnterprise, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName));
            pc.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue));
            pc.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichAllowRequestRecipe));
            pc.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichRecipePrescriptionControl));
            pc.Add(new Path(LPU_MAIN.sipFrmoMo));
            pc.Add(new Path(LPU_MAIN.sicBranchs, BRANCH.siaDateRemove));
            return pc;
        }

        /// <summary>
        /// Order matters here: the read-only flags must be set before base.RefreshData so the
        /// controls refresh in the right state. The label, the enabled state and the combo items
        /// are adjusted afterwards.
        /// </summary>
        public override void RefreshData()
        {
            // The medical service tab is removed when there is no storage or the storage module is
            // not loaded.
            if (LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded)
            {
                MainTabControl.TabPages.Remove(MedicalServiceTabPage);
            }
            if (Lpu.LpuSettings != null)
            {
                // The recipe-request list is editable only when the recipe prescription control
                // value is non-zero; it is locked when there is no settings object at all.
                AllowRequestRecipeBitCheckedListBox.ForceReadOnly = Lpu.LpuSettings.RecipePrescriptionControl.Value == 0;
            }
            else
            {
                AllowRequestRecipeBitCheckedListBox.ForceReadOnly = true;
            }
            // Every settings-bound control is locked when the form is read-only or when Lpu has no
            // LPU_SETTINGS, because these controls have no object to write to in that case.
            bool forceReadOnly = ForceReadOnly || Lpu.LpuSettings == null;
            Number1NumBox.ForceReadOnly = forceReadOnly;
            Number2NumBox.ForceReadOnly = forceReadOnly;
            Number3NumBox.ForceReadOnly = forceReadOnly;
            Number4NumBox.ForceReadOnly = forceReadOnly;
            SeriaNumBox.ForceReadOnly = forceReadOnly;
            RegionDbcComboBoxTbl.ForceReadOnly = forceReadOnly;
            CardNumberDisplayFormatDbcTextBox.ForceReadOnly = forceReadOnly;
            CardNumberNameFormatDbcTextBox.ForceReadOnly = forceReadOnly;
            PreferencesDbcBitCheckedListBox.ForceReadOnly = forceReadOnly;
            DefaultEventTypeDbcComboBoxTbl.ForceReadOnly = forceReadOnly;
            PaidServicesEventTypeDbcComboBoxTbl.ForceReadOnly = forceReadOnly;
            base.RefreshData();
            SetAddressLinkLabelText();
            SetEnabledOfNonDbcControls();
            // скрытие одного из вариантов контроля реквизита "Выписывать лекарственный рецепт"
            if (DrugRequestClientModule.IsLoaded())
            {
                // Walks backwards so RemoveAt does not shift items that have not been checked yet.
                // The option with value 2 is dropped when the drug request module is loaded and
                // ControlByBranch is off.
                for (int i = RecipePrescriptionControlComboBox.Items.Count - 1; i >= 0; i--)
                {
                    PriteTra.UI.DbcComboBoxItem item = (PriteTra.UI.DbcComboBoxItem)RecipePrescriptionControlComboBox.Items[i];
                    if (item.Object != null && (int)item.Object == 2 && !DrugRequestClientModule.ControlByBranch)
                    {
                        RecipePrescriptionControlComboBox.Items.RemoveAt(i);
                    }
                }
            }
            // The FRMO link shows only when the FRMO module is loaded and the institution has an
            // FRMO record linked.
            frmomoLinkLabel.Visible = FRMOClientModule.IsLoaded && Lpu?.GetAttribute(new Path(AKUZ.Entities.LPU_MAIN.sipFrmoMo)) != null;
        }

        /// <summary>
        /// Two Alt+F11 presses less than 500 ms apart form a double press. For example, a press at
        /// t=0 stores lastPress, and a press at t=300 ms triggers the action. lastPress is then
        /// reset to MinValue, so a third press at t=700 ms starts a new pair instead of firing
        /// again. The key is always passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F11 | Keys.Alt))
            {
                if ((DateTime.UtcNow - lastPress).TotalMilliseconds < 500d)
                {
                    // The settings object is created only when none exists, the supervisor module
                    // is loaded and the settings tab is selected. The new LPU_SETTINGS is linked
                    // both ways and given the institution's code, and then the form refreshes to
                    // unlock the settings controls.
                    if (Lpu.LpuSettings == null && SupervisorClientModule.IsLoaded && MainTabControl.SelectedTab == LpuSettingsTabPage)
                    {
                        LPU_SETTINGS settings = (LPU_SETTINGS)Lpu.Apartment.GetInstance("AKUZ.LPU_SETTINGS", true);
                        settings.LpuMain = Lpu;
                        settings.LpuMainCode.Value = Lpu.Code.Value;
                        Lpu.LpuSettings = settings;
                        RefreshData();
                    }
                    lastPress = DateTime.MinValue;
                }
                else
                {
                    lastPress = DateTime.UtcNow;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Handlers

        /// <summary>
        /// The link text reads "delete" while an address exists and "add" otherwise, matching what
        /// addressLinkLabel_LinkClicked will do on the next click.
        /// </summary>
        private void SetAddressLinkLabelText()
        {
            if (Lpu.Address != null)
            {
                addressLinkLabel.Text = @"удалить";
            }
            else
            {
                addressLinkLabel.Text = @"добавить";
            }
        }

        /// <summary>
        /// These controls are not data-bound, so they do not follow ForceReadOnly by themselves and
        /// are enabled or disabled here.
        /// </summary>
        private void SetEnabledOfNonDbcControls()
        {
            addressLinkLabel.Enabled = !ForceReadOnly;
            ContractsTabControl.Enabled = !ForceReadOnly;
        }

        /// <summary>
        /// Toggles the address: it removes an existing one or attaches a new empty ADDRESS
        /// instance. The link text and the address subform are then updated and the form is marked
        /// dirty. Any exception goes to ExceptionHandler.Catch instead of propagating.
        /// </summary>
        private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Lpu.Address != null)
                {
                    Lpu.Address = null;
                }
                else
                {
                    Lpu.Address = (ADDRESS)PriteTra.Common.BaseObject.GetInstance("AKUZ.ADDRESS", true);
                }
                SetAddressLinkLabelText();
                AddressForm.RefreshData();
                SetDirty();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void RegionDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            DbcComboBoxItem item = RegionDbcComboBoxTbl.SelectedItem as DbcComboBoxItem;
            // An item with a null object is sent as region code -1.
            Lpu.LpuSettings.SetRegionCode(item.Object == null ? -1 : (int)item.Object);
            RegionDbcComboBoxTbl.RefreshData();
        }

        #region WorkerHolidays
        /// <summary>
        /// A holiday schedule needs a saved institution, so a new or missing Lpu only gets an
        /// information message. Otherwise the LpuHolidays form opens modally for the object
        /// returned by GetTheSame, not for the card's own Lpu.
        /// </summary>
        private void WorkerHolidaysLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Lpu == null || Lpu.IsNew)
            {
                MessageBox.Show(@"Перед добавлением графика нерабочих дней необходимо сохранить форму.", @"График нерабочих дней", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                LPU_MAIN lC = Lpu.GetTheSame<LPU_MAIN>(null);
                OpenFormProcess.Create(lC, true, "LpuHolidays").Run();
            }
        }
        #endregion


        #region DmsContracts.
        /// <summary>
        /// Adds a DMS, ORG or OMS contract by editing a clone of Lpu. Any sender other than the DMS
        /// and ORG add buttons falls through to the OMS branch. If the form is cancelled and
        /// returns null, the clone is discarded and Lpu is left untouched.
        /// </summary>
        private void AddDogovor_ButtonClick(object sender, EventArgs e)
        {
            var lpu = (LPU_MAIN)Lpu.Clone();
            if (sender == AddDmsDogovorButton)
            {
                if (OpenFormProcess.Run((DMS_CONTRACT)lpu.DmsContracts.AddNewChild(), true, null, this, new Path(LPU_MAIN.sicDmsContracts)) != null)
                {
                    // Overwrite merge copies the clone, including the new contract, back into the
                    // card's Lpu before the form is marked dirty and the matching list is
                    // reloaded.
                    Lpu.MergeFrom(lpu, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    DmsListView.RefreshData();
                }
            }
            else if (sender == AddOrgDogovorButton)
            {
                if (OpenFormProcess.Run((ORG_CONTRACT)lpu.OrgContracts.AddNewChild(), true, null, this, new Path(LPU_MAIN.sicOrgContracts)) != null)
                {
                    Lpu.MergeFrom(lpu, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    OrgListView.RefreshData();
                }
            }
            else//OMS
            {
                if (OpenFormProcess.Run((OMS_CONTRACT)lpu.OmsContracts.AddNewChild(), true, null, this, new Path(LPU_MAIN.sicOmsContracts)) != null)
                {
                    Lpu.MergeFrom(lpu, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    OmsListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Deletes the selected row of the list that matches the pressed button; any other sender
        /// does nothing.
        /// </summary>
        private void DeleteDogovor_ButtonClick(object sender, EventArgs e)
        {
            if (sender == DeleteOMSButton)
            {
                DbcListView2 clv = OmsListView;
                clv.DeleteObject();
            }
            else  if (sender == DeleteOrgButton)
            {
                DbcListView2 clv = OrgListView;
                clv.DeleteObject();
            }
            else if (sender == DeleteDmsButton)
            {
                DbcListView2 clv = DmsListView;
                clv.DeleteObject();
            }
        }
        #endregion

        /// <summary>
        /// Opens a single-choice list of every CONTRACT belonging to the configured institution.
        /// This list has no date filter, so expired contracts appear too. The chosen contract opens
        /// in its own form.
        /// </summary>
        private void ArxivLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters slfp = new StandardListFormParameters()
            {
                Entity = "AKUZ.CONTRACT",
                HiddenFilterLexem = new Criteria()
                {
                    new PriteTra.Expression.Criterion(new Path(CONTRACT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null))
                },
                MultiSelect = false,
                FormID = Guid.NewGuid().ToString(),
                Context = this.Context
            };
            AKUZ.Entities.CONTRACT c = null;
            object o = PriteTra.Processes.UI.OpenListProcess.Run(slfp, true);
            // The list process may return a QueryResult or the object itself; in the first case
            // its first element is taken.
            if (o is PriteTra.Common.QueryResult)
            {
                c = (o as PriteTra.Common.QueryResult)[0] as AKUZ.Entities.CONTRACT;
            }
            else
            {
                c = o as AKUZ.Entities.CONTRACT;
            }
            if (c != null)
            {
                c = OpenFormProcess.Run(c, true, null, this, null, true) as AKUZ.Entities.CONTRACT;
            }
        }

        /// <summary>
        /// Setting the prescription control to 0 also clears the recipe-request bits and locks
        /// their list, keeping the same rule RefreshData applies.
        /// </summary>
        private void RecipePrescriptionControlComboBox_OnEdited(object sender, EventArgs e)
        {
            if (Lpu.LpuSettings.RecipePrescriptionControl.Value == 0)
            {
                Lpu.LpuSettings.AllowRequestRecipe.Value = 0;
                SetDirty();
            }
            AllowRequestRecipeBitCheckedListBox.ForceReadOnly = Lpu.LpuSettings.RecipePrescriptionControl.Value == 0;
            AllowRequestRecipeBitCheckedListBox.RefreshData();
        }

        private void AddLicenselinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing without a settings object. Otherwise it edits a clone of the settings in
        /// the DloSeries form and merges the result back only when the form returns one.
        /// </summary>
        private void SerialButton_Click(object sender, EventArgs e)
        {
            LPU_SETTINGS ls;
            if (Lpu.LpuSettings == null)
            {
                return;
            }
            else
            {
                ls = (LPU_SETTINGS)Lpu.LpuSettings.Clone();
            }
            ls = OpenFormProcess.Run(ls, true, "DloSeries", this, new Path(LPU_MAIN.silLpuSettings)) as LPU_SETTINGS;
            if (ls != null)
            {
                Lpu.LpuSettings.MergeFrom(ls, MergeOverwriteMode.Overwrite);
                SetDirty();
            }
        }

        /// <summary>
        /// Uses the clone, edit and merge pattern for a default exchange point. The merge happens
        /// only when the form returns a DEFAULT_EXCHANGE_POINT, and the whole card is then
        /// refreshed.
        /// </summary>
        private void DefaultExcangePointsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LPU_MAIN l = (LPU_MAIN)Lpu.Clone();
            if (OpenFormProcess.Run((DEFAULT_EXCHANGE_POINT)l.DefaultExchangePoints.AddNewChild(), true, Context, this, new Path(LPU_MAIN.sicDefaultExchangePoints)) is DEFAULT_EXCHANGE_POINT)
            {
                Lpu.MergeFrom(l, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Uses the same clone, edit and merge pattern for a clinical document exchange point,
        /// opened in the LoadLPU context.
        /// </summary>
        private void PointExchangeDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LPU_MAIN l = (LPU_MAIN)Lpu.Clone();
            if (OpenFormProcess.Run((POINT_EXCHANGE_CLINICALDOCUMENT)l.PointExchangeClinicaldocuments.AddNewChild(), true, "LoadLPU", this, new Path(LPU_MAIN.sicPointExchangeClinicaldocuments)) is POINT_EXCHANGE_CLINICALDOCUMENT)
            {
                Lpu.MergeFrom(l, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Turning automatic waiting-list booking off locks the notification choices and resets
        /// them to 0, so no notification type stays selected.
        /// </summary>
        private void EnableWaitingListAutoRecDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (EnableWaitingListAutoRecDbcCheckBox.Checked)
            {
                WaitingLIstNotifyTypeDbcBitCheckedListBox.ForceReadOnly = false;
            }
            else
            {
                WaitingLIstNotifyTypeDbcBitCheckedListBox.ForceReadOnly = true;
                Lpu.LpuSettings.WaitingListNotifyType.Value = 0;
            }
            WaitingLIstNotifyTypeDbcBitCheckedListBox.RefreshData();
        }

        /// <summary>
        /// The option with bit value 4 is not available yet, so selecting it shows a message and
        /// the value is masked with 3. For example, 5 (1+4) becomes 1 and 7 becomes 3. Any bits
        /// above 4 are cleared as well.
        /// </summary>
        private void WaitingLIstNotifyTypeDbcBitCheckedListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((Lpu.LpuSettings.WaitingListNotifyType.Value & 4) == 4)
            {
                MessageBox.Show(@"Данная функция пока не доступна", @"Включить оповещение о записи из листа ожидания", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Lpu.LpuSettings.WaitingListNotifyType.Value = Lpu.LpuSettings.WaitingListNotifyType.Value & 3;
                WaitingLIstNotifyTypeDbcBitCheckedListBox.RefreshData();
            }
        }
        #region WPMO
        /// <summary>
        /// Opens the linked FRMO record with the Context parameter set to "frmo"; nothing happens
        /// if the module is absent or no record is linked.
        /// </summary>
        private void frmomoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(FRMOClientModule.IsLoaded)
            {
                FRMO_mo mo = Lpu.GetAttribute(new Path(AKUZ.Entities.LPU_MAIN.sipFrmoMo)) as FRMO_mo;
                if (mo != null)
                {
                    VCLib.Common.Process p = OpenFormProcess.Create(mo);
                    p.SetParameterValue("Context", "frmo");
                    p.Run();
                }
            }
        }

        /// <summary>
        /// Offers warranty programs valid through today or later and takes the first one chosen. A
        /// filter child is created for that program and opened in its form. Unlike the other add
        /// handlers, the child is created on the card's own Lpu rather than on a clone. A filter
        /// returned from the form is passed back through e.DataObjects.
        /// </summary>
        private void WPMOFilterDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            StandardListFormParameters slfp = new StandardListFormParameters()
            {
                Entity = "AKUZ.WARRANTY_PROGRAM",
                MultiSelect = false,
                Context = Context,
                HiddenFilterLexem = new Criterion(WARRANTY_PROGRAM.siaValidThrough, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual)
            };
            PriteTra.Common.QueryResult qr = OpenListProcess.OpenListModalMultiSelect(slfp);
            // An empty result means the user picked nothing, so no filter child is created.
            if (qr.Count > 0)
            {
                WARRANTY_PROGRAM_MO_FILTER wpmof = (WARRANTY_PROGRAM_MO_FILTER)Lpu.WarrantyProgramMoFilters.AddNewChild();
                wpmof.WarrantyProgram = (WARRANTY_PROGRAM)qr[0];
                wpmof = OpenFormProcess.Run(wpmof, true, Context, this, new Path(LPU_MAIN.sicWarrantyProgramMoFilters)) as WARRANTY_PROGRAM_MO_FILTER;
                if (wpmof != null)
                {
                    e.DataObjects.Add(wpmof);
                }
            }
        }
        #endregion

        private void ActiveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, shows branches that have no removal date or are removed today or
            // later; unchecked, the null filter shows all branches.
            BranchesListView.Filter = ActiveCheckBox.Checked ? new Criteria(ConditionType.Or)
            {
                new Criterion(BRANCH.siaDateRemove, new ConstOperand(null)),
                new Criterion(BRANCH.siaDateRemove, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual)
            } : null;
            BranchesListView.RefreshData();
        }

        /// <summary>
        /// Creates a device on a clone of Lpu and pre-fills its EhrRusMdr308 link and address text
        /// from the institution. The clone is merged back only when the form returns a PRG_DEVICE.
        /// </summary>
        private void PrgDevicesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            LPU_MAIN l = (LPU_MAIN)Lpu.Clone();
            PRG_DEVICE prgDevice = (PRG_DEVICE)l.PrgDevices.AddNewChild();
            prgDevice.EhrRusMdr308 = l.EhrRusMdr308;
            prgDevice.Address.Value = l.AddressString.Value;
            if (OpenFormProcess.Run(prgDevice, true, (string)null, this, (Path)null) is PRG_DEVICE)
            {
                Lpu.MergeFrom(l, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }
        #endregion
    }
}
