/*
 * Handles choosing a visit place from the menu or the status label, and keeps the client joined to
 * it. It also opens the forms for indicator panels and electronic-queue entities. Shared static
 * state links the parts. VisitPlace holds the current place, the last value sent and the send
 * time, and StatusLabel shows the place code. SwitchOnVisitPlace, SwitchOffVisitPlace and
 * SendValue update both together. InitializeModule must run first, because it creates VisitPlace
 * and StatusLabel. Opened forms become read-only unless the user is a supervisor, the object is
 * new, or the object's branch matches the local configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Client.UserInterface;
using PriteTra.Client.ClientModules;
using PriteTra.Client.UI.Search;
using PriteTra.Client.Local;
using PriteTra.Client.UI.Query;
using VCLib.Client.WorkBench;
using PriteTra.UI.Common;
using PriteTra.Processes.Local;
using AKUZ.Entities;
using AKUZ.UserArm;
using PriteTra.UI.Search;

namespace AKUZ.Client
{
    /// <summary>
    /// Prepare handles its processes on the client and sets SendOnServer to false, so they are not
    /// forwarded to the server.
    /// </summary>
    class IndicatorPanelClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// A null CurrentVisitPlace means the client is not joined to any place. Value is the last
        /// value the server accepted, and SendTime changes on every join, leave or accepted send.
        /// </summary>
        internal static VisitPlaceInfo VisitPlace;
        /// <summary>
        /// Assigned only in InitializeModule. The static helpers write its Text, so calling them
        /// before initialization hits a null label.
        /// </summary>
        private static ToolStripStatusLabel StatusLabel;

        /// <summary>
        /// IsLoaded checks for the loaded module by this key.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "IndicatorPanelClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Each initialization replaces the shared holder, which drops any earlier place and
            // value.
            VisitPlace = new VisitPlaceInfo();

            #region Меню
            // This menu command runs the same SwitchVisitPlace process as a click on the status
            // label.
            commands.GetCollectionForMenu("Модуль Администратора/Сервис").AddToMenu(new ProcessCommand("Место приема", "SwitchVisitPlace"));
            #endregion Меню

            // The main form is cast through object to the AKUZ.UserArm.MainForm type. If the main
            // form is of another type, the cast throws an InvalidCastException.
            StatusLabel = ((AKUZ.UserArm.MainForm)(object)VCLib.Client.UserInterface.MainForm.Form).AddStatusLabel(150, "VisitPlaceInfoToolStripStatusLabel");
            // With AutoSize off, the label keeps its given size while its text switches between
            // empty and the place caption.
            StatusLabel.AutoSize = false;
            StatusLabel.ForeColor = Color.Blue;
            StatusLabel.Click += new EventHandler(StatusLabel_Click);
        }

        /// <summary>
        /// Adds the process keys this module serves: SwitchVisitPlace, IndicatorPanelSetValue, and
        /// form opening for each listed entity name. The entity names must match the switch cases
        /// in OpenFormProcessHandler.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("SwitchVisitPlace"));
            list.Add(new ProcessKey("IndicatorPanelSetValue"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INDICATOR_PANEL_CONTROLLER"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INDICATOR_SMALL_PANEL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INDICATOR_GROUP_PANEL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INDICATOR_PANEL_LINK"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MONITOR_GROUP_PANEL"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VITAQUEUE_GROUP_MONITOR"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VITAQUEUE_SINGLE_MONITOR"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EQUEUE_TABLO"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EQUEUE_WEB_HOST"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EQUEUE_TABLO_VISIT_PLACE_LINK"));
            return list;
        }

        #region Обработчики событий
        private void StatusLabel_Click(object sender, EventArgs e)
        {
            // Prepare sends this process to SwitchVisitPlaceHandler. The process is created here
            // on the client, not by the server.
            Process process = new Process("SwitchVisitPlace");
            process.Run();
        }
        #endregion Обработчики событий

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Only SwitchVisitPlace and COMMAND_OPEN_FORM are handled here. Any other process name
        /// passes through unchanged.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            string name = process.Name;
            if (name == "SwitchVisitPlace")
            {
                SwitchVisitPlaceHandler(process, processOutput);
            }
            else if (name == "COMMAND_OPEN_FORM")
            {
                OpenFormProcessHandler(process, processOutput);
            }
        }

        /// <summary>
        /// There are two paths. A process the client started opens the selection form. A process
        /// the server sent makes the client leave the current place and join it again, then tells
        /// the user the outcome.
        /// </summary>
        private void SwitchVisitPlaceHandler(Process process, ProcessOutput processOutput)
        {
            if(process.InitializedFromServer == false)
            {
                IndicatorPanel.SwitchVisitPlaceForm form = new IndicatorPanel.SwitchVisitPlaceForm(VisitPlace);
                form.SchemaComponent = this;
                PriteTra.Processes.UI.OpenFormProcess.Run(form, true);                
            }
            else
            {
                // If the client is not joined to a place, a server-sent request does nothing
                // except stop the process going to the server.
                if(VisitPlace.CurrentVisitPlace != null)
                {
                    // These are captured before switching off, because SwitchOffVisitPlace clears
                    // both CurrentVisitPlace and Value.
                    VISIT_PLACE visitPlace = VisitPlace.CurrentVisitPlace;
                    string value = VisitPlace.Value;
                    
                    // Errors are swallowed so the rejoin still runs. SwitchOffVisitPlace clears
                    // local state before it calls the server, so the client counts as disconnected
                    // even if that call throws.
                    try
                    { SwitchOffVisitPlace(); }
                    catch{ }

                    // The place is read again by its ID to get its current code, description,
                    // audio flag and branch. Top is 1 because the ID picks one row.
                    Query query = new Query(VISIT_PLACE._Entity,
                        new Criterion(VISIT_PLACE.siaVisitPlaceID, new ConstOperand(visitPlace.VisitPlaceID.Value)));
                    query.ReturnAttributes.Add(VISIT_PLACE.siaCode);
                    query.ReturnAttributes.Add(VISIT_PLACE.siaPlaceDescription);
                    query.ReturnAttributes.Add(VISIT_PLACE.siaAudioOutputSound);
                    query.ReturnAttributes.Add(VISIT_PLACE.sipBranch);
                    query.Top = 1;
                    QueryResult qr = query.Run();

                    if (qr.Count > 0)
                    {
                        try
                        {
                            // SwitchOnVisitPlace sets CurrentVisitPlace only when some result row
                            // has error code 0. The saved value is then sent again, which can play
                            // the sound.
                            SwitchOnVisitPlace((VISIT_PLACE)qr[0]);

                            if (value != null)
                                SendValue(value);
                        }
                        catch{}
                    }

                    // The warning follows the outcome. If the place no longer exists (qr.Count is
                    // 0) or joining failed, CurrentVisitPlace stays null and the user is told they
                    // were disconnected.
                    if (VisitPlace.CurrentVisitPlace == null)
                        MessageBox.Show("ВНИМАНИЕ! Вы были отключены с текущего места приема.", "Подключение к месту приема",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("ВНИМАНИЕ! Вы были переподключены к месту приема.", "Подключение к месту приема",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            process.SendOnServer = false;
        }

        /// <summary>
        /// Only the "indicator_panel" context gets a form. Any other context just stops the process
        /// from going to the server.
        /// </summary>
        private void OpenFormProcessHandler(Process process, ProcessOutput processOutput)
        {
            if ((process.GetParameter("Context") as string) == "indicator_panel")
            {
                BaseObject obj = (BaseObject)process.Object;

                AKUZDataForm form = null;
                BRANCH branch = null;

                // Each case creates its form. Supervisors and new objects skip the fetch, because
                // the read-only rule below does not look at the branch for them. Otherwise, the
                // path to the branch and its LpuMain is fetched, so the local-admin check can read
                // branch.LpuMain.
                switch (obj.Description.Name)
                {
                    #region AKUZ.INDICATOR_PANEL_CONTROLLER
                    case "AKUZ.INDICATOR_PANEL_CONTROLLER":
                        form = new IndicatorPanelControllerForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        // The branch is read through the same path, minus the LpuMain step that
                        // was fetched along with it.
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL_CONTROLLER.sipBranch));
                        break;
                    #endregion AKUZ.INDICATOR_PANEL_CONTROLLER

                    #region AKUZ.INDICATOR_SMALL_PANEL
                    // Panel-type objects reach the branch through their controller.
                    case "AKUZ.INDICATOR_SMALL_PANEL":
                        form = new IndicatorSmallPanelForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.INDICATOR_SMALL_PANEL

                    #region AKUZ.INDICATOR_GROUP_PANEL
                    case "AKUZ.INDICATOR_GROUP_PANEL":
                        form = new IndicatorGroupPanelForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.INDICATOR_GROUP_PANEL

                    #region AKUZ.INDICATOR_PANEL_LINK
                    // A link reaches the branch through its group panel, that panel's controller,
                    // and then the controller's branch.
                    case "AKUZ.INDICATOR_PANEL_LINK":
                        form = new IndicatorPanelLinkForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL_LINK.sipGroupPanel,
                                    INDICATOR_PANEL.sipIndicatorPanelController,
                                    INDICATOR_PANEL_CONTROLLER.sipBranch,
                                    BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL_LINK.sipGroupPanel,
                                INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.INDICATOR_PANEL_LINK

                    #region AKUZ.MONITOR_GROUP_PANEL
                    case "AKUZ.MONITOR_GROUP_PANEL":
                        form = new MonitorGroupPanelForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.MONITOR_GROUP_PANEL

                    #region AKUZ.VITAQUEUE_GROUP_MONITOR
                    case "AKUZ.VITAQUEUE_GROUP_MONITOR":
                        form = new TalrafenQueueGroupMonitorForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.VITAQUEUE_GROUP_MONITOR

                    #region AKUZ.VITAQUEUE_SINGLE_MONITOR
                    case "AKUZ.VITAQUEUE_SINGLE_MONITOR":
                        form = new TalrafenQueueSingleMonitorForm();
                        if (SupervisorClientModule.IsLoaded || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(
                            new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch, BRANCH.sipLpuMain)
                        );
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(INDICATOR_PANEL.sipIndicatorPanelController,
                                INDICATOR_PANEL_CONTROLLER.sipBranch));
						break;
                    #endregion AKUZ.VITAQUEUE_SINGLE_MONITOR

                    #region AKUZ.EQUEUE_TABLO
                    // A tablo refers to its branch directly. Its fetch does not add LpuMain to the
                    // path.
                    case "AKUZ.EQUEUE_TABLO":
                        form = new EqueueTabloForm();
                        if (SupervisorClientModule.IsLoaded == true || obj.IsNew == true)
                            break;
                        obj.FetchAttributes = new PathsCollection(EQUEUE_TABLO.sipBranch);
                        obj.Fetch(false);
                        branch = (BRANCH)obj.GetAttribute(new Path(EQUEUE_TABLO.sipBranch));
                        break;
                    #endregion AKUZ.EQUEUE_TABLO

                    #region AKUZ.EQUEUE_WEB_HOST
                    case "AKUZ.EQUEUE_WEB_HOST":
                        // Web-host and link forms never load a branch. For an existing object
                        // opened by a non-supervisor, branch stays null and the form opens
                        // read-only.
                        form = new EqueueWebHostForm();
                        break;
                    #endregion AKUZ.EQUEUE_WEB_HOST

                    #region AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK
                    case "AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK":
                        form = new EqueueWebHostLpuMainLinkForm();
                        break;
                    #endregion AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK

                    #region AKUZ.EQUEUE_TABLO_VISIT_PLACE_LINK
                    case "AKUZ.EQUEUE_TABLO_VISIT_PLACE_LINK":
                        form = new EqueueTabloVisitPlaceLinkForm();
                        break;
                    #endregion AKUZ.EQUEUE_TABLO_VISIT_PLACE_LINK
                }

                // An entity name that matches no case leaves form null, so no form process is
                // added.
                if (form != null)
                {
                    // This parses as (supervisor || new) ? false : rule. A supervisor or a new
                    // object is always editable. Otherwise, a missing branch means read-only. A
                    // local admin compares the branch's LpuMain with the local LpuMain. Anyone
                    // else compares the branch with the local Branch. Example: a non-admin on
                    // branch A opens a controller of branch B, so ForceReadOnly is true.
                    form.ForceReadOnly = SupervisorClientModule.IsLoaded == true ||
                        obj.IsNew == true ? false :
                        branch == null || !(LocalAdminClientModule.IsLoaded == true ?
                            branch.LpuMain.EqualsTo(LocalConfiguration.LpuMain) :
                            branch.EqualsTo(LocalConfiguration.Branch));
                    form.Data = obj;
                    form.SchemaComponent = this;
                    // The ready form is handed on as a child COMMAND_OPEN_FORM process.
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                }
            }
            process.SendOnServer = false;
        }

        

        /// <summary>
        /// Runs IndicatorPanelSwitchOn. Each result row holds an int error code in item[1]. At the
        /// first row with code 0, the place becomes current, Value is cleared and the label shows
        /// the code. If no row has code 0, the state stays as it was. The caller gets the rows
        /// either way.
        /// </summary>
        internal static List<object[]> SwitchOnVisitPlace(VISIT_PLACE visitPlace)
        {
            Process process = new Process("IndicatorPanelSwitchOn", visitPlace);
            List<object[]> list = process.Run()["Result"] as List<object[]>;
            foreach (object[] item in list)
            {
                int error = (int)item[1];
                if(error == 0)
                {
                    VisitPlace.CurrentVisitPlace = visitPlace;
                    VisitPlace.Value = null;
                    VisitPlace.SendTime = LocalConfiguration.GetDateTime();
                    StatusLabel.Text = string.Format("Место приема: {0}", visitPlace.Code.Value);
                    break;
                }
            }
            return list;
        }

        /// <summary>
        /// Throws when not joined. SwitchVisitPlaceHandler calls this inside a try block that
        /// ignores the error.
        /// </summary>
        internal static void SwitchOffVisitPlace()
        {
            if (VisitPlace.CurrentVisitPlace == null)
                throw new Exception("Место приема уже отключено!");

            Process process = new Process("IndicatorPanelSwitchOff", VisitPlace.CurrentVisitPlace);
            // Local state is cleared before the server call, so the client shows as disconnected
            // whatever Run does.
            VisitPlace.CurrentVisitPlace = null;
            VisitPlace.Value = null;
            VisitPlace.SendTime = LocalConfiguration.GetDateTime();
            StatusLabel.Text = string.Empty;
            process.Run();
        }

        /// <summary>
        /// Sends a value for the current place, with an optional entry ID. An empty result means
        /// the server no longer holds the place. In that case the method rejoins once and sends
        /// again, and it clears local state if either step fails. It returns the last result rows.
        /// </summary>
        internal static List<object[]> SendValue(string value, Guid? entryId = null)
        {
            Process process = new Process("IndicatorPanelSetValue", VisitPlace.CurrentVisitPlace);
            process.SetParameterValue("Value", value);
            if (entryId != null)
                process.SetParameterValue("entryID", entryId);
            List<object[]> list = process.Run()["Result"] as List<object[]>;
            if (list.Count == 0)
            {
                // Rejoining clears Value on success. Value is set again below only when the resend
                // is accepted.
                list = SwitchOnVisitPlace(VisitPlace.CurrentVisitPlace);
                foreach (object[] item in list)
                {
                    int error = (int)item[1];
                    string message = (string)item[2];
                    // Any row with a nonzero code ends the attempt and disconnects, even if
                    // another row had code 0. An empty rejoin result skips this loop and goes
                    // straight to the resend.
                    if (error != 0)
                    {
                        MessageBox.Show(string.Format(
                            "Место приема было отключено администратором. Ошибка при повторном подключении: {0}. {1} ",
                            error, message), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        VisitPlace.CurrentVisitPlace = null;
                        VisitPlace.Value = null;
                        VisitPlace.SendTime = LocalConfiguration.GetDateTime();
                        StatusLabel.Text = string.Empty;
                        return list;
                    }
                }

                // The resend passes entryId as well, so the server keeps the entry link.
                process = new Process("IndicatorPanelSetValue", VisitPlace.CurrentVisitPlace);
                process.SetParameterValue("Value", value);
                if (entryId != null)
                    process.SetParameterValue("entryID", entryId);
                list = process.Run()["Result"] as List<object[]>;
                // A second empty result means the place is lost for good, so local state is
                // cleared.
                if (list.Count == 0)
                {
                    VisitPlace.CurrentVisitPlace = null;
                    VisitPlace.Value = null;
                    VisitPlace.SendTime = LocalConfiguration.GetDateTime();
                    StatusLabel.Text = string.Empty;
                    MessageBox.Show(
                        "Место приема было отключено администратором.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return list;
                }
            }
            // The send succeeds if any row has code 0. Value and SendTime change only on success.
            bool success = false;
            foreach (object[] item in list)
            {
                int error = (int)item[1];
                if (error == 0)
                {
                    success = true;
                    VisitPlace.Value = value;
                    VisitPlace.SendTime = LocalConfiguration.GetDateTime();
                    break;
                }
            }

            // The Informer sound plays only for an accepted send to a place whose AudioOutputSound
            // is true.
            if (success == true && VisitPlace.CurrentVisitPlace.AudioOutputSound.Value == true)
            {
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(Properties.Resources.Informer))
                {
                    player.Play();
                }
            }

             return list;
        }
    }
}
