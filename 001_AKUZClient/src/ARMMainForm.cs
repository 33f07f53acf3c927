/*
 * Hosts a workstation window that swaps between page types (patterns) and runs commands (actions)
 * on them, both created by reflection from PatternARM and ActionARM descriptions. The constructor
 * turns each pattern into a side button. Clicking one creates the pattern, builds its action menu
 * from each action type's static Name, Icon and Enable members, and places both in the form. The
 * ArmData dictionary holds the shared state: CurrentDate, CurrentPost and related keys feed the
 * header, the caption, FormID, notification subscriptions and the OpenArm and CloseArm processes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Common.Printing;
using PriteTra.Processing;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Expressions;
using VCLib.Common;
using VMP.Client;
using VMP.Entities;
using System.Linq.Expressions;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls.UI;
using VCLib.WinForms.Reporting;
using VCLib.Client.UserInterface;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using STOR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// The form's lifecycle runs through OnLoad, Pattern_Click, Action_Click, SetNewDate and
    /// Closing. The constructor calls InitializeComponent first, which builds the layout these
    /// methods fill.
    /// </summary>
    public class ARMMainForm : BaseForm
    {
        #region Public member
        /// <summary>
        /// Prefix of Caption; the constructor replaces it with the armName argument.
        /// </summary>
        public string ArmName = "Автоматизированное рабочее место";
        /// <summary>
        /// Object picked in the current pattern. Pattern_Click resets it to null, and RefreshForm
        /// shows the placeholder label in InFopanel whenever it is null.
        /// </summary>
        public object SelectedObject;
        /// <summary>
        /// Keyed workstation state, read through GetArmAttribute and written through
        /// SetArmAttribute. This class never creates it, so it must be assigned before OnLoad,
        /// Caption or FormID run. Keys read here are CurrentDate, CurrentPost, CurrentNurse,
        /// CurrentDivision, CurrentOperationRoom, CurrentSpeciality and CurrentRoom.
        /// </summary>
        public Dictionary<string, object> ArmData;
        /// <summary>
        /// Per-user settings: the constructor loads them by context or creates new ones,
        /// GetFeatures reads them and SaveArmSettings writes them back.
        /// </summary>
        public UserARMSettings ArmSettings;
        /// <summary>
        /// Background applied by SetColorPalete and passed to every ActionGroupPanel;
        /// ActionBackColor below marks the selected pattern button in RefreshForm.
        /// </summary>
        public Color NewBackColor;
        public Color SecondBackColor;
        public Color ActionBackColor;
        public Color ActionForeColor;
        public Color BorderColor;
        public Color AccentColor;

        /// <summary>
        /// The button whose action is running; non-null only while Action_Click is inside
        /// action.Action().
        /// </summary>
        public WinUIButton SelectedAction { get => selectAction; }

        /// <summary>
        /// When false, RefreshForm disables every pattern button except the selected one, so the
        /// user cannot leave the current pattern.
        /// </summary>
        public bool CanSwitchPattern = true;
        /// <summary>
        /// Set to true at the start of Closing, before the CloseArm process runs.
        /// </summary>
        public bool Close;
        #endregion

        #region Private member
        /// <summary>
        /// Holds the patterns in reverse order of the constructor's list, because the constructor
        /// walks that list from the end.
        /// </summary>
        private List<PatternARM> ARMPatterns = new List<PatternARM>();
        /// <summary>
        /// Maps a pattern button's Name to its pattern's UpdateKey, only for patterns that have
        /// one. StartUpdate and SetNewDate use it to choose which NotificationWinUIButton controls
        /// to start.
        /// </summary>
        private Dictionary<string, string> NotificationKeys = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Closing
        /// <summary>
        /// Setup runs in a fixed order: register as the active workstation, place the header in
        /// cell (0,0) of the top table, start notifications, run OpenArm with the current date, and
        /// only then open the default pattern. If no pattern matched the default name, no pattern
        /// is opened.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            HospitalARMSClientModule.FormIdActiveARM = FormID;
            tableLayoutPanel1.Controls.Add(GetUpperInfoControl(), 0, 0);
            StartUpdate();
            Process process = new Process("OpenArm");
            process.SetDataValue("ARM", this);
            process.SetDataValue("CurrentDate", GetArmAttribute("CurrentDate"));
            process.Run();
            foreach (Control tabButtonsPanel in TabButtonsPanel.Controls)
            {
                if (tabButtonsPanel.Name == defaultName)
                {
                    // Reuses the click handler so the default pattern is built exactly as a user
                    // click builds it; the handler never reads the null EventArgs.
                    Pattern_Click(tabButtonsPanel, null);
                    break;
                }
            }
        }
        /// <summary>
        /// Escape starts the close process, but the key is still passed to the base handler
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                PriteTra.Processes.UI.CloseFormProcess.Run(this, false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Tears down in order: flag the form as closing, run CloseArm with the current date,
        /// dispose the notification control, then stop and dispose every pattern button before the
        /// base close.
        /// </summary>
        public override void Closing(bool discardData)
        {
            Close = true;
            Process process = new Process("CloseArm");
            process.SetDataValue("ARM", this);
            process.SetDataValue("CurrentDate", GetArmAttribute("CurrentDate"));
            process.Run();
            notificationNoteControl1.Dispose();
            // Notification buttons have their updates stopped before disposal. The loop runs from
            // the end because each disposed button leaves TabButtonsPanel.Controls, which would
            // shift the indexes of a forward loop.
            for (int i = TabButtonsPanel.Controls.Count - 1; i >= 0; i--)
            {
                Control button = TabButtonsPanel.Controls[i];
                if (button is NotificationWinUIButton btn)
                    btn.RemoveUpdateEvent(true);// остановка обновлений
                button.Dispose();
            }
            base.Closing(discardData);
            GC.Collect();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Name of the pattern button that OnLoad clicks; null when no pattern type matched the
        /// constructor's defaultPattent.
        /// </summary>
        private string defaultName; // Паттерн по умолчанию
        #region Smena veiw style
        /// <summary>
        /// Pattern shown in MainContentPanel. Pattern_Click disposes it before installing another,
        /// and SetNewDate and ARMMainForm_VisibleChanged refresh it.
        /// </summary>
        public MainPattern SelectPattern = null;
        /// <summary>
        /// Last clicked pattern button, set even when the click only refreshes the current pattern.
        /// RefreshForm highlights it and ARMMainForm_VisibleChanged switches its notification off.
        /// </summary>
        WinUIButton selectButton = null;
        /// <summary>
        /// нажатие на главное меню
        /// </summary>
        private void Pattern_Click(object sender, EventArgs e)
        {
            // Expects sender to be a WinUIButton whose Tag is a PatternARM. A new instance of the
            // pattern type is created first. If its Name equals the current pattern's, the current
            // one is only refreshed and the method returns, so clicking the selected button
            // reloads it rather than rebuilding it. Both exit paths pair SuspendLayout with
            // ResumeLayout and the spinner with StopLoadingCircle.
            StartLoadingCircle();
            SuspendLayout();
            SelectedObject = null;
            var main = (WinUIButton)sender;
            selectButton = main;
            var pattern = (PatternARM)main.Tag;
            var mp = (MainPattern)Activator.CreateInstance(pattern.Type);
            if (SelectPattern != null)
                if (SelectPattern.Name == mp.Name)
                {
                    SelectPattern.RefreshPattern(true, true);
                    ResumeLayout(false);
                    StopLoadingCircle();
                    return;
                }

            // The new pattern receives this form, its template and a freshly built menu before it
            // is shown.
            mp.ARMMainForm = this;
            mp.Template = pattern;
            mp.UpperMenu = CreateUpperMenu(pattern);
            var us = mp as UserControl;
            for(int i = MainBorderPanel.Controls.Count-1; i >= 0; i--)
            {
                MainBorderPanel.Controls[i].Dispose();
            }
            MainBorderPanel.Controls.Clear();
            // The old group panels and the previous pattern are disposed before the new pattern
            // takes its place, so only one pattern instance stays alive.
            if (SelectPattern != null)
            {
                SelectPattern.Dispose();
                SelectPattern = null;
            }

            SelectPattern = mp;
            // Groups are added in reverse with DockStyle.Left. WinForms docks the last-added
            // control first, so the panels appear left to right in menu order. Empty groups get no
            // panel. The style number is 0 for LineOnlyIcon, 999 for LineOnlyText and 5 for any
            // other style.
            for (var i = mp.UpperMenu.Groups.Count - 1; i >= 0; i--)
            {
                var o = mp.UpperMenu.Groups[i].Value;
                if (o.Items.Count == 0) continue;
                var nb = new List<WinUIButton>();
                foreach (var p in o.Items) nb.Add(p.Item);
                int style = 5;
                if (o.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyIcon)
                    style = 0;
                else if (o.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyText)
                    style = 999;
                var panel = new ActionGroupPanel(o.Name, style, nb, NewBackColor) { Dock = DockStyle.Left };
                MainBorderPanel.Controls.Add(panel);
            }

            us.Dock = DockStyle.Fill;
            MainContentPanel.Controls.Clear();
            MainContentPanel.Controls.Add(us);
            // A newly created pattern is refreshed with (true, false); re-clicks and date changes
            // pass (true, true).
            mp.RefreshPattern(true, false);
            // Colors are applied after the pattern and its panels are in place, because
            // SetColorPalete recolors the controls it finds under MainBorderPanel and
            // MainContentPanel.
            SetColorPalete();
            ResumeLayout(false);
            // RefreshForm then highlights selectButton and shows the placeholder in the info
            // panel, because SelectedObject was cleared above.
            RefreshForm();
            StopLoadingCircle();
        }

        #endregion
        #region load data


        /// <summary>
        /// Rebuilds the action group panels and puts the given pattern into MainContentPanel, as
        /// Pattern_Click does. It does not dispose the old pattern, update SelectPattern, refresh
        /// or recolor.
        /// </summary>
        public void FillActions(MainPattern pattern)
        {
            // Disposing a control takes it out of its parent's Controls, so the panels are disposed
            // from the end.
            for (int i = MainBorderPanel.Controls.Count - 1; i >= 0; i--)
            {
                MainBorderPanel.Controls[i].Dispose();
            }
            MainBorderPanel.Controls.Clear();
            // Uses the same reverse, left-docked layout as Pattern_Click, so groups read left to
            // right in menu order and empty groups are skipped.
            for (var i = pattern.UpperMenu.Groups.Count - 1; i >= 0; i--)
            {
                var o = pattern.UpperMenu.Groups[i].Value;
                if (o.Items.Count == 0) continue;
                var nb = new List<WinUIButton>();
                foreach (var p in o.Items) nb.Add(p.Item);
                int style = 5;
                if (o.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyIcon)
                    style = 0;
                else if (o.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyText)
                    style = 999;
                var panel = new ActionGroupPanel(o.Name, style, nb, NewBackColor) { Dock = DockStyle.Left };
                MainBorderPanel.Controls.Add(panel);
            }

            pattern.Dock = DockStyle.Fill;
            MainContentPanel.Controls.Clear();
            MainContentPanel.Controls.Add(pattern);
        }

        #endregion
        #region Action start
        /// <summary>
        /// Re-entry guard for Action_Click. It stays true for the whole run of an action, including
        /// any dialog the action shows.
        /// </summary>
        private bool IsRunAction = false;
        /// <summary>
        /// Returns the first entry of ArmSettings.Patterns whose PatternName equals this form's
        /// Name, or null when none matches. InitializeComponent sets that Name to "ARMMainForm".
        /// </summary>
        private PriteTra.UI.UserARMSettings.PatternSettings GetPatternSettings()
        {
            foreach (PriteTra.UI.UserARMSettings.PatternSettings TmpPS in this.ArmSettings.Patterns)
            {
                if (TmpPS.PatternName == this.Name)
                {
                    return TmpPS;
                }
            }

            return null;
        }
        /// <summary>
        /// Backing field of SelectedAction.
        /// </summary>
        private WinUIButton selectAction = null;
        public void Action_Click(object sender, EventArgs e)
        {
            // A click that arrives while another action is still running is ignored; no second
            // action starts.
            if (IsRunAction) return;
            IsRunAction = true;
            try
            {
                // Tag holds the ActionItem that CreateUpperMenu attached. Items with no Type, such
                // as containers and group image items, do nothing here.
                var item = (sender as WinUIButton).Tag as UpperMenuActions.ActionItem;
                if (item.Type != null)
                {
                    // Each click creates a fresh action object, and the using block disposes it
                    // once Action returns or throws.
                    using (var action = (MainAction)Activator.CreateInstance(item.Type))
                    {
                        selectAction = sender as WinUIButton;
                        action.Pattern = SelectPattern;
                        action.Action();
                        // On an exception this line is skipped; selectAction is then cleared in
                        // finally.
                        selectAction = null;
                    }
                    // The form is refreshed only when the action finishes without an exception.
                    this.RefreshForm();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from creating or running the action go to ExceptionHandler.Catch and
                // are not rethrown.
                ExceptionHandler.Catch(ex);
            }
            finally
            {
                // Clearing both fields here resets the state on every path, including a null Type
                // and a thrown exception.
                selectAction = null;
                IsRunAction = false;
            }
        }

        /// <summary>
        /// Enable check for container and group image items; it reports every such item as enabled.
        /// </summary>
        private bool Action_Enable(object obj)
        {
            return true;
        }

        /// <summary>
        /// Opens the settings form for this workstation. Once OpenFormProcess.Run returns, the
        /// features are saved back to the user configuration.
        /// </summary>
        private void ArmSettings_Click(object sender, EventArgs e)
        {
            ArmSettingsForm settingsForm = new ArmSettingsForm(this);
            settingsForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
            PriteTra.Processes.UI.OpenFormProcess.Run(settingsForm, true, Context);
            SaveArmSettings();
        }
        #endregion
        #region Get\Set Data
        /// <summary>
        /// Returns the stored value for the key, or null when absent. If CurrentDateTime is not
        /// stored, it is built from CurrentDate's day plus the local clock's time of day: a
        /// CurrentDate at 00:00 and a clock at 14:30 give that day at 14:30. If CurrentDate is also
        /// missing, the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public object GetArmAttribute(string nameAttribute)
        {
            object result = null;
            if (this.ArmData.ContainsKey(nameAttribute))
            {
                result = this.ArmData[nameAttribute];
            }
            else if (nameAttribute == "CurrentDateTime")
            {
                var dt = ((DateTime)ArmData["CurrentDate"]).Date;
                result = dt.Add(LocalConfiguration.GetDateTime().TimeOfDay);
            }
            return result;
        }
        /// <summary>
        /// Adds the key when absent and overwrites it when present, so repeated keys never throw.
        /// </summary>
        public void SetArmAttribute(string nameAtribure, object atribute)
        {
            if (this.ArmData.ContainsKey(nameAtribure))
            {
                this.ArmData[nameAtribure] = atribute;
            }
            else
            {
                this.ArmData.Add(nameAtribure, atribute);
            }
        }

        #endregion
        #region информационная панель
        // Обновление
        void StartUpdate()
        {
            // Starts the notification control with CurrentNurse when one is set, otherwise with
            // CurrentPost; both are cast to POST.
            if (GetArmAttribute("CurrentNurse") == null)
            {
                notificationNoteControl1.Start((POST)GetArmAttribute("CurrentPost"));
            }
            else
            {
                notificationNoteControl1.Start((POST)GetArmAttribute("CurrentNurse"));
            }
            // Each pattern button listed in NotificationKeys starts updates under
            // Context/ButtonName/date as dd.MM.yyyy/UpdateKey. For context "c", button "Queue" and
            // update key "k", that is c/Queue/<date>/k. Buttons without a key are skipped.
            foreach (Control tabButtonsPanel in TabButtonsPanel.Controls)
            {
                if (NotificationKeys.ContainsKey(tabButtonsPanel.Name))
                {
                    (tabButtonsPanel as NotificationWinUIButton).Start(Context + "/" + tabButtonsPanel.Name + "/" + ((DateTime)GetArmAttribute("CurrentDate")).ToString("dd.MM.yyyy") + "/" + NotificationKeys[tabButtonsPanel.Name]);
                }
            }
        }
        #endregion

        #region информационас панель выбранного объекта
        /// <summary>
        /// Replaces the info panel's content: an ArmInfoPanel for a BaseObject, the placeholder
        /// label for null, and nothing for any other object. Controls.Clear removes the previous
        /// controls without disposing them.
        /// </summary>
        public void SetInfoPanel(object selectObject)
        {
            InFopanel.Controls.Clear();
            if (selectObject != null)
            {
                var o = selectObject as BaseObject;
                if (o != null)
                {
                    ArmInfoPanel p = new ArmInfoPanel(Context, o, BackColor);
                    p.Dock = DockStyle.Fill;
                    InFopanel.Controls.Add(p);
                }
            }
            else
            {
                var m = new System.Windows.Forms.Label();
                m.BackColor = this.BackColor;
                m.Location = new System.Drawing.Point(0, 0);
                m.Dock = System.Windows.Forms.DockStyle.Fill;
                m.Font = new Font("Segoe UI", 12f);
                m.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                m.Text = "Для отображения информации нужно выбрать объект из списка";
                m.ForeColor = Color.FromArgb(160, 160, 160);
                InFopanel.Controls.Add(m);
            }
        }
        #endregion
        #region Date
        /// <summary>
        /// смена даты
        /// </summary>
        /// <param name="newDate"></param>
        public void SetNewDate(DateTime newDate)
        {
            // The date is stored first because the header, both processes, the notification keys
            // and FormID all read CurrentDate afterwards.
            SetArmAttribute("CurrentDate", newDate);
            // The header in cell (0,0) is rebuilt because it shows the date.
            tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
            tableLayoutPanel1.Controls.Add(GetUpperInfoControl(), 0, 0);

            // CloseArm and OpenArm both receive the new date, since it was stored above.
            Process closeProcess = new Process("CloseArm");
            closeProcess.SetDataValue("ARM", this);
            closeProcess.SetDataValue("CurrentDate", GetArmAttribute("CurrentDate"));
            closeProcess.Run();

            Process openProcess = new Process("OpenArm");
            openProcess.SetDataValue("ARM", this);
            openProcess.SetDataValue("CurrentDate", GetArmAttribute("CurrentDate"));
            openProcess.Run();
            // Изменение даты обновлений
            foreach (Control tabButtonsPanel in TabButtonsPanel.Controls)
            {
                // Each notification button is finished and restarted so its key carries the new
                // date.
                if (NotificationKeys.ContainsKey(tabButtonsPanel.Name))
                {
                    (tabButtonsPanel as NotificationWinUIButton).Finish();
                    (tabButtonsPanel as NotificationWinUIButton).Start(Context + "/" + tabButtonsPanel.Name + "/" + ((DateTime)GetArmAttribute("CurrentDate")).ToString("dd.MM.yyyy") + "/" + NotificationKeys[tabButtonsPanel.Name]);
                }
            }
            // Expects a pattern to be selected already, as OnLoad does for the default one.
            SelectPattern.RefreshPattern(true, true);

            base.SendFormStateChanged();
            // FormID contains the date, so the active workstation id is registered again. Without
            // this, ARMMainForm_VisibleChanged would see a mismatch and refresh again on the next
            // visibility change.
            HospitalARMSClientModule.FormIdActiveARM = FormID;
        }
        #endregion
        
        /// <summary>
        /// Builds one top-docked button per pattern, walking the list from the end. WinForms docks
        /// the last-added control first, so the buttons appear top to bottom in list order.
        /// Patterns with an UpdateKey get a NotificationWinUIButton registered in NotificationKeys,
        /// where a repeated Name makes Dictionary.Add throw. If several pattern types match
        /// defaultPattent, the earliest in the list becomes the default, because it is assigned
        /// last.
        /// </summary>
        public ARMMainForm(string armName, List<PatternARM> armPatterns, string defaultPattent, string context)
        {
            this.InitializeComponent();
            // Settings are looked up under the context string. When none are stored, a new
            // UserARMSettings for that context is used, so GetFeatures always has an object.
            ArmSettings = (UserARMSettings)VCLib.Client.UserInterface.MainForm.Form.GetGuiConfig(context, typeof(PriteTra.UI.UserARMSettings));
            if(ArmSettings == null)
            {
                ArmSettings = new UserARMSettings(context);
            }
            // Feature flags are copied into the static module before any pattern is built.
            GetFeatures();
            // The upper split pane keeps at least 35 pixels per pattern: 6 patterns give a minimum
            // of 210.
            HorisontalContainer.Panel1MinSize = (35) * armPatterns.Count;
            ArmSettingsPictureBox.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.windows11_setings",ArmSettingsPictureBox.Height, ArmSettingsPictureBox.Height);
            this.ArmName = armName;
            for (int index = armPatterns.Count - 1; index >= 0; index--)
            {
                PatternARM patt = armPatterns[index];
                if(patt.Type.Name == defaultPattent)
                {
                    defaultName = patt.Name;
                }
                ARMPatterns.Add(patt);
                if(patt.UpdateKey != null)
                {
                    NotificationWinUIButton btn = new NotificationWinUIButton();
                    btn.Text = patt.Text;
                    btn.Name = patt.Name; btn.Dock = DockStyle.Top;
                    btn.Tag = patt;
                    btn.Click += new EventHandler(this.Pattern_Click);
                    TabButtonsPanel.Controls.Add(btn);
                    NotificationKeys.Add(btn.Name, patt.UpdateKey);
                }
                else
                {
                    WinUIButton btn = new WinUIButton();
                    btn.Text = patt.Text;
                    btn.Name = patt.Name; btn.Dock = DockStyle.Top;
                    btn.Tag = patt;
                    btn.Click += new EventHandler(this.Pattern_Click);
                    TabButtonsPanel.Controls.Add(btn);
                }
            }
            
        }
        /// <summary>
        /// Workstation name plus the current date as dd.MM.yy; it needs CurrentDate in ArmData.
        /// </summary>
        public override string Caption
        {
            get { return this.ArmName + " " + ((DateTime)GetArmAttribute("CurrentDate")).ToString("dd.MM.yy"); }
        }
        /// <summary>
        /// Identity of this workstation instance: base id, context, the optional division and
        /// operation room ids each followed by a slash, the post resource id, and the full date
        /// string. With division 12, no operation room and post 7 it reads base/context/12/7/date.
        /// The date is part of it, so SetNewDate changes it and registers it again.
        /// </summary>
        public override string FormID
        {
            get
            {
                string _FormID = base.FormID;

                string division = string.Empty;
                string operationRoom = string.Empty;

                if (this.GetArmAttribute("CurrentDivision") != null)
                {
                    division = ((DIVISION)this.GetArmAttribute("CurrentDivision")).DivisionID.Value.ToString() + "/";
                }
                if (this.GetArmAttribute("CurrentOperationRoom") != null)
                {
                    operationRoom = ((OPERATION_ROOM)this.GetArmAttribute("CurrentOperationRoom")).OperationRoomID.Value.ToString() + "/";
                }

                return _FormID + "/" + Context + "/" + division + operationRoom + ((POST)this.GetArmAttribute("CurrentPost")).ResourceID.Value.ToString() + "/" + ((DateTime)this.GetArmAttribute("CurrentDate")).ToString();
            }
        }        
        /// <summary>
        /// Applies CanSwitchPattern to every pattern button except the selected one. It paints the
        /// selected button with ActionBackColor and the others with a fixed light color, and resets
        /// the info panel when nothing is selected.
        /// </summary>
        public void RefreshForm()
        {
            foreach (var item in this.TabButtonsPanel.Controls)
            {
                Button btn = item as Button;
                if(btn != null)
                {
                    // Compares by Name, which the constructor copies from the pattern, so this
                    // reads selectButton.Name and expects a pattern to have been clicked.
                    if (!btn.Name.Equals(selectButton.Name))
                    {
                        btn.Enabled = CanSwitchPattern;
                    }
                    
                }
            }
            if(selectButton != null)
            {
                foreach (var item in this.TabButtonsPanel.Controls)
                {
                    WinUIButton btn = item as WinUIButton;
                    if (btn != null)
                    {
                        if (btn == selectButton)
                        {
                            btn.BackColor = this.ActionBackColor;
                        }
                        else
                            btn.BackColor = Color.FromArgb(253, 253, 253);                            
                    }
                }
            }

            // The controls InFopanel already holds are disposed before the placeholder label is
            // added.
            if (SelectedObject == null)
            {
                for (int i = InFopanel.Controls.Count - 1; i >= 0; i--)
                    InFopanel.Controls[i].Dispose();
                System.Windows.Forms.Label labelInfo = new System.Windows.Forms.Label();
                labelInfo.BackColor = this.BackColor;
                labelInfo.Location = new System.Drawing.Point(0, 0);
                labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
                labelInfo.Font = new Font("Segoe UI", 12f);
                labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                labelInfo.Text = "Для отображения информации нужно выбрать объект из списка";
                labelInfo.ForeColor = Color.FromArgb(160, 160, 160);
                InFopanel.Controls.Add(labelInfo);
            }
        }
        

        /// <summary>
        /// Runs on every visibility change. If another workstation form became active meanwhile,
        /// this form takes back the active id, refreshes its pattern and turns off the notification
        /// on its selected button. If it is already active, nothing happens.
        /// </summary>
        private void ARMMainForm_VisibleChanged(object sender, EventArgs e)
        {
            if (HospitalARMSClientModule.FormIdActiveARM != FormID)
            {
                if (SelectPattern != null)
                {
                    HospitalARMSClientModule.FormIdActiveARM = FormID;
                    SelectPattern.RefreshPattern(true, true);
                    if(selectButton is NotificationWinUIButton notificationButton)
                    {
                        notificationButton.Off();
                    }
                }
            }
            
        }
        /// <summary>
        /// Copies each saved feature with a known name into the matching static
        /// HospitalARMSClientModule field: ViewDays from ValueInt, DefaultAppointmentSelectorForm
        /// from ValueStr, the rest from Value. Unknown names are ignored. A flag with no saved
        /// feature keeps whatever value the static field already had.
        /// </summary>
        private void GetFeatures()
        {
            if (ArmSettings != null)
            {
                foreach (PriteTra.UI.UserARMSettings.Feature IterFeature in ArmSettings.Features)
                {
                    if (IterFeature.Name == "AutoRea")
                    {
                        HospitalARMSClientModule.AutoRea = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "AutoOpenNewCard")
                    {
                        HospitalARMSClientModule.AutoOpenNewCard = IterFeature.Value;
                    }
                    else if(IterFeature.Name == "NoReception")
                    {
                        HospitalARMSClientModule.NoReception = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "AutoCreatePerevod")
                    {
                        HospitalARMSClientModule.AutoCreatePerevod = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "EntryLIS")
                    {
                        HospitalARMSClientModule.EntryLIS = IterFeature.Value;
                    }
                    else if(IterFeature.Name == "UseDefaultExaminationTemplate")
                    {
                        HospitalARMSClientModule.UseDefaultExaminationTemplate = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "AllowAIMovementResult")
                    {
                        HospitalARMSClientModule.AllowAIMovementResult = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "UseAutoCorrectMode")
                    {
                        HospitalARMSClientModule.UseAutoCorrectMode = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "AllowEditObjectsInRegistry")
                    {
                        HospitalARMSClientModule.AllowEditObjectsInRegistry = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "UseRealData")
                    {
                        HospitalARMSClientModule.UseRealData = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "DefaultAppointmentSelectorForm")
                    {
                        HospitalARMSClientModule.DefaultAppointmentSelectorForm = IterFeature.ValueStr;
                    }
                    else if (IterFeature.Name == "ShowParentCategory")
                    {
                        HospitalARMSClientModule.ShowParentCategory = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "UseFreeWork")
                    {
                        HospitalARMSClientModule.UseFreeWork = IterFeature.Value;
                    }
                    else if (IterFeature.Name == "ViewDays")
                    {
                        HospitalARMSClientModule.ViewDays = IterFeature.ValueInt;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the feature list from the static module fields, the reverse of GetFeatures.
        /// Clear first drops any other entries. DefaultAppointmentSelectorForm is written only when
        /// non-null, so a null value is not saved.
        /// </summary>
        private void SetFeatures()
        {
            if (ArmSettings != null)
            {
                ArmSettings.Features.Clear();
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("AutoRea", HospitalARMSClientModule.AutoRea));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("AutoOpenNewCard", HospitalARMSClientModule.AutoOpenNewCard));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("NoReception", HospitalARMSClientModule.NoReception));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("AutoCreatePerevod", HospitalARMSClientModule.AutoCreatePerevod));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("EntryLIS", HospitalARMSClientModule.EntryLIS));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("UseDefaultExaminationTemplate", HospitalARMSClientModule.UseDefaultExaminationTemplate));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("AllowAIMovementResult", HospitalARMSClientModule.AllowAIMovementResult));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("UseAutoCorrectMode", HospitalARMSClientModule.UseAutoCorrectMode));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("AllowEditObjectsInRegistry", HospitalARMSClientModule.AllowEditObjectsInRegistry));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("UseRealData", HospitalARMSClientModule.UseRealData));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("UseFreeWork", HospitalARMSClientModule.UseFreeWork));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("ViewDays", HospitalARMSClientModule.ViewDays));
                ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("ShowParentCategory", HospitalARMSClientModule.ShowParentCategory));
                if (HospitalARMSClientModule.DefaultAppointmentSelectorForm != null)
                {
                    ArmSettings.Features.Add(new PriteTra.UI.UserARMSettings.Feature("DefaultAppointmentSelectorForm", HospitalARMSClientModule.DefaultAppointmentSelectorForm));
                }
            }
        }
        /// <summary>
        /// Features must be copied into ArmSettings before SetGuiConfig stores the object under
        /// Context.
        /// </summary>
        public void SaveArmSettings()
        {
            SetFeatures();
            VCLib.Client.UserInterface.MainForm.Form.SetGuiConfig(Context, (object)ArmSettings);
        }

        /// <summary>
        /// Spreads NewBackColor to the form, the side panels and the top table, then recurses
        /// through the three main panels.
        /// </summary>
        private void SetColorPalete()
        {
            this.BackColor = NewBackColor;
            TabButtonsPanel.BackColor = this.BackColor;
            label3.BackColor = this.BackColor;
            InFopanel.BackColor = this.BackColor;
            tableLayoutPanel1.BackColor = this.BackColor;
            SetAccentColor(TabButtonsPanel);
            SetAccentColor(MainBorderPanel);
            SetAccentColor(MainContentPanel);
        }
        /// <summary>
        /// Picks a darker or lighter shade of the given color based on the form's BackColor, not on
        /// the argument. gray is one minus the weighted luminance: white (255,255,255) gives 0 and
        /// returns ControlPaint.Dark, black gives 1 and returns ControlPaint.Light, and the switch
        /// happens at 0.5.
        /// </summary>
        private Color GetAccentColor(Color color)
        {
            double gray = 1 - (0.299 * this.BackColor.R + 0.587 * BackColor.G + 0.114 * BackColor.B) / 255;
            if (gray < 0.5)
                return ControlPaint.Dark(color);
            else
                return ControlPaint.Light(color);
        }

        /// <summary>
        /// Sets the form's BackColor on a control and all its descendants. Buttons, text boxes,
        /// link boxes, check boxes, grids, the progress control and list views are left untouched,
        /// along with everything inside them. A ListView only gets a single-line border.
        /// </summary>
        private void SetAccentColor(Control control)
        {

            if(control is System.Windows.Forms.ListView listView)
            {
                listView.BorderStyle = BorderStyle.FixedSingle;
            }
            if (control is System.Windows.Forms.Button || control is System.Windows.Forms.TextBoxBase || control is LinkBox || control is System.Windows.Forms.CheckBox || control is iGrid || control is VirtualDataGridView || control is OptimizedCircularProgressControl || control is System.Windows.Forms.ListView)
                return;

            control.BackColor = this.BackColor;
            foreach (Control item in control.Controls)
            {
                SetAccentColor(item);
            }

        }
        /// <summary>
        /// Builds a pattern template's action menu by reflection, keying each group by its position
        /// j (0, 1, 2 ...). An ActionARM with no Type becomes a container whose name and image come
        /// from the ActionARM itself. One with a Type takes its name from the type's public static
        /// Name property, its icon from an optional static Icon and its enable check from an
        /// optional static Enable method. Nested ActionARMs need a Type with a static Name.
        /// </summary>
        public UpperMenuActions CreateUpperMenu(PatternARM template)
        {
            var menu = new UpperMenuActions();
            //////проходим по группе
            int j = 0;
            foreach (ActionGroupARM gr in template)
            {
                var group = new UpperMenuActions.ActionGroup() { Name = gr.Name, EnableLexem = null, Style = gr.Style };
                var usedImage = true;
                //проходим по кнопки гредпы
                foreach (ActionARM acn in gr)
                {
                    UpperMenuActions.ActionItem ai;
                    // Container item: Action_Click does nothing for it because Type stays null,
                    // and Action_Enable keeps it enabled.
                    if (acn.Type == null)
                    {
                        ai = new UpperMenuActions.ActionItem()
                        {
                            Name = acn.Name,
                            Icon = acn.Image,
                        };
                        ai.Item.Tag = ai;
                        ai.Item.Radius = 8;
                        ai.Item.AutoSize = true;
                        ai.Item.Click += this.Action_Click;
                        ai.CheckEnable += this.Action_Enable;
                        ai.Item.ImageAlign = ContentAlignment.MiddleLeft;

                        ai.IncludeItems = new List<UpperMenuActions.ActionItem>();


                        foreach (ActionARM acn2 in acn)
                        {
                            // GetProperty returns null when the type has no public static Name,
                            // and the call on that null then throws; the value must be a string.
                            UpperMenuActions.ActionItem ai2 = new UpperMenuActions.ActionItem()
                            {
                                Type = acn2.Type,
                                Name = (string)(acn2.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public)).GetValue(null, null),
                            };
                            ai2.Item.Tag = ai2;
                            ai2.Item.Radius = 8;
                            ai2.Item.AutoSize = true;
                            ai2.Item.Click += this.Action_Click;
                            ai2.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            PropertyInfo ico = acn2.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                            if (ico != null)
                            {
                                ai2.Icon = ico.GetValue(null, null) as Image;
                                ai2.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            }

                            MethodInfo act = acn2.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                            if (act != null)
                            {
                                // CreateDelegate throws ArgumentException unless the static Enable
                                // method matches ActionItemDelegate's signature.
                                ai2.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), act);
                            }

                            ai.Add(ai2);
                        }
                    }
                    else
                    {
                        ai = new UpperMenuActions.ActionItem()
                        {
                            Type = acn.Type,
                            Name = (string)(acn.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public)).GetValue(null, null),
                        };
                        ai.Item.Tag = ai;
                        ai.Item.Radius = 8;
                        ai.Item.AutoSize = true;
                        ai.Item.Click += this.Action_Click;
                        ai.Item.ImageAlign = ContentAlignment.MiddleLeft;
                        PropertyInfo ico = acn.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                        if (ico != null)
                        {
                            ai.Icon = ico.GetValue(null, null) as Image;
                            ai.Item.ImageAlign = ContentAlignment.MiddleLeft;
                        }
                        MethodInfo act = acn.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                        if (act != null)
                        {
                            ai.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), act);
                        }
                        ai.IncludeItems = new List<UpperMenuActions.ActionItem>();


                        foreach (ActionARM acn2 in acn)
                        {
                            UpperMenuActions.ActionItem ai2 = new UpperMenuActions.ActionItem()
                            {
                                Type = acn2.Type,
                                Name = (string)(acn2.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public)).GetValue(null, null),
                            };
                            ai2.Item.Tag = ai2;
                            ai2.Item.Radius = 8;
                            ai2.Item.AutoSize = true;
                            ai2.Item.Click += this.Action_Click;
                            ai2.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            PropertyInfo ico2 = acn2.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                            if (ico2 != null)
                            {
                                ai2.Icon = ico2.GetValue(null, null) as Image;
                                ai2.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            }
                            MethodInfo act2 = acn2.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                            if (act2 != null)
                            {
                                ai2.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), act2);
                            }
                            ai.Add(ai2);
                        }

                    }
                    // If the group has an image, the first action also creates a group item with
                    // the group's name and image. Every action of the group, including the first,
                    // is then nested under group.Items[0]. A group with an image and three actions
                    // therefore shows one item holding three; without an image it shows three
                    // items.
                    if (gr.Image != null)
                    {
                        if (usedImage)
                        {
                            var gai = new UpperMenuActions.ActionItem()
                            {
                                Name = group.Name,
                                Icon = gr.Image,
                                CheckEnable = this.Action_Enable
                            };
                            gai.Item.Tag = gai;
                            gai.Item.Radius = 8;
                            gai.Item.AutoSize = true;
                            gai.Item.Click += this.Action_Click;
                            gai.Item.ImageAlign = ContentAlignment.MiddleLeft;


                            gai.IncludeItems = new List<UpperMenuActions.ActionItem>();
                            group.Items.Add(gai);
                            usedImage = false;
                        }
                        group.Items[0].Add(ai);
                    }
                    else
                    {
                        group.Items.Add(ai);
                    }
                }

                // j numbers the groups in template order; Pattern_Click and FillActions read them
                // back from the end.
                menu.Groups.Add(new KeyValuePair<int, UpperMenuActions.ActionGroup>(j++, group));
            }
            return menu;
        }
        /// <summary>
        /// Builds the header from ArmData. Missing reference values arrive as null, but
        /// CurrentDateTime is unboxed to DateTime and so needs CurrentDate to be stored.
        /// </summary>
        Control GetUpperInfoControl()
        {
            var info = new CreateIdentifyPanel()
            {
                Speciality = (SPECIALITY)GetArmAttribute("CurrentSpeciality"),
                OperationRoom = (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"),
                Post = (POST)GetArmAttribute("CurrentPost"),
                Nurse = (POST)GetArmAttribute("CurrentNurse"),
                Division = (DIVISION)GetArmAttribute("CurrentDivision"),
                Date = (DateTime)GetArmAttribute("CurrentDateTime"),
                Room = (ROOM)GetArmAttribute("CurrentRoom"),
            };
            return info.GetPanel(Context);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top table is docked at the top and is 85 pixels high. The header goes into cell
        /// (0,0) at run time, the settings icon sits at (1,0), group panels at (0,1) and the
        /// notification control at (1,1). Below it, VerticalContainer puts pattern buttons above
        /// the info panel on the left and MainContentPanel on the right. VerticalContainer is added
        /// before tableLayoutPanel1, so the table docks first and the filled container takes the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MainBorderPanel = new VCLib.WinForms.Controls.UI.BorderPanel();
            ArmSettingsPictureBox = new System.Windows.Forms.PictureBox();
            this.VerticalContainer = new System.Windows.Forms.SplitContainer();
            this.HorisontalContainer = new System.Windows.Forms.SplitContainer();
            this.TabButtonsPanel = new System.Windows.Forms.Panel();
            this.InFopanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.MainContentPanel = new System.Windows.Forms.Panel();
            this.notificationNoteControl1 = new AKUZ.Client.NotificationNoteControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ArmSettingsPictureBox)).BeginInit();

            this.VerticalContainer.Panel1.SuspendLayout();
            this.VerticalContainer.Panel2.SuspendLayout();
            this.VerticalContainer.SuspendLayout();
            this.HorisontalContainer.Panel1.SuspendLayout();
            this.HorisontalContainer.Panel2.SuspendLayout();
            this.HorisontalContainer.SuspendLayout();
            this.InFopanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Controls.Add(this.MainBorderPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.notificationNoteControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ArmSettingsPictureBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(963, 85);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // MainBorderPanel
            // 
            this.MainBorderPanel.AutoScroll = true;
            this.MainBorderPanel.BackColor = Color.White;
            this.MainBorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBorderPanel.Location = new System.Drawing.Point(3, 33);
            this.MainBorderPanel.Name = "MainBorderPanel";
            this.MainBorderPanel.Size = new System.Drawing.Size(902, 49);
            this.MainBorderPanel.TabIndex = 10;
            ArmSettingsPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            ArmSettingsPictureBox.Dock = DockStyle.Fill;
            ArmSettingsPictureBox.Location = new System.Drawing.Point(911, 3);
            ArmSettingsPictureBox.Name = "ArmSettingsPictureBox";
            ArmSettingsPictureBox.Size = new System.Drawing.Size(49, 24);
            ArmSettingsPictureBox.TabIndex = 11;
            ArmSettingsPictureBox.TabStop = false;
            ArmSettingsPictureBox.Click += ArmSettings_Click;
            // 
            // VerticalContainer
            // 
            this.VerticalContainer.BackColor = System.Drawing.Color.Gray;
            this.VerticalContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VerticalContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VerticalContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.VerticalContainer.Location = new System.Drawing.Point(0, 85);
            this.VerticalContainer.Name = "VerticalContainer";
            // 
            // VerticalContainer.Panel1
            // 
            this.VerticalContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.VerticalContainer.Panel1.Controls.Add(this.HorisontalContainer);
            // 
            // VerticalContainer.Panel2
            // 
            this.VerticalContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.VerticalContainer.Panel2.Controls.Add(this.MainContentPanel);
            this.VerticalContainer.Size = new System.Drawing.Size(963, 572);
            this.VerticalContainer.SplitterDistance = 270;
            this.VerticalContainer.SplitterWidth = 2;
            this.VerticalContainer.TabIndex = 4;
            // 
            // HorisontalContainer
            // 
            this.HorisontalContainer.BackColor = System.Drawing.Color.Gray;
            this.HorisontalContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HorisontalContainer.Location = new System.Drawing.Point(0, 0);
            this.HorisontalContainer.Name = "HorisontalContainer";
            this.HorisontalContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // HorisontalContainer.Panel1
            // 
            this.HorisontalContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.HorisontalContainer.Panel1.Controls.Add(this.TabButtonsPanel);
            // 
            // HorisontalContainer.Panel2
            // 
            this.HorisontalContainer.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.HorisontalContainer.Panel2.Controls.Add(this.InFopanel);
            this.HorisontalContainer.Size = new System.Drawing.Size(268, 570);
            this.HorisontalContainer.SplitterDistance = 275;
            this.HorisontalContainer.SplitterWidth = 2;
            this.HorisontalContainer.TabIndex = 0;
            // 
            // TabButtonsPanel
            // 
            this.TabButtonsPanel.BackColor = Color.White;
            this.TabButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.TabButtonsPanel.Name = "TabButtonsPanel";
            this.TabButtonsPanel.Size = new System.Drawing.Size(268, 275);
            this.TabButtonsPanel.TabIndex = 0;
            // 
            // InFopanel
            // 
            this.InFopanel.Controls.Add(this.label3);
            this.InFopanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InFopanel.Location = new System.Drawing.Point(0, 0);
            this.InFopanel.Name = "InFopanel";
            this.InFopanel.Size = new System.Drawing.Size(268, 293);
            this.InFopanel.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = Color.White;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(268, 293);
            this.label3.TabIndex = 0;
            this.label3.Text = "Для отображения информации нужно выбрать объект из списка";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainContentPanel
            // 
            this.MainContentPanel.BackColor = Color.White;
            this.MainContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContentPanel.Location = new System.Drawing.Point(0, 0);
            this.MainContentPanel.Name = "MainContentPanel";
            this.MainContentPanel.Size = new System.Drawing.Size(689, 570);
            this.MainContentPanel.TabIndex = 0;
            // 
            // notificationNoteControl1
            // 
            this.notificationNoteControl1.BackColor = Color.Transparent;
            this.notificationNoteControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notificationNoteControl1.Location = new System.Drawing.Point(911, 33);
            this.notificationNoteControl1.Name = "notificationNoteControl1";
            this.notificationNoteControl1.Recipient = null;
            this.notificationNoteControl1.Size = new System.Drawing.Size(49, 49);
            this.notificationNoteControl1.TabIndex = 0;
            // 
            // ARMMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VerticalContainer);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(963, 657);
            this.Size = new System.Drawing.Size(963, 657);
            this.Name = "ARMMainForm";
            this.VisibleChanged += new System.EventHandler(this.ARMMainForm_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ArmSettingsPictureBox)).EndInit();
            this.VerticalContainer.Panel1.ResumeLayout(false);
            this.VerticalContainer.Panel2.ResumeLayout(false);
            this.VerticalContainer.ResumeLayout(false);
            this.HorisontalContainer.Panel1.ResumeLayout(false);
            this.HorisontalContainer.Panel2.ResumeLayout(false);
            this.HorisontalContainer.ResumeLayout(false);
            this.InFopanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Shows a 70x70 spinner centered over MainContentPanel, but only while the form is
        /// visible. The spinner is created lazily and reused until StopLoadingCircle disposes it.
        /// </summary>
        public void StartLoadingCircle()
        {
            if (Visible)
            {
                if (loadingCircle == null)
                {
                    loadingCircle = new LoadingCircle();
                    loadingCircle.IsThreadPaint = true;
                    loadingCircle.Color = Color.DarkGray;
                    loadingCircle.BackColor = Color.White;
                    loadingCircle.ForeColor = Color.White;
                    loadingCircle.NumberSpoke = 10;
                    loadingCircle.SpokeThickness = 5;
                    loadingCircle.InnerCircleRadius = 15;
                    loadingCircle.OuterCircleRadius = 20;
                    loadingCircle.RotationSpeed = 80;
                    loadingCircle.Size = new Size(70, 70);
                }

                // Subtracting 35, half the spinner's size, centers it; x adds the splitter
                // distance and y adds the container's top. A 689x570 content panel, a splitter at
                // 270 and a container at y 85 give (579, 335).
                int x = MainContentPanel.Width / 2 - 35 + VerticalContainer.SplitterDistance;
                int y = MainContentPanel.Height / 2 - 35 + VerticalContainer.Location.Y;
                loadingCircle.Location = new System.Drawing.Point(x, y);

                this.Controls.Add(loadingCircle);
                loadingCircle.BringToFront();
                loadingCircle.Active = true;
            }
        }

        /// <summary>
        /// Null whenever no spinner is on screen.
        /// </summary>
        LoadingCircle loadingCircle = null;

        /// <summary>
        /// Does nothing when no spinner exists. Otherwise it stops, removes and disposes the
        /// spinner and clears the field, so the next StartLoadingCircle builds a new one.
        /// </summary>
        public void StopLoadingCircle()
        {
            if (loadingCircle != null)
            {
                loadingCircle.Active = false;
                loadingCircle.Hide();
                Controls.Remove(loadingCircle);
                loadingCircle.Dispose();
                loadingCircle = null;
            }
        }

        private TableLayoutPanel tableLayoutPanel1;
        private SplitContainer VerticalContainer;
        private SplitContainer HorisontalContainer;
        private Panel InFopanel;
        private Panel TabButtonsPanel;
        private Panel MainContentPanel;
        private BorderPanel MainBorderPanel;
        private NotificationNoteControl notificationNoteControl1;
        private Label label3;
        PictureBox ArmSettingsPictureBox;
    }
}
