/*
 * Hosts a workstation screen for one ambulance event. A column of tab buttons, one per pattern,
 * switches the content area to a pattern control created with Activator from that pattern's type.
 * A top strip shows the action groups of the current pattern. The constructor builds the tab
 * buttons, and OnLoad selects the default tab and starts update notifications. Pattern_Click
 * rebuilds the action strip through CreateUpperMenu and binds the new pattern through
 * ConnectPattern. Action_Click creates and runs the action type behind a clicked button against
 * the current pattern. Caption, FormID, the info panel and the notification paths all read a
 * shared attribute dictionary, so "CurrentDate" and "CurrentPost" must be stored before those
 * members run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.UI;
using System.Drawing;
using System.Reflection;
using System.Data;

using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>Форма для рабочих станций</summary>
    public class ArmDataForm : AKUZDataForm
    {
        /// <summary>
        /// Pattern control now shown in MainContentPanel. This form disposes it when another
        /// pattern replaces it, and BeforeValidate and Action_Click forward to it.
        /// </summary>
        private DataFormPattern SelectPattern;
        /// <summary>
        /// Tab button of the current pattern. It stays null until the first Pattern_Click, so
        /// SelectedPatternName and RefreshForm depend on a pattern having been selected.
        /// </summary>
        private WinUIButton selectButton;
        /// <summary>Имя формы для рабочей станции</summary>
        public string DataFormName;
        /// <summary>Список элементов связанных с шаблонами рабочей станции</summary>
        public List<Control> DataFormPatterns = new List<Control>();
        /// <summary>Хранит аттрибуты рабочей станции</summary>
        public Dictionary<string, object> DataFormAttribute = new Dictionary<string, object>();
        /// <summary>Выбранный объект на рабочей станции</summary>
        public object SelectedObject;
        /// <summary>Нотификация обновления на вкладках</summary>
        Dictionary<string, string> NotificationKeys = new Dictionary<string, string>();
        /// <summary>Выбранное действие рабочей станции</summary>
        private WinUIButton selectAction;
        /// <summary>Ключ уникальноти формы</summary>
        public string KeyOfUnique = "key";

        /// <summary>
        /// When true, FormCommands adds a "Save" command next to "Ок".
        /// </summary>
        public bool needSaveButton;
        /// <summary>
        /// Main background color. SetColorPalete applies it to the form, and it is passed to each
        /// ActionGroupPanel built in Pattern_Click.
        /// </summary>
        public Color NewBackColor;
        public Color SecondBackColor;
        public Color ActionBackColor;
        public Color ActionForeColor;
        public Color BorderColor;
        public Color AccentColor;

        /// <summary>
        /// Text of the tab that OnLoad clicks automatically. It is matched against button Text, not
        /// Name.
        /// </summary>
        private string defaultName;
        /// <summary>
        /// Reentrancy guards. A click that arrives while an action (IsRunAction) or a pattern
        /// switch (IsRunPattern) is running returns at once; the finally blocks clear them.
        /// </summary>
        private bool IsRunAction = false;
        private bool IsRunPattern = false;
        
        /// <summary>
        /// Builds one tab button per pattern. Patterns with an UpdateKey get a
        /// NotificationWinUIButton whose key is kept in NotificationKeys for StartUpdate; the rest
        /// get a plain WinUIButton. Each button's Tag holds its PatternARM, which Pattern_Click
        /// reads back. A duplicate pattern Name among notifying patterns makes NotificationKeys.Add
        /// throw ArgumentException.
        /// </summary>
        public ArmDataForm(string dataFormName, List<PatternARM> patterns, string defaultPattern)
        {
            InitializeComponent();

            DataFormName = dataFormName;
            defaultName = defaultPattern;

            // Minimum height of the tab area grows with the pattern count; for example 3 patterns
            // give 3 * 35 + 30 = 135.
            HorisontalContainer.Panel1MinSize = patterns.Count * 35 + 30;

            // расставить и нарисовать кнопки групп действий
            for (int i = patterns.Count - 1; i >= 0; i--)
            {
                PatternARM pattern = patterns[i];
                if (pattern.UpdateKey != null)
                {
                    NotificationWinUIButton button = new NotificationWinUIButton();
                    button.Text = pattern.Text;
                    button.Name = pattern.Name;
                    button.Dock = DockStyle.Top;
                    button.Tag = pattern;
                    button.Click += Pattern_Click;

                    this.TabButtonsPanel.Controls.Add(button);

                    NotificationKeys.Add(button.Name, pattern.UpdateKey);

                    continue;
                }

                WinUIButton wbutton = new WinUIButton();
                wbutton.Text = pattern.Text;
                wbutton.Name = pattern.Name;
                wbutton.Dock = DockStyle.Top;
                wbutton.Tag = pattern;
                wbutton.Click += Pattern_Click;

                this.TabButtonsPanel.Controls.Add(wbutton); 
            }  
        }

        /// <summary>
        /// Title such as "name - patient FIO - dd.MM.yy". It needs the patient FIO loaded (see
        /// GetRequiredAttributes) and a DateTime stored under "CurrentDate"; unboxing a missing
        /// value throws.
        /// </summary>
        public override string Caption
        {
            get 
            {
                return DataFormName + " - " + this.Event.AmbulanceCard.Patient.FIO.Value + " - " + ((DateTime)GetArmAttribute("CurrentDate")).ToString("dd.MM.yy");
            }
        }
        /// <summary>
        /// Casts the bound object, so the form only works when DataObjectAtPath is an
        /// AMBULANCE_EVENT; any other type throws InvalidCastException.
        /// </summary>
        public AMBULANCE_EVENT Event
        {
            get
            {
                return (AMBULANCE_EVENT)this.DataObjectAtPath;
            }
        }
        /// <summary>
        /// Главный идентификатора
        /// </summary>
        public override string FormID
        {
            // Appends context, KeyOfUnique, the current post's ResourceID and the current date to
            // the base id, so the same form opened for another post or date gets a different
            // identifier. "CurrentPost" must hold a POST, otherwise the cast or the ResourceID
            // access fails.
            get
            {
                string url = base.FormID;
                return string.Format("{0}/{1}/{2}/{3}/{4}", url, Context, KeyOfUnique, ((POST)GetArmAttribute("CurrentPost")).ResourceID.Value, GetArmAttribute("CurrentDate"));
            }
        }
        public override CommandCollection ContextCommands
        {
            get { return null; }
        }
        /// <summary>
        /// Builds a new collection on every read: "Ок" always, and "Save" only when needSaveButton
        /// is set. ExecCommand handles "Save" itself.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                CommandCollection commands = new CommandCollection();
                commands.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));
                Command save = FormCommand.CreateDefault("Сохранить", "Save");
                if (this.needSaveButton && !commands.Contains(save))
                {
                    commands.Add(save);
                }
                return commands;
            }
        }
        /// <summary>
        /// Extends the base fetch list so that data used later is loaded with the object: the
        /// patient FIO for Caption, and the admission and discharge dates of each division card
        /// reached through the event's registration movement.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection collection = base.GetRequiredAttributes(context);
            collection.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));


            /////МЕДКАРТА СТАЦИОНАРНОГО БОЛЬНОГО
            //Дата поступления
            collection.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                new StepAs("AKUZ.MOVEMENT"),
                MOVEMENT.sicMovementsDivisionCards,
                MEDICAL_EPISODE.siaDateIn)
                );
            //Дата выписки из стационара
            collection.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                new StepAs("AKUZ.MOVEMENT"),
                MOVEMENT.sicMovementsDivisionCards,
                MEDICAL_EPISODE.siaDateOut)
                );
            //Фактическая дата поступления в отделение
            collection.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                new StepAs("AKUZ.MOVEMENT"),
                MOVEMENT.sicMovementsDivisionCards,
                MOVEMENTS_DIVISION_CARD.siaRealDateIn)
                );
            //Фактическая дата выписки из отделения
            collection.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                new StepAs("AKUZ.MOVEMENT"),
                MOVEMENT.sicMovementsDivisionCards,
                MOVEMENTS_DIVISION_CARD.siaRealDateOut)
                );

            return collection;
        }

        /// <summary>
        /// Escape starts the close process with false as its argument, and the key is still passed
        /// to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                CloseFormProcess.Run(this, false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Переопределение доп. команд формы
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public override object ExecCommand(Command command)
        {
            // Only FormCommand "Save" is handled here. Everything else, including
            // "DefaultCommandOK" and commands of other types, goes to the base class.
            FormCommand com = command as FormCommand;
            if (com != null)
            {
                switch (com.Code)
                {
                    case "Save":
                        // Because of short-circuit evaluation, IsValid is not called when
                        // BeforeValidate fails. DoRefresh follows DoSave whatever DoSave returns.
                        if (BeforeValidate() && IsValid())
                        {
                            DoSave();
                            DoRefresh();
                        }
                        return null;
                    default:
                        return base.ExecCommand(command);
                }
            }
            else
            {
                return base.ExecCommand(command);
            }
        }

        /// <summary>
        /// The order matters. Colors are set first, and the identity panel goes into row 0 of
        /// tableLayoutPanel1, whose row 1 already holds MainBorderPanel. Then the default tab is
        /// clicked, so a pattern is loaded before StartUpdate starts the notification buttons. If
        /// no button Text equals defaultName, no pattern is shown until the user clicks one.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetColorPalete();
            tableLayoutPanel1.Controls.Add(GetUpperInfoControl(), 0, 0);
            // Нажатие на кнопки вкладки
            foreach (Control control in this.TabButtonsPanel.Controls)
            {
                if (control.Text == defaultName)
                {
                    // Null EventArgs is acceptable here because Pattern_Click only uses sender.
                    Pattern_Click(control, null);
                    break;
                }
            }

            StartUpdate();
        }

        bool close;                 // обрабатывается вызов события CanClose
        bool activateAction;        // обрабатывается срабатываение действия
        bool isSaved;               // данные формы сохранены

        /// <summary>
        /// Признак обрабатывания закрытия формы
        /// </summary>
        public bool Close
        {
            get { return close; }
        }
        /// <summary>
        /// признак обрабатывания срабатывания действия
        /// </summary>
        public bool ActivateAction
        {
            get { return activateAction; }
        }
        /// <summary>
        /// данные формы сохранены
        /// </summary>
        public bool IsSavedObject
        {
            get { return isSaved; }
        }
        /// <summary>
        /// Выбранный шаблон на рабочей станции
        /// </summary>
        public string SelectedPatternName
        {
            get { return selectButton.Text; }
        }
        
        /// <summary>
        /// Выбранное действия
        /// </summary>
        public WinUIButton SelectedAction
        {
            get { return selectAction; }
        }
        /// <summary>
        /// Raised from Closing only when data is not discarded, giving subscribers a last look at
        /// the form before its tab buttons are disposed.
        /// </summary>
        public delegate void LastBreath(ArmDataForm form);
        public event LastBreath LastBreathEvent;

        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
            if (!discardData)
            {
                if (LastBreathEvent != null)
                {
                    LastBreathEvent(this);
                }
            }
            // The controls are copied to a list first, because disposing a control removes it from
            // TabButtonsPanel.Controls, which would break a live enumeration. Notification buttons
            // are unsubscribed from updates before disposal.
            foreach (Control control in this.TabButtonsPanel.Controls.Cast<Control>().ToList())
            {
                if (control is NotificationWinUIButton)
                    ((NotificationWinUIButton)control).RemoveUpdateEvent(true);
                control.Dispose();
            }

            GC.Collect();
        }

        /// <summary>
        /// The flag stays true while the base check runs and is then overwritten with the check's
        /// result.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            close = true;
            bool b = base.CanClose(discardData);
            close = b;
            return b;
        }

        /// <summary>
        /// Highlights the current tab with ActionBackColor and resets every other Button in the tab
        /// column to a fixed light gray. It does nothing until a pattern has been selected.
        /// </summary>
        public virtual void RefreshForm()
        {
            if (selectButton != null)
            {
                foreach (Control button in this.TabButtonsPanel.Controls)
                {

                    Button wbutton = button as Button;
                    if (wbutton == null) continue;
                    if (wbutton == selectButton)
                    {
                        wbutton.BackColor = ActionBackColor;
                    }
                    else
                    {
                        wbutton.BackColor = Color.FromArgb(253, 253, 253);
                    }
                }
            }
        }

        public override bool DoSave()
        {
            // The flag is set once a base save succeeds, and then stays set.
            bool saved = base.DoSave();
            if (saved)
                isSaved = true;
            return saved;
        }

        /// <summary>
        /// Runs the base check first and stops if it fails; only then does the current pattern get
        /// its own DoBeforeValidate, whose result decides.
        /// </summary>
        protected override bool BeforeValidate()
        {
            if (base.BeforeValidate() == false)
            {
                return false;
            }
            if (SelectPattern != null)
            {
                return SelectPattern.DoBeforeValidate();
            }
            return true;
        }
        // кнопка срабатывания шаблона
        private void Pattern_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a switch is running, for example a second click during the slow
            // RefreshData below. The finally block clears the guard even after an exception, which
            // ExceptionHandler.Catch handles.
            if (IsRunPattern)
                return;

            IsRunPattern = true;
            try
            {
                StartLoadingCircle();
                SelectedObject = null;
                SuspendLayout();
                WinUIButton wbutton = (WinUIButton)sender;
                PatternARM template = (PatternARM)wbutton.Tag;
                // An instance is created before the comparison, because the check also compares
                // the pattern's Name with the current pattern's.
                DataFormPattern dforma = (DataFormPattern)Activator.CreateInstance(((PatternARM)wbutton.Tag).Type);
                // Clicking the tab that is already selected, for the same pattern, only refreshes
                // the current pattern; the new instance is not used. ResumeLayout must run on this
                // early return as well, and finally still stops the loading circle.
                if (selectButton != null && selectButton.Text == wbutton.Text && SelectPattern.Name == dforma.Name)
                {
                    ResumeLayout(true);
                    SelectPattern.RefreshPattern(true, false);
                    return;
                }
                selectButton = wbutton;

                dforma.ArmDataForm = this;
                dforma.Template = template;

                // Создаем меню
                dforma.UpperMenu = CreateUpperMenu(template);

                // The previous pattern is owned by this form and disposed here before the new one
                // takes its place.
                if (SelectPattern != null)
                {
                    SelectPattern.Dispose();
                    SelectPattern = null;
                }
                SelectPattern = dforma;

                // удалить кнопки действий
                foreach (Control oldGroup in MainBorderPanel.Controls.Cast<Control>().ToList())
                    oldGroup.Dispose();
                MainBorderPanel.Controls.Clear();

                // Добавить кнопки действий
                for (int i = dforma.UpperMenu.Groups.Count - 1; i >= 0; i--)
                {
                    var group = dforma.UpperMenu.Groups[i].Value;
                    if (group.Items.Count == 0) continue;

                    var buttons = new List<WinUIButton>();
                    foreach (var item in group.Items)
                        buttons.Add(item.Item);

                    // Only the two line styles map to other values: LineOnlyIcon gives 0,
                    // LineOnlyText gives 999, and every other style keeps 5.
                    int groupStyle = 5;
                    if (group.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyIcon) groupStyle = 0;
                    else if (group.Style == ActionGroupARM.GroupTemplateStyle.LineOnlyText) groupStyle = 999;
                    ActionGroupPanel groupPanel = new ActionGroupPanel(group.Name, groupStyle, buttons, NewBackColor) { Dock = DockStyle.Left };
                    MainBorderPanel.Controls.Add(groupPanel);
                }

                // The pattern is bound to data before it is placed in the content panel. Then the
                // palette is applied again so the new controls take the form colors.
                ConnectPattern(dforma, dforma.GetDataPath());
                dforma.Dock = DockStyle.Fill;
                MainContentPanel.Controls.Clear();
                MainContentPanel.Controls.Add(dforma);
                
                SetColorPalete();
                ResumeLayout(true);

                
                // The flag is cleared only for this first RefreshData and set back afterwards,
                // because this method already shows its own loading circle.
                SelectPattern.NeedRefreshDataCircle = false;
                SelectPattern.RefreshData();
                SelectPattern.NeedRefreshDataCircle = true;
                RefreshForm();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            finally
            {
                StopLoadingCircle();
                IsRunPattern = false;
            }
        }

        // Кнопка срабатывания действия групп шаблона
        public void Action_Click(object sender, EventArgs e)
        {
            if (IsRunAction)
                return;
            IsRunAction = true;
            try
            {
                UpperMenuActions.ActionItem actionITEM = (sender as WinUIButton).Tag as UpperMenuActions.ActionItem;
                if (actionITEM.Type != null)
                {
                    using (DataFormAction action = Activator.CreateInstance(actionITEM.Type) as DataFormAction)
                    {
                        action.Pattern = this.SelectPattern;
                        selectAction = sender as WinUIButton;

                        // While the action runs, ActivateAction is true and SelectedAction holds
                        // the clicked button. Both are reset when the action ends.
                        activateAction = true;
                        try
                        {
                            action.Action();
                        }
                        finally
                        {
                            activateAction = false;
                            selectAction = null;
                        }
                    }
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
            finally
            {
                IsRunAction = false;
            }
        }
        /// <summary>
        /// Enable check that always returns true. It is given to dropdown parents and group items,
        /// which have no Enable method of their own.
        /// </summary>
        private bool Action_Enable(object obj)
        {
            return true;
        }

        /// <summary>
        /// Получение аттрибута формы
        /// </summary>
        /// <param name="nameAtribure"> имя аттрибута </param>
        /// <returns></returns>
        public object GetArmAttribute(string nameAtribure)
        {
            object obj = null;
            if (DataFormAttribute.ContainsKey(nameAtribure))
            {
                obj = DataFormAttribute[nameAtribure];
            }
            else
            {
                switch (nameAtribure)
                {
                    case "CurrentDateTime":
                        // "CurrentDateTime" is built from the stored current date plus the local
                        // clock's time of day. The clock is read once, so all parts come from the
                        // same instant. For example, 05.03 with a clock of
                        // 14:07:09.250 gives 05.03 14:07:09.250.
                        DateTime now = AKUZ.Entities.LocalConfiguration.GetDateTime();
                        obj = ((DateTime)DataFormAttribute["CurrentDate"]).Date.AddHours(now.Hour).AddMinutes(now.Minute).AddSeconds(now.Second).AddMilliseconds(now.Millisecond);
                        break;
                }
            }
            return obj;
        }
        /// <summary>
        /// Установка аттрибута формы
        /// </summary>
        /// <param name="nameAtribure"> имя аттрибута </param>
        /// <param name="atribute"></param>
        public void SetArmAttribute(string nameAtribure, object atribute)
        {
            if (DataFormAttribute.ContainsKey(nameAtribure))
            {
                DataFormAttribute[nameAtribure] = atribute;
            }
            else
            {
                DataFormAttribute.Add(nameAtribure, atribute);
            }
        }

        // Создает меню
        private UpperMenuActions CreateUpperMenu(PatternARM template)
        {
            UpperMenuActions upperMenu = new UpperMenuActions();

            int GroupKey = 0;
            foreach (ActionGroupARM group in template)
            {
                var uppergroup = new UpperMenuActions.ActionGroup
                {
                    Name = group.Name,
                    EnableLexem = null,
                    Style = group.Style
                };
                bool createAllGroup = true;
                foreach (ActionARM action in group)
                {
                    UpperMenuActions.ActionItem actionButton;
                    // An action without a Type is a dropdown parent. Only its children carry types
                    // to run, and each child's name is always read from the static "Name"
                    // property, so that property must exist.
                    if (action.Type == null)
                    {
                        //dropdown item
                        actionButton = new UpperMenuActions.ActionItem
                        {
                            Name = action.Name,
                            Icon = action.Image
                        };

                        actionButton.Item.Tag = actionButton;
                        actionButton.Item.Radius = 8;
                        actionButton.Item.AutoSize = true;
                        actionButton.Item.Click += Action_Click;
                        actionButton.CheckEnable += Action_Enable;
                        actionButton.Item.ImageAlign = ContentAlignment.MiddleLeft;

                        actionButton.IncludeItems = new List<UpperMenuActions.ActionItem>();
                        foreach (ActionARM action2 in action) //add drop down buttons to the dropdown group
                        {
                            var exitem = new UpperMenuActions.ActionItem
                            {
                                Type = action2.Type,
                                Name = (string)action2.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public).GetValue(null, null)
                            };

                            exitem.Item.Tag = exitem;
                            exitem.Item.Radius = 8;
                            exitem.Item.AutoSize = true;
                            exitem.Item.Click += Action_Click;
                            exitem.Item.ImageAlign = ContentAlignment.MiddleLeft;

                            var ico = action2.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                            if (ico != null)
                            {
                                exitem.Icon = ico.GetValue(null, null) as Image;
                                exitem.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            }
                                
                            var enab = action2.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                            if (enab != null)
                                exitem.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), enab);

                            actionButton.Add(exitem);
                        }
                    }
                    else
                    {
                        actionButton = new UpperMenuActions.ActionItem
                        {
                            Type = action.Type,
                            Name = action.Name ?? (string)action.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public).GetValue(null, null)
                        };

                        actionButton.Item.Tag = actionButton;
                        actionButton.Item.Radius = 8;
                        actionButton.Item.AutoSize = true;
                        actionButton.Item.Click += Action_Click;
                        actionButton.Item.ImageAlign = ContentAlignment.MiddleLeft;

                        var ico = action.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                        if (ico != null)
                        {
                            actionButton.Icon = ico.GetValue(null, null) as Image;
                            actionButton.Item.ImageAlign = ContentAlignment.MiddleLeft;
                        }

                        var enab = action.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                        if (enab != null)
                        {
                            actionButton.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), enab);
                        }

                        actionButton.IncludeItems = new List<UpperMenuActions.ActionItem>();
                        foreach (ActionARM action2 in action) //add drop down buttons to the dropdown group
                        {
                            var exitem = new UpperMenuActions.ActionItem
                            {
                                Type = action2.Type,
                                Name = action2.Name ?? (string)action2.Type.GetProperty("Name", BindingFlags.Static | BindingFlags.Public).GetValue(null, null)
                            };

                            exitem.Item.Tag = exitem;
                            exitem.Item.Radius = 8;
                            exitem.Item.AutoSize = true;
                            exitem.Item.Click += Action_Click;
                            exitem.Item.ImageAlign = ContentAlignment.MiddleLeft;

                            var ico2 = action2.Type.GetProperty("Icon", BindingFlags.Static | BindingFlags.Public);
                            if (ico2 != null)
                            {
                                exitem.Icon = ico2.GetValue(null, null) as Image;
                                exitem.Item.ImageAlign = ContentAlignment.MiddleLeft;
                            }

                            var enab2 = action2.Type.GetMethod("Enable", BindingFlags.Static | BindingFlags.Public);
                            if (enab2 != null)
                                exitem.CheckEnable = (UpperMenuActions.ActionItem.ActionItemDelegate)Delegate.CreateDelegate(typeof(UpperMenuActions.ActionItem.ActionItemDelegate), enab2);

                            actionButton.Add(exitem);
                        }
                    }
                    // In a group with an image, all of its actions are nested under one extra item
                    // named after the group. That item is created for the first action only
                    // (createAllGroup), so it is always Items[0]. In a group without an image,
                    // each action goes straight into Items.
                    if(group.Image != null)
                    {
                        if (createAllGroup)
                        {
                            var allActions = new UpperMenuActions.ActionItem
                            {
                                Name = uppergroup.Name,
                                Icon = group.Image,
                                CheckEnable = Action_Enable
                            };

                            allActions.Item.Tag = allActions;
                            allActions.Item.Radius = 8;
                            allActions.Item.AutoSize = true;
                            allActions.Item.Click += Action_Click;
                            allActions.Item.ImageAlign = ContentAlignment.MiddleLeft;

                            allActions.IncludeItems = new List<UpperMenuActions.ActionItem>();
                            uppergroup.Items.Add(allActions);

                            createAllGroup = false;
                        }
                        uppergroup.Items[0].Add(actionButton);

                    }
                    else
                    {
                        uppergroup.Items.Add(actionButton);
                    }
                }

                upperMenu.Groups.Add(new KeyValuePair<int, UpperMenuActions.ActionGroup>(GroupKey++, uppergroup));
            }
            return upperMenu;
        }

        /// <summary>
        /// Добавление инвормации в информационную панель
        /// </summary>
        /// <param name="selectObject">Выбранный объект на рабочей станции</param>
        public void SetInfoPanel(BaseObject selectObject)
        {
            InFopanel.Controls.Clear();
            ArmInfoPanel panel = new ArmInfoPanel(Context, selectObject,BackColor);
            panel.Dock = DockStyle.Fill;
            InFopanel.Controls.Add(panel);
        }

        /// <summary>
        /// Возвращает подготовленную панель идентификационных сведений
        /// </summary>
        private Control GetUpperInfoControl()
        {
            return new CreateIdentifyPanel
            {
                UseControls = false,
                Speciality = (SPECIALITY)GetArmAttribute("CurrentSpeciality"),
                OperationRoom = (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"),
                Post = (POST)GetArmAttribute("CurrentPost"),
                Nurse = (POST)GetArmAttribute("CurrentNurse"),
                Division = (DIVISION)GetArmAttribute("CurrentDivision"),
                Date = (DateTime)GetArmAttribute("CurrentDateTime"),
                Room = (ROOM)GetArmAttribute("CurrentRoom"),
            }.GetPanel(Context);
        }

        /// <summary>
        /// Включает проверку обновлений на вкладках
        /// </summary>
        private void StartUpdate()
        {
            foreach (Control button in this.TabButtonsPanel.Controls)
            {
                if (NotificationKeys.ContainsKey(button.Name))
                {
                    string path = string.Format("{0}/{1}/{2:dd.MM.yyyy}/{3}", Context, button.Name, GetArmAttribute("CurrentDate"), NotificationKeys[button.Name]);
                    ((NotificationWinUIButton)button).Start(path);
                }
            }
        }

        /// <summary>
        /// Сборка шаблона и генерация событий на обновление контейнера на форме 
        /// </summary>
        private void ConnectPattern(AKUZDataForm form, Path path)
        {
            // Matches are collected first and removed in a second loop, so ConnectedControls is
            // not modified while it is enumerated.
            List<IDataControl> ptCol = new List<IDataControl>();
            // очистить содержимое шаблона на контейнере
            foreach (IDataControl c in dcp.ConnectedControls)
            {
                if (c is DataFormPattern)
                {
                    ptCol.Add(c);
                }
            }

            foreach (IDataControl c in ptCol)
            {
                dcp.ConnectedControls.Remove(c);
            }

            // Связывание шаблона с контейнером на форме
            form.SetDataPath(path);
            this.Connect(form);
            form.InitControls(dcp.ObjectDescription.GetObjectDescription(form.DataPath, false));
            form.DataObject = this.DataObject;
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            form.Context = this.Context;


            // Оконверачивание и передача шаблону
            NeedMoreData();

            MainContentPanel.Refresh();
        }

        /// <summary>
        /// Устанавливает цветовую палитру
        /// </summary>
        private void SetColorPalete()
        {
            // главный цвет
            this.BackColor = NewBackColor;
            TabButtonsPanel.BackColor = this.BackColor;
            label3.BackColor = this.BackColor;
            InFopanel.BackColor = this.BackColor;
            tableLayoutPanel1.BackColor = this.BackColor;

            // дополнительный цвет
            SetAccentColor(TabButtonsPanel);
            SetAccentColor(MainBorderPanel);
            SetAccentColor(MainContentPanel);
        }

        /// <summary>
        /// Устанавливает дополнительный цвет рекурсивным обходом.
        /// </summary>
        private void SetAccentColor(Control control)
        {
            ListView lView = control as ListView;
            if (lView != null)
            {
                lView.BorderStyle = BorderStyle.FixedSingle;
            }
            if (!(control is Button || control is TextBoxBase || control is LinkBox || control is CheckBox || control is VCLib.WinForms.Controls.NetGrid.iGrid || control is ListView))
            {
                control.BackColor = this.BackColor;
                foreach (Control sub in control.Controls)
                {
                    SetAccentColor(sub);
                }
            }
        }
        private LoadingCircle loadingCircle;
        /// <summary>
        /// Shows a spinner over the content area, and only while the form is visible. It is created
        /// lazily and reused until StopLoadingCircle disposes it.
        /// </summary>
        public void StartLoadingCircle()
        {
            if (this.Visible)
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
                    loadingCircle.Size = new System.Drawing.Size(70, 70);
                }


                // Centers the 70-pixel spinner by subtracting half its size. With the designer
                // sizes, x = 974 / 2 - 35 + 270 = 722 and y = 581 / 2 - 35 + 85 = 340.
                int x = MainContentPanel.Width / 2 - 35 + VerticalContainer.SplitterDistance;
                int y = MainContentPanel.Height / 2 - 35 + VerticalContainer.Location.Y;
                loadingCircle.Location = new Point(x, y);
                Controls.Add(loadingCircle);
                loadingCircle.BringToFront();
                loadingCircle.Active = true;
            }
        }

        /// <summary>
        /// Safe to call when no spinner exists. It disposes the spinner and clears the field, so
        /// the next StartLoadingCircle builds a new one.
        /// </summary>
        public void StopLoadingCircle()
        {
            if(loadingCircle != null)
            {
                loadingCircle.Active = false;
                loadingCircle.Hide();
                Controls.Remove(loadingCircle);
                loadingCircle.Dispose();
                loadingCircle = null;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Panel TabButtonsPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private BorderPanel MainBorderPanel;
        protected Panel MainContentPanel;
        protected Label label3;
        protected Panel InFopanel;
        protected SplitContainer HorisontalContainer;
        protected SplitContainer VerticalContainer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tableLayoutPanel1 is docked at the top with rows of 30 and 55 pixels
        /// (85 in total), the identity panel in row 0 and the action strip in row 1.
        /// VerticalContainer fills the rest, with a fixed left side split into tab buttons above
        /// and the info area below, and MainContentPanel on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.VerticalContainer = new System.Windows.Forms.SplitContainer();
            this.HorisontalContainer = new System.Windows.Forms.SplitContainer();
            this.TabButtonsPanel = new System.Windows.Forms.Panel();
            this.InFopanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.MainContentPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MainBorderPanel = new VCLib.WinForms.Controls.UI.BorderPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.VerticalContainer.Panel1.SuspendLayout();
            this.VerticalContainer.Panel2.SuspendLayout();
            this.VerticalContainer.SuspendLayout();
            this.HorisontalContainer.Panel1.SuspendLayout();
            this.HorisontalContainer.Panel2.SuspendLayout();
            this.HorisontalContainer.SuspendLayout();
            this.InFopanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.VerticalContainer.Size = new System.Drawing.Size(1248, 583);
            this.VerticalContainer.SplitterDistance = 270;
            this.VerticalContainer.SplitterWidth = 2;
            this.VerticalContainer.TabIndex = 6;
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
            this.HorisontalContainer.Size = new System.Drawing.Size(268, 581);
            this.HorisontalContainer.SplitterDistance = 280;
            this.HorisontalContainer.SplitterWidth = 2;
            this.HorisontalContainer.TabIndex = 0;
            // 
            // TabButtonsPanel
            // 
            this.TabButtonsPanel.BackColor = System.Drawing.Color.White;
            this.TabButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.TabButtonsPanel.Name = "TabButtonsPanel";
            this.TabButtonsPanel.Size = new System.Drawing.Size(268, 280);
            this.TabButtonsPanel.TabIndex = 0;
            // 
            // InFopanel
            // 
            this.InFopanel.Controls.Add(this.label3);
            this.InFopanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InFopanel.Location = new System.Drawing.Point(0, 0);
            this.InFopanel.Name = "InFopanel";
            this.InFopanel.Size = new System.Drawing.Size(268, 299);
            this.InFopanel.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(268, 299);
            this.label3.TabIndex = 0;
            this.label3.Text = "Для отображения информации необходим объект";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainContentPanel
            // 
            this.MainContentPanel.BackColor = System.Drawing.Color.White;
            this.MainContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContentPanel.Location = new System.Drawing.Point(0, 0);
            this.MainContentPanel.Name = "MainContentPanel";
            this.MainContentPanel.Size = new System.Drawing.Size(974, 581);
            this.MainContentPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.MainBorderPanel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1248, 85);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // MainBorderPanel
            // 
            this.MainBorderPanel.AutoScroll = true;
            this.MainBorderPanel.BackColor = System.Drawing.Color.White;
            this.MainBorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainBorderPanel.Location = new System.Drawing.Point(3, 33);
            this.MainBorderPanel.Name = "MainBorderPanel";
            this.MainBorderPanel.Size = new System.Drawing.Size(1242, 49);
            this.MainBorderPanel.TabIndex = 10;
            // 
            // ArmDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VerticalContainer);
            this.Controls.Add(this.tableLayoutPanel1);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.All;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "ArmDataForm";
            this.Size = new System.Drawing.Size(1248, 668);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.VerticalContainer.Panel1.ResumeLayout(false);
            this.VerticalContainer.Panel2.ResumeLayout(false);
            this.VerticalContainer.ResumeLayout(false);
            this.HorisontalContainer.Panel1.ResumeLayout(false);
            this.HorisontalContainer.Panel2.ResumeLayout(false);
            this.HorisontalContainer.ResumeLayout(false);
            this.InFopanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
