/*
 * Edits one indicator-panel controller record and the panels that belong to it. CustomInitControls
 * binds each control to a member of the record, and the list view shows the controller's panel
 * collection. The menu handlers create a new panel of a given kind, preset its defaults and pass
 * it to AddIndicatorPanel, which opens the panel form and adds the result. The two buttons run the
 * "GetControllerStatus" and "InitializeController" processes against the record and read their
 * result arrays. RefreshData enables those buttons according to which client module is loaded.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls.Grid.ObjectCreater;
using AKUZ.Entities;
namespace AKUZ.Client
{
    #region IndicatorPanelControllerForm

    /// <summary>
    ///   Форма контроллера индикаторных панелей
    /// </summary>
    public partial class IndicatorPanelControllerForm : AKUZDataForm
    {
        #region Constructor

        /// <summary>
        /// 	Инициализирует новый экземпляр класса <see cref = "IndicatorPanelControllerForm" />
        /// </summary>
        public IndicatorPanelControllerForm()
        {
            // Builds the controls declared in the designer part; CustomInitControls then binds
            // them to data.
            InitializeComponent();
        }

        #endregion

        #region Data access

        /// <summary>
        ///   Данные на форме, для доступа через шаг ссылки получить путь Form.TitleObject.Member
        /// </summary>
        private INDICATOR_PANEL_CONTROLLER IndicatorPanelController
        {
            get
            {
                // Every handler reads the record through this cast, so the form's data object must
                // be an INDICATOR_PANEL_CONTROLLER.
                return (INDICATOR_PANEL_CONTROLLER)DataObjectAtPath;
            }
        }

        #endregion

        #region CustomInitControls

        /// <summary>
        ///   Дополнительная инициализация контролов на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then passed to Connect.
            BranchAKUZLinkBox.SetDataPath(INDICATOR_PANEL_CONTROLLER.sipBranch);
            Connect(BranchAKUZLinkBox);
            CodeDbcTextBox.SetDataPath(INDICATOR_PANEL_CONTROLLER.siaCode);
            Connect(CodeDbcTextBox);
            ProtocolDbcComboBoxTbl.SetDataPath(INDICATOR_PANEL_CONTROLLER.sichProtocol);
            Connect(ProtocolDbcComboBoxTbl);
            ServiceAddressDbcTextBox.SetDataPath(INDICATOR_PANEL_CONTROLLER.siaServiceAddress);
            Connect(ServiceAddressDbcTextBox);
            ServiceNameDbcTextBox.SetDataPath(INDICATOR_PANEL_CONTROLLER.siaServiceName);
            Connect(ServiceNameDbcTextBox);
            EndpointNameTextBox.SetDataPath(INDICATOR_PANEL_CONTROLLER.siaEndpointName);
            Connect(EndpointNameTextBox);
            // The list is bound to the controller's panel collection, and the columns come from
            // each panel's attributes.
            IndicatorPanelsAkuzListView.SetDataPath(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels));
            // The last two columns go through StepAs to the visit place, which the code reaches
            // only on INDICATOR_SMALL_PANEL.
            IndicatorPanelsAkuzListView.Attributes = new PathsList(
              new Path(INDICATOR_PANEL.siaPanelAddress),
              new Path(BaseObject.SSObjectType, VCLib.Entities.ENTITIES.siaEntDesc),
              new Path(new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_SMALL_PANEL.sipVisitPlace, VISIT_PLACE.siaCode),
              new Path(new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_SMALL_PANEL.sipVisitPlace, VISIT_PLACE.siaPlaceDescription)
            );
            // The Delete menu item is handed to the list as its delete button;
            // DeleteWithoutConfirming below is set to false.
            IndicatorPanelsAkuzListView.SetDelButton(this.DeleteToolStripMenuItem);
            IndicatorPanelsAkuzListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(INDICATOR_PANEL.siaPanelAddress), false));
            Connect(IndicatorPanelsAkuzListView);
            IndicatorPanelsAkuzListView.DeleteWithoutConfirming = false;
            IndicatorPanelsAkuzListView.SmallImageList = null;
            // This context string is used again by IndicatorPanelsAkuzListView_OnOpen when it
            // opens an existing panel.
            IndicatorPanelsAkuzListView.FormContext = "indicator_panel";
        }

        #endregion

        #region RefreshData

        /// <summary>
        ///   Перекрывается в дочернем классе для обновления данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // Reloads the base data before deciding whether the service buttons are enabled.
            base.RefreshData();
            bool enabled = false;
            if (SupervisorClientModule.IsLoaded)
            {
                enabled = true;
            }
            else if (LocalAdminClientModule.IsLoaded)
            {
                // In the local admin module, the buttons are enabled only for a controller whose
                // Branch equals the local configuration's branch. If neither module is loaded,
                // enabled stays false.
                enabled = BaseObject.Equals(LocalConfiguration.Branch, IndicatorPanelController.Branch);
            }
            StatusButton.Enabled = InitializeButton.Enabled = enabled;
        }

        #endregion

        #region StatusButton
        /// <summary>
        /// Обработка кнопки запроса состояния управляющей службы
        /// </summary>
        private void StatusButton_Click(object sender, EventArgs e)
        {
            // Without a service address the process is not run at all.
            if (IndicatorPanelController.ServiceAddress.IsEmpty)
            {
                MessageBox.Show("Не указан адрес сервиса.", "Проверка статуса",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Process process = new Process("GetControllerStatus", IndicatorPanelController);
            Hashtable results = process.Run();
            // The process result is looked up in the returned table by the process object itself.
            // Index 1 holds the result code, index 2 the error text and index 0 the service code.
            object[] statusResult = (object[])results[process];
            string message;
            if ((int)statusResult[1] > 0)
                message = string.Format("Результат операции: {0}. {1}", statusResult[1], statusResult[2]);
            else
                message = string.Format("Статус службы - инициализирована. Код сервиса: {0}", statusResult[0]);
            MessageBox.Show(message, "Статус службы", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // On success, a service code that differs from the stored Code is written back. For
            // example, if the field holds "" and the service reports "7", Code becomes "7", the
            // form is marked dirty and the text box is redrawn.
            if ((int)statusResult[1] <= 0 && IndicatorPanelController.Code.Value != (string)statusResult[0])
            {
                IndicatorPanelController.Code.Value = (string)statusResult[0];
                SetDirty();
                CodeDbcTextBox.RefreshData();
            }
        }
        #endregion

        #region InitializeButton
        /// <summary>
        /// Обработка кнопки инициализации управляющей службы
        /// </summary>
        private void InitializeButton_Click(object sender, EventArgs e)
        {
            // Initialization goes ahead only once the form has no unsaved changes. Declining the
            // prompt or a failed DoSave aborts the click.
            if (IsDirty)
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить данные на форме. Сделать это сейчас?",
                  "Инициализация службы",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (!DoSave())
                    return;
            }
            // A second confirmation is asked for separately because the operation resets the
            // panels' current state.
            if (MessageBox.Show("ВНИМАНИЕ! Инициализация службы управления электронной очередью приведет к сбросу текущего состояния индикаторных панелей. Продолжить?",
              "Инициализация службы",
              MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            Process process = new Process("InitializeController", IndicatorPanelController);
            Hashtable results = process.Run();
            object[] initializeResult = (object[])results[process];
            string message;
            // Here the result code is at index 0 and its message at index 1, a different layout
            // from the status result.
            if ((int)initializeResult[0] > 0)
                message = string.Format("Результат операции: {0}. {1}", initializeResult[0], initializeResult[1]);
            else
                message = "Инициализация прошла успешно.";
            MessageBox.Show(message, "Инициализация службы", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region AddPanel
        /// <summary>
        /// Добавление экземпляра панели
        /// </summary>
        private void AddIndicatorPanel(INDICATOR_PANEL panel)
        {
            // Links the panel to this controller and applies the defaults shared by every panel
            // kind before the form opens.
            panel.IndicatorPanelController = IndicatorPanelController;
            panel.IsMute.Value = false;  // включаем звук на панели
            panel.BlinkCount.Value = 5;  // 5 раз мигаем номером
            panel.BlinkRate.Value = 30;  // период мигания 5 минут (ед=10 сек)
            panel.ProductCode.Value = 1; // код - очередь
            // The panel is added only if the form returns an INDICATOR_PANEL. A null result leaves
            // the collection, the list and the dirty state unchanged.
            panel = OpenFormProcess.Run(panel, true, "indicator_panel", this, null) as INDICATOR_PANEL;
            if (panel != null)
            {
                // After adding, the list is refreshed and the form is marked dirty so the new
                // panel is saved with the controller.
                IndicatorPanelController.IndicatorPanels.Add(panel);
                IndicatorPanelsAkuzListView.RefreshData();
                SetDirty();
            }
        }
        /// <summary>
        /// Добавление экземпляра групповой панели
        /// </summary>
        private void AddGroupPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A group panel starts at address 0 with its display defaults, then goes through the
            // shared add path.
            INDICATOR_GROUP_PANEL panel = (INDICATOR_GROUP_PANEL)IndicatorPanelController.Apartment.GetInstance("AKUZ.INDICATOR_GROUP_PANEL", true);
            panel.PanelAddress.Value = 0;
            panel.PanelRowCount.Value = 3;      // 3-х строчное табло
            panel.CycleTimeout.Value = 5000;    // период смены 5 сек
            panel.CodeLength.Value = 2;         // 2 цифры
            panel.Mode.Value = 1;     // режим смены талонов - прогрев/пролистывание
            AddIndicatorPanel(panel);
        }
        /// <summary>
        /// Добавление экземпляра панели вызова
        /// </summary>
        private void AddSmallPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A call panel only gets address 0 beyond the shared defaults.
            INDICATOR_SMALL_PANEL panel = (INDICATOR_SMALL_PANEL)IndicatorPanelController.Apartment.GetInstance("AKUZ.INDICATOR_SMALL_PANEL", true);
            panel.PanelAddress.Value = 0;
            AddIndicatorPanel(panel);
        }
        #endregion

        #region IndicatorPanelsAkuzListView_OnOpen
        /// <summary>
        /// Открытие дополнительной формы дополнительной информации об индикаторной панели
        /// </summary>
        private void IndicatorPanelsAkuzListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The form opens on a clone of the selected panel. The object it returns is put into
            // e.DataObjects rather than changing the selected object directly.
            INDICATOR_PANEL panel = (INDICATOR_PANEL)IndicatorPanelsAkuzListView.SelectedObject.Clone();
            panel = (INDICATOR_PANEL)OpenFormProcess.Run(panel, true, IndicatorPanelsAkuzListView.FormContext, this, IndicatorPanelsAkuzListView.DataPath);
            e.DataObjects.Add(panel);
        }
        #endregion

        #region Monitors
        /// <summary>
        /// Monitor kinds start at address 0x100 (256), the bottom of their range, while other panel
        /// kinds start at 0.
        /// </summary>
        private void AddMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MONITOR_GROUP_PANEL panel = (MONITOR_GROUP_PANEL)IndicatorPanelController.Apartment.GetInstance("AKUZ.MONITOR_GROUP_PANEL", true);
            panel.PanelAddress.Value = 0x100; // адреса мониторов 0x100-0x1FF
            AddIndicatorPanel(panel);
        }

        /// <summary>
        /// Same as the monitor handler, but creates a VITAQUEUE_SINGLE_MONITOR instance.
        /// </summary>
        private void AddVitaqueueSingleMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VITAQUEUE_SINGLE_MONITOR panel = (VITAQUEUE_SINGLE_MONITOR)IndicatorPanelController.Apartment.GetInstance("AKUZ.VITAQUEUE_SINGLE_MONITOR", true);
            panel.PanelAddress.Value = 0x100; // адреса мониторов 0x100-0x1FF
            AddIndicatorPanel(panel);
        }

        /// <summary>
        /// Same as the monitor handler, but creates a VITAQUEUE_GROUP_MONITOR instance.
        /// </summary>
        private void AddVitaqueueGroupMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VITAQUEUE_GROUP_MONITOR panel = (VITAQUEUE_GROUP_MONITOR)IndicatorPanelController.Apartment.GetInstance("AKUZ.VITAQUEUE_GROUP_MONITOR", true);
            panel.PanelAddress.Value = 0x100; // адреса мониторов 0x100-0x1FF
            AddIndicatorPanel(panel);
        }
        #endregion
    }
    #endregion
}
