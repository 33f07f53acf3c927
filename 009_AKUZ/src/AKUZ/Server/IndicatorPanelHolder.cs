/*
 * Server holder that keeps queue indicator controllers in memory, both IPC panel controllers and
 * e-queue web hosts, and lets a user switch the panels of a visit place on or off and set their
 * value. OnLoad reads both controller kinds into Ctl snapshots. OnStart adopts them, gives each a
 * fresh session ID and indexes them by LPU ID and visit place code in CodeControllers, then
 * applies fetch-window overrides from the Features parameter. The process handlers find
 * controllers in that index and keep per-session bindings in CodeUsers. They call each controller
 * over the IPC service client, or over REST JSON when Protocol equals WEB_HOST_PROTOCOL, and a
 * session-not-found reply triggers re-initialization and one retry. Notify switches off a
 * departing session's panels and binds visit places newly linked to a saved tablo.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Authentication;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.Maintenance;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Server.Holders;
using PriteTra.Threading;
using IPC.Server;
using IPC.Server.Service;
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Entities.Holders;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    public partial class IndicatorPanelHolder : HolderBase, IIPCServiceProcessor
    {
        #region Fields
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "IndicatorPanelHolder");
        /// <summary>
        /// Guards the verbose trace lines in the schedule loop and in SetSchedule.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch IndicatorPanelHolderLog = PriteTra.Common.BooleanSwitchHolder.Create("IndicatorPanelHolderLog", "Включение логирования работы IndicatorPanelHolder");

        /// <summary>
        /// Every loaded controller keyed by entity ID. OnStart replaces this empty instance with
        /// the map built in OnLoad.
        /// </summary>
        private ConcurrentDictionary<Guid, Ctl> _ctls = new ConcurrentDictionary<Guid, Ctl>();
        /// <summary>
        /// Attribute paths for panel controllers, used both by OnLoad's query and by
        /// InitializeController's refetch, so the Ctl constructor finds every attribute it reads.
        /// </summary>
        private PathsCollection pcIpc;
        private PathsCollection pcEwh;
        /// <summary>
        /// Ctl(EQUEUE_WEB_HOST) sets Protocol to this value, and every Protocol check in the holder
        /// compares against it to choose REST over IPC.
        /// </summary>
        private const int WEB_HOST_PROTOCOL = 222;
        /// <summary>
        /// Keyed by LPU ID, then visit place code, then session ID, down to that session's bound
        /// controllers. Handlers lock each level separately while holding the holder's reader lock.
        /// </summary>
        private Dictionary<Guid, Dictionary<string, Dictionary<Guid, UserCtls>>> CodeUsers = new Dictionary<Guid, Dictionary<string, Dictionary<Guid, UserCtls>>>();
        /// <summary>
        /// Keyed by LPU ID, then visit place code, down to the controllers showing that code.
        /// CollectControllers builds it, and Notify extends it under the writer lock.
        /// </summary>
        private Dictionary<Guid, Dictionary<string, List<Ctl>>> CodeControllers = new Dictionary<Guid, Dictionary<string, List<Ctl>>>();
        /// <summary>
        /// Maps a controller ID to the session string sent in IPC requests. The values are new GUID
        /// strings assigned by CollectControllers.
        /// </summary>
        private Dictionary<Guid, string> ControllerSession = new Dictionary<Guid, string>();
        private SendShedule2MonitorsThread SS2MThread;

        /// <summary>
        /// Start (inclusive) and end (exclusive) of the ticket window in minutes relative to now;
        /// the Features parameter can override either element.
        /// </summary>
        private int[] PeriodOfFetchTickets = new int[] { -30, 60 };
        private ComponentInfo _indicatorPanelHolder;
        #endregion Fields

        /// <summary>
        /// Only builds the two fetch path collections; no data is read until OnLoad.
        /// </summary>
        public IndicatorPanelHolder()
        {
            var pcIpc = new PathsCollection();
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.siaCode);
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.siaEndpointName);
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.siaServiceAddress);
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.sichProtocol);
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.sipBranch);
            pcIpc.Add(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels);
            // StepAs narrows the polymorphic panels collection to one subtype, so subtype-only
            // attributes are fetched, such as a small panel's visit place code or a group panel's
            // link codes.
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_SMALL_PANEL.sipVisitPlace, VISIT_PLACE.siaCode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_PANEL.siaPanelAddress));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_PANEL.sichProductCode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_PANEL.siaIsMute));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_PANEL.siaBlinkCount));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_SMALL_PANEL"), INDICATOR_PANEL.siaBlinkRate));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.VITAQUEUE_SINGLE_MONITOR"), VITAQUEUE_SINGLE_MONITOR.siaName));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.VITAQUEUE_SINGLE_MONITOR"), VITAQUEUE_SINGLE_MONITOR.siaRabbitQueue));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.VITAQUEUE_GROUP_MONITOR"), VITAQUEUE_GROUP_MONITOR.siaName));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.VITAQUEUE_GROUP_MONITOR"), VITAQUEUE_GROUP_MONITOR.siaRabbitQueue));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.VITAQUEUE_GROUP_MONITOR"), GROUP_PANEL.sicIndicatorPanelLinks, INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.MONITOR_GROUP_PANEL"), MONITOR_GROUP_PANEL.siaServiceAddress));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.MONITOR_GROUP_PANEL"), GROUP_PANEL.sicIndicatorPanelLinks, INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.siaPanelAddress));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.sichProductCode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_GROUP_PANEL.sichMode));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.siaPanelAddress));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_GROUP_PANEL.siaCodeLength));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_GROUP_PANEL.siaPanelRowCount));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.siaIsMute));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.siaBlinkCount));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_PANEL.siaBlinkRate));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), INDICATOR_GROUP_PANEL.siaCycleTimeout));
            pcIpc.Add(new Path(INDICATOR_PANEL_CONTROLLER.sicIndicatorPanels, new StepAs("AKUZ.INDICATOR_GROUP_PANEL"), GROUP_PANEL.sicIndicatorPanelLinks, INDICATOR_PANEL_LINK.sipVisitPlace, VISIT_PLACE.siaCode));
            this.pcIpc = pcIpc;
            var pcEwh = new PathsCollection();
            pcEwh.Add(EQUEUE_WEB_HOST.siaAddress);
            // These paths follow the route the Ctl(EQUEUE_WEB_HOST) constructor walks, down to
            // tablo codes, their visit place codes, and the branch and LPU codes.
            pcEwh.Add(new Path(EQUEUE_WEB_HOST.sicEqueueWebHostLpuMainLinks, EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.sicEqueueTablos, EQUEUE_TABLO.siaCode));
            pcEwh.Add(new Path(EQUEUE_WEB_HOST.sicEqueueWebHostLpuMainLinks, EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.sicEqueueTablos, EQUEUE_TABLO.sicEqueueTabloVisitPlaceLinks, EQUEUE_TABLO_VISIT_PLACE_LINK.sipVisitPlace, VISIT_PLACE.siaCode));
            pcEwh.Add(new Path(EQUEUE_WEB_HOST.sicEqueueWebHostLpuMainLinks, EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.sicEqueueTablos, EQUEUE_TABLO.sipBranch, BRANCH.siaBranchCode));
            pcEwh.Add(new Path(EQUEUE_WEB_HOST.sicEqueueWebHostLpuMainLinks, EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, LPU_MAIN.sicBranchs, BRANCH.sicEqueueTablos, EQUEUE_TABLO.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            this.pcEwh = pcEwh;
            base.Description = "";
        }

        #region Overrides
        /// <summary>
        /// Resolves the holder's own ComponentInfo by Key and hands it to the schedule thread,
        /// which resolves the holder from it on each pass. The thread is created here but not
        /// started.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _indicatorPanelHolder = info.Provider.GetComponentInfo(Key);
            SS2MThread = new SendShedule2MonitorsThread(_indicatorPanelHolder);
        }

        /// <summary>
        /// Adds the schedule thread under its name to the base set; ConnectToPanel starts it.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var threads = base.GetThreads();
            threads.Add(SS2MThread.ThreadName, SS2MThread);
            return threads;
        }

        public override IList<ComponentKey> GetReferences()
        {
            var refs = base.GetReferences();
            refs.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            refs.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            refs.Add(VCLib.Entities.Holders.HolderSettingsHolder.Key);
            return refs;
        }

        /// <summary>
        /// Lists the processes Prepare dispatches. GetControllerStatus and InitializeController are
        /// registered for both controller entity types, matching the two branches in their
        /// handlers.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var pks = base.GetProcessKeys();
            pks.Add(new ProcessKey("GetControllerStatus", "AKUZ.INDICATOR_PANEL_CONTROLLER"));
            pks.Add(new ProcessKey("GetControllerStatus", "AKUZ.EQUEUE_WEB_HOST"));
            pks.Add(new ProcessKey("InitializeController", "AKUZ.INDICATOR_PANEL_CONTROLLER"));
            pks.Add(new ProcessKey("InitializeController", "AKUZ.EQUEUE_WEB_HOST"));
            pks.Add(new ProcessKey("GetConnectedUsers"));
            pks.Add(new ProcessKey("IndicatorPanelSwitchOn", "AKUZ.VISIT_PLACE"));
            pks.Add(new ProcessKey("IndicatorPanelSwitchOff"));
            pks.Add(new ProcessKey("IndicatorPanelSetValue", "AKUZ.VISIT_PLACE"));
            return pks;
        }

        /// <summary>
        /// UNREGISTER_USER lets Notify switch off a departing session's panels, and KERNEL_SAVE on
        /// AKUZ.EQUEUE_TABLO lets it bind newly linked visit places.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var nks = base.GetNotifyKeys();
            nks.Add(new ProcessKey("UNREGISTER_USER"));
            nks.Add(new ProcessKey("KERNEL_SAVE", "AKUZ.EQUEUE_TABLO"));
            return nks;
        }

        /// <summary>
        /// Reads both controller kinds and stores the built map under data["_ctls"] for OnStart.
        /// TryAdd keeps the first Ctl when two entities share an ID.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);
            var ctls = new Query("AKUZ.INDICATOR_PANEL_CONTROLLER")
            {
                ReturnAttributes = pcIpc
            }.Run();
            var ewhs = new Query("AKUZ.EQUEUE_WEB_HOST")
            {
                ReturnAttributes = pcEwh
            }.Run();
            var ctlsDict = new ConcurrentDictionary<Guid, Ctl>();
            foreach (INDICATOR_PANEL_CONTROLLER ipc in ctls)
                ctlsDict.TryAdd(ipc.IndicatorPanelControllerID.Value, new Ctl(ipc));
            foreach (EQUEUE_WEB_HOST ewh in ewhs)
                ctlsDict.TryAdd(ewh.EqueueWebHostID.Value, new Ctl(ewh));
            data["_ctls"] = ctlsDict;
        }

        /// <summary>
        /// Order matters here: _ctls must be in place before CollectControllers indexes it, and the
        /// static Processor is set to this instance before any handler calls out.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            _ctls = (ConcurrentDictionary<Guid, Ctl>)data["_ctls"];
            Processor = this;
            CollectControllers();

            try
            {
                // Features is split on '|' into entries and each entry on ';' into numbers
                // assigned to PeriodOfFetchTickets by position. For example, "-15;45" gives {-15,
                // 45}, while "-15" changes only the start. With several entries, later ones
                // overwrite earlier ones.
                string features = CI.GetParameterValue("Features");
                if (features != null)
                {
                    foreach (var featureEntry in features.Split('|'))
                    {
                        if (string.IsNullOrEmpty(featureEntry))
                            continue;
                        string[] featureCodes = featureEntry.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        // An entry with more numbers than the window has is skipped entirely.
                        // Empty parts are removed before positions are counted, so ";45" sets the
                        // start, not the end, to 45. A part that does not parse leaves its slot
                        // unchanged.
                        if (featureCodes.Length <= PeriodOfFetchTickets.Length)
                            for (int i = 0; i < featureCodes.Length; i++)
                            {
                                int val = -1;
                                if (int.TryParse(featureCodes[i], out val))
                                    PeriodOfFetchTickets[i] = val;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine("IndicatorPanelHolder: " + ex.Message, "SendShedule2MonitorsThread");
            }
        }

        /// <summary>
        /// Switches off every controller bound by every session, then empties the maps nested under
        /// CodeUsers and clears CodeControllers. The LPU keys of CodeUsers, ControllerSession and
        /// _ctls are kept. History is recorded only for IPC controllers.
        /// </summary>
        protected override void OnStop()
        {
            foreach (var codeUserCtl in CodeUsers)
            {
                foreach (var codeCtl in codeUserCtl.Value)
                {
                    foreach (var userCtls in codeCtl.Value)
                        foreach (var ctl in userCtls.Value.Ctls)
                        {
                            ControllerSession.TryGetValue(ctl.ID, out string session);
                            try
                            {
                                if (ctl.Protocol == WEB_HOST_PROTOCOL)
                                {
                                    // Web hosts are switched off with a null code and no branch or
                                    // LPU code; a null processOutput means no Result list is
                                    // built.
                                    ConnectToPanel(ctl, null, false, null);
                                }
                                else
                                {
                                    var result = ConnectToPanel(ctl, codeCtl.Key, false, null);
                                    SaveHistory(1, ctl.Code, session, codeCtl.Key, null, (int)result[0], result[1] as string);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure on one controller is recorded with result -1, and the
                                // loop moves on to the rest.
                                SaveHistory(1, ctl.Code, session, codeCtl.Key, null, -1, ex.Message);
                            }
                        }
                    codeCtl.Value.Clear();
                }
                codeUserCtl.Value.Clear();
            }
            CodeControllers.Clear();
            base.OnStop();
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before && process.Name == "UNREGISTER_USER")
            {
                // The session comes from the process object when it is a ConnectedUser, else from
                // the thread's principal. The added IndicatorPanelSwitchOff receives it as its
                // object, which is the case that handler searches every code for.
                var session = process.Object as ConnectedUser ?? System.Threading.Thread.CurrentPrincipal as ConnectedUser;
                if (session != null)
                    process.Add(new Process("IndicatorPanelSwitchOff", session));
            }
            if (stage == NotifyStage.AfterCommit && process.Name == "KERNEL_SAVE")
            {
                // The saved tablo is refetched with its links' visit place codes and LPU IDs, and
                // its own branch and LPU codes, before indexing.
                EQUEUE_TABLO et = process.Object as EQUEUE_TABLO;
                et.FetchAttributes = new PathsCollection().Plus(
                    new Path(EQUEUE_TABLO.sicEqueueTabloVisitPlaceLinks, EQUEUE_TABLO_VISIT_PLACE_LINK.sipVisitPlace, VISIT_PLACE.siaCode),
                    new Path(EQUEUE_TABLO.sicEqueueTabloVisitPlaceLinks, EQUEUE_TABLO_VISIT_PLACE_LINK.sipVisitPlace, VISIT_PLACE.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID),
                    new Path(EQUEUE_TABLO.sipBranch, BRANCH.siaBranchCode),
                    new Path(EQUEUE_TABLO.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)
                    );
                et.Fetch(true);
                AcquireWriterLock();
                try
                {
                    // Only LPUs already present in CodeControllers are extended; a tablo in an LPU
                    // with no indexed controllers changes nothing.
                    if (CodeControllers.TryGetValue(et.Branch.LpuID.Value, out var codeCtlMap))
                    {
                        // Collects the distinct LPU IDs of all linked visit places so their web
                        // hosts are found in one In query.
                        var banchs = new HashSet<Guid>();
                        foreach (EQUEUE_TABLO_VISIT_PLACE_LINK etlink in et.EqueueTabloVisitPlaceLinks)
                            banchs.Add(etlink.VisitPlace.Branch.LpuMain.LpuID.Value);
                        var ewhIds = new LexemList();
                        foreach (var b in banchs)
                            ewhIds.Add(new ConstOperand(b));

                        Query q = new Query
                        {
                            EntityName = "AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK",
                            ReturnAttributes = new PathsCollection().Plus(EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipEqueueWebHost),
                            Condition = new Criterion(EQUEUE_WEB_HOST_LPU_MAIN_LINK.sipLpuMain, ewhIds, CriterionOperator.In)
                        };
                        QueryResult qr = q.Run();
                        var ewhMap = new Dictionary<Guid, Guid>();
                        foreach (EQUEUE_WEB_HOST_LPU_MAIN_LINK lmlink in qr)
                            ewhMap.Add(lmlink.LpuMain.LpuID.Value, lmlink.EqueueWebHost.EqueueWebHostID.Value);

                        foreach (EQUEUE_TABLO_VISIT_PLACE_LINK etlink in et.EqueueTabloVisitPlaceLinks)
                        {
                            // Codes already indexed are left as they are, so an existing binding
                            // is not replaced.
                            if (!codeCtlMap.ContainsKey(etlink.VisitPlace.Code.Value))
                            {
                                // When the LPU has no web host, the visit place is left unbound.
                                if (!ewhMap.TryGetValue(etlink.VisitPlace.Branch.LpuMain.LpuID.Value, out Guid ctlId) || !_ctls.TryGetValue(ctlId, out var ctl))
                                    continue;
                                // The whole tablo is wrapped and added to the host's panels once
                                // per newly bound code, so a tablo adding two new codes appears
                                // twice in that host's next initialize request.
                                ctl.IndicatorPanels.Add(new EqueueTablo(et));
                                var ctls = new List<Ctl> { ctl };
                                codeCtlMap.Add(etlink.VisitPlace.Code.Value, ctls);
                            }
                        }
                    }
                }
                finally
                {
                    ReleaseWriterLock();
                }
            }
            // The base Notify runs after this holder's own handling for every stage and process.
            base.Notify(stage, process, processOutput);
        }

        /// <summary>
        /// A process name not listed here is ignored and gets no output.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetConnectedUsers":
                    GetConnectedUsers(process, processOutput);
                    break;

                case "IndicatorPanelSwitchOn":
                    IndicatorPanelSwitchOn(process, processOutput);
                    break;

                case "IndicatorPanelSwitchOff":
                    IndicatorPanelSwitchOff(process, processOutput);
                    break;

                case "InitializeController":
                    InitializeController(process, processOutput);
                    break;

                case "GetControllerStatus":
                    GetControllerStatus(process, processOutput);
                    break;

                case "IndicatorPanelSetValue":
                    IndicatorPanelSetValue(process, processOutput);
                    break;
            }

        }
        #endregion Overrides

        #region Handlers
        /// <summary>
        /// Gives every controller a new session ID and files it under its branches' LPU IDs and
        /// each visit place code its panels show. For example, a controller in branch B with a
        /// group panel linking codes "101" and "102" ends up in CodeControllers[B.LpuID]["101"] and
        /// ["102"], once each. The first matching type in the chain decides which codes are read,
        /// and panels matching none add no code.
        /// </summary>
        private void CollectControllers()
        {
            foreach (var ctlEntry in _ctls)
            {
                // Overwrites any session a controller already had, so sessions differ from one
                // start to the next.
                ControllerSession[ctlEntry.Key] = Guid.NewGuid().ToString();
                foreach (var ip in ctlEntry.Value.IndicatorPanels)
                {
                    foreach (var b in ctlEntry.Value.Branches)
                    {
                        if (!CodeControllers.TryGetValue(b.LpuID.Value, out var codeControllerMap))
                        {
                            codeControllerMap = new Dictionary<string, List<Ctl>>();
                            CodeControllers.Add(b.LpuID.Value, codeControllerMap);
                        }
                        List<Ctl> vpCtlList;
                        if (ip is Panel panel)
                        {
                            if (!codeControllerMap.TryGetValue(panel.Code, out vpCtlList))
                            {
                                vpCtlList = new List<Ctl>();
                                codeControllerMap.Add(panel.Code, vpCtlList);
                            }
                            // Contains keeps each controller once per code, even when several
                            // panels or repeated branches lead to the same code.
                            if (!vpCtlList.Contains(ctlEntry.Value))
                                vpCtlList.Add(ctlEntry.Value);
                        }
                        else if (ip is GroupPanel groupPanel)
                        {
                            foreach (var vp in groupPanel.PanelLinks)
                            {
                                if (!codeControllerMap.TryGetValue(vp.Code, out vpCtlList))
                                {
                                    vpCtlList = new List<Ctl>();
                                    codeControllerMap.Add(vp.Code, vpCtlList);
                                }
                                if (!vpCtlList.Contains(ctlEntry.Value))
                                    vpCtlList.Add(ctlEntry.Value);
                            }
                        }
                        else if (ip is Monitor monitor)
                        {
                            foreach (var vp in monitor.PanelLinks)
                            {
                                if (!codeControllerMap.TryGetValue(vp.Code, out vpCtlList))
                                {
                                    vpCtlList = new List<Ctl>();
                                    codeControllerMap.Add(vp.Code, vpCtlList);
                                }
                                if (!vpCtlList.Contains(ctlEntry.Value))
                                    vpCtlList.Add(ctlEntry.Value);
                            }
                        }
                        else if (ip is EqueueTablo eqTablo)
                        {
                            foreach (var vp in eqTablo.PanelLinks)
                            {
                                if (!codeControllerMap.TryGetValue(vp.Code, out vpCtlList))
                                {
                                    vpCtlList = new List<Ctl>();
                                    codeControllerMap.Add(vp.Code, vpCtlList);
                                }
                                if (!vpCtlList.Contains(ctlEntry.Value))
                                    vpCtlList.Add(ctlEntry.Value);
                            }
                        }
                        else if (ip is TalrafenQueueGroupMonitor vitaqueueGroupMonitor)
                        {
                            foreach (var vp in vitaqueueGroupMonitor.PanelLinks)
                            {
                                if (!codeControllerMap.TryGetValue(vp.Code, out vpCtlList))
                                {
                                    vpCtlList = new List<Ctl>();
                                    codeControllerMap.Add(vp.Code, vpCtlList);
                                }
                                if (!vpCtlList.Contains(ctlEntry.Value))
                                    vpCtlList.Add(ctlEntry.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a value to every controller the caller's session bound at the given visit place
        /// and records each call with activity 2 and the optional entryID. The checks before the
        /// locks call process.Abort for an empty value, a caller that is not a ConnectedUser, or a
        /// place outside the local branch. When nobody is bound at the place's code, Result is set
        /// to an empty list and nothing is sent.
        /// </summary>
        private void IndicatorPanelSetValue(Process process, ProcessOutput processOutput)
        {
            VISIT_PLACE vp = (VISIT_PLACE)process.Object;
            string value = process.GetParameterValue("Value") as string;
            if (string.IsNullOrEmpty(value))
                process.Abort("Значение не может быть пустым.");
            Guid? entryID = process.GetParameterValue("entryID") as Guid?;

            var session = System.Threading.Thread.CurrentPrincipal as ConnectedUser;
            if (session == null)
                process.Abort("Не найден пользователь, инициирующий процесс.");
            if (!BaseObject.Equals(vp.Branch, LocalConfiguration.Branch))
                process.Abort("Подразделение пользователя не совпадает с подразделением места приема.");

            AcquireReaderLock();
            try
            {
                UserCtls currentUserCtls = null;
                Dictionary<string, Dictionary<Guid, UserCtls>> pbUsers;
                Dictionary<Guid, UserCtls> userCtls;
                // Each level of CodeUsers is locked and released in turn, from the outer map
                // inwards, as in the switch handlers.
                lock (CodeUsers)
                {
                    if (!CodeUsers.TryGetValue(vp.Branch.LpuID.Value, out pbUsers))
                        process.Abort("Пользователь не подключен к месту приема (не указаны данные по подразделению).");
                }
                lock (pbUsers)
                {
                    if (!pbUsers.TryGetValue(vp.Code.Value, out userCtls))
                    {
                        processOutput["Result"] = new List<object[]>();
                        return;
                    }
                }
                lock (userCtls)
                {
                    foreach (var u in userCtls)
                    {
                        // Only the caller's own binding is used; other sessions bound to the same
                        // place are not written to.
                        if (u.Key == session.Id)
                        {
                            currentUserCtls = u.Value;
                            break;
                        }
                    }
                }
                if (currentUserCtls == null)
                    process.Abort("Пользователь не подключен к месту приема.");
                lock (currentUserCtls)
                {
                    foreach (var uctl in currentUserCtls.Ctls)
                    {
                        ControllerSession.TryGetValue(uctl.ID, out string sessionID);
                        try
                        {
                            // Each controller gets the value with the visit place's branch and LPU
                            // codes, and SetValueToPanel appends its row to
                            // processOutput["Result"].
                            var result = SetValueToPanel(uctl, currentUserCtls.VisitPlaceCode, value, processOutput, vp.Branch.BranchCode.Value, vp.Branch.LpuMain.Code.Value);
                            SaveHistory(2, uctl.Code, sessionID, currentUserCtls.VisitPlaceCode, value, (int)result[0], result[1] as string, entryID);
                        }
                        catch (Exception ex)
                        {
                            // A failure is recorded and rethrown, so controllers later in the list
                            // are not attempted.
                            SaveHistory(2, uctl.Code, sessionID, currentUserCtls.VisitPlaceCode, value, -1, ex.Message, entryID);
                            throw ex;
                        }
                    }
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Output is a three-element array of code, result and error text. A web host whose
        /// GetStatus yields null, and any object that is neither controller type, both get Result 1
        /// with a fixed message.
        /// </summary>
        private void GetControllerStatus(Process process, ProcessOutput processOutput)
        {
            StatusResponse response;
            if (process.Object is INDICATOR_PANEL_CONTROLLER ipc)
                response = Processor.GetStatus(ipc.EndpointName.Value, ipc.ServiceAddress.Value);
            else if (process.Object is EQUEUE_WEB_HOST ewh)
            {
                response = GetStatus(ewh.Address.Value);
                if (response == null)
                    response = new StatusResponse() { Code = null, Result = 1, ErrorDescription = "Сервис недоступен" };
            }
            else
            {
                response = new StatusResponse() { Code = null, Result = 1, ErrorDescription = "Недопустимый объект для проверки статуса" };
            }
            processOutput[process] = new object[] { response.Code, response.Result, response.ErrorDescription };
        }

        /// <summary>
        /// Lists the sessions bound to a visit place as rows of identity name, computer name and
        /// user ID, and sets CurrentSession when the caller is among them. The list is put into the
        /// output before any lookup, so a missing LPU or code returns it empty.
        /// </summary>
        private void GetConnectedUsers(Process process, ProcessOutput processOutput)
        {
            VISIT_PLACE vp = (VISIT_PLACE)process.Object;

            var result = new List<object[]>();
            processOutput[process] = result;
            AcquireReaderLock();
            try
            {
                Dictionary<string, Dictionary<Guid, UserCtls>> pbUsers;
                Dictionary<Guid, UserCtls> userList;
                lock (CodeUsers)
                {
                    if (!CodeUsers.TryGetValue(vp.Branch.LpuID.Value, out pbUsers))
                        return;
                }
                lock (pbUsers)
                {
                    if (!pbUsers.TryGetValue(vp.Code.Value, out userList))
                        return;
                }
                // A thread principal that is not a ConnectedUser makes this cast throw
                // InvalidCastException.
                var session = (ConnectedUser)System.Threading.Thread.CurrentPrincipal;
                lock (userList)
                {
                    foreach (var ul in userList)
                    {
                        if (ul.Key == session.Id)
                            processOutput["CurrentSession"] = session.Id;

                        result.Add(new object[]
                        {
                            ul.Value.User.Identity.IdentityName.Value,
                            ul.Value.ComputerName,
                            ul.Value.User.UserID.Value
                        });
                    }
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Binds the caller's session to a visit place and switches on each controller indexed for
        /// its code. The binding is stored only when at least one controller returned Result 0. If
        /// none succeeded and some call threw, the last exception is rethrown; if none succeeded
        /// and none threw, nothing is stored and no error is raised.
        /// </summary>
        private void IndicatorPanelSwitchOn(Process process, ProcessOutput processOutput)
        {
            VISIT_PLACE vp = (VISIT_PLACE)process.Object;

            AcquireReaderLock();
            try
            {
                USERS user = LocalConfiguration.CurrentUser;
                var session = (ConnectedUser)System.Threading.Thread.CurrentPrincipal;
                //Добавление записи о пользователе
                Dictionary<string, Dictionary<Guid, UserCtls>> pbUsers;
                lock (CodeUsers)
                {
                    // The LPU key comes from the current user's branch, not the visit place's
                    // branch; the controller lookup below uses the same key.
                    if (!CodeUsers.TryGetValue(user.Branch.LpuID.Value, out pbUsers))
                    {
                        pbUsers = new Dictionary<string, Dictionary<Guid, UserCtls>>();
                        CodeUsers.Add(user.Branch.LpuID.Value, pbUsers);
                    }
                }
                Dictionary<Guid, UserCtls> userCtlss = null;
                //Очистка
                lock (pbUsers)
                {
                    // The check covers every code in the LPU, so a session can be bound to only
                    // one visit place there at a time.
                    foreach (var pu in pbUsers)
                    {
                        if (pu.Value.ContainsKey(session.Id))
                            throw new Exception(String.Format("Подключение невозможно, т.к. вы уже подключены к месту приема: {0}", pu.Key));

                        // Connecting to a code that already has users joins the existing user map
                        // of that code.
                        if (pu.Key == vp.Code.Value)
                            userCtlss = pu.Value;
                    }

                    if (userCtlss == null)
                    {
                        userCtlss = new Dictionary<Guid, UserCtls>();
                        pbUsers.Add(vp.Code.Value, userCtlss);
                    }
                }
                UserCtls userCtls;
                lock (userCtlss) // Для пользователя
                {
                    // The new binding is added to the map only after the controllers have
                    // answered.
                    if (!userCtlss.TryGetValue(session.Id, out userCtls))
                        userCtls = new UserCtls(vp, user, session.CallContext.MachineName);
                    else
                        throw new Exception("Пользователь уже подключен!");
                }
                if (CodeControllers.TryGetValue(user.Branch.LpuID.Value, out var codeControllerMap))
                {
                    // An LPU or code without controllers raises the not-connected exception; the
                    // empty code map created above remains in place.
                    if (codeControllerMap.TryGetValue(vp.Code.Value, out var ctlist) && ctlist.Count > 0)
                    {
                        // The session map stays locked while every controller is called, so other
                        // connects and disconnects at this place wait for those network calls.
                        lock (userCtlss)
                        {
                            Exception ctlException = null;
                            foreach (var ctl in ctlist)
                            {
                                ControllerSession.TryGetValue(ctl.ID, out string session1);
                                try
                                {
                                    var result = ConnectToPanel(ctl, vp.Code.Value, true, processOutput, user.Branch.BranchCode.Value, user.Branch.LpuMain.Code.Value);
                                    // Only Result 0 binds the controller; a non-zero result is
                                    // still recorded with activity 0.
                                    if ((int)result[0] == 0)
                                        userCtls.Add(ctl);
                                    SaveHistory(0, ctl.Code, session1, vp.Code.Value, null, (int)result[0], result[1] as string);
                                }
                                catch (Exception ex)
                                {
                                    SaveHistory(0, ctl.Code, session1, vp.Code.Value, null, -1, ex.Message);
                                    ctlException = ex;
                                }
                            }
                            if (userCtls.Ctls.Length > 0)
                                userCtlss.Add(session.Id, userCtls);
                            else if (ctlException != null)
                                throw ctlException;
                        }
                    }
                    else
                        throw new Exception("Место приема не подключено к службе управления электронной очередью.");
                }
                else
                    throw new Exception("Место приема не подключено к службе управления электронной очередью.");
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Unbinds a session from its visit place and switches the place's controllers off only
        /// when no other session remains there. Given a VISIT_PLACE it uses the caller's session;
        /// given a ConnectedUser from Notify it searches every code in the user's LPU for that
        /// session and returns quietly if none holds it.
        /// </summary>
        private void IndicatorPanelSwitchOff(Process process, ProcessOutput processOutput)
        {
            VISIT_PLACE vp = process.Object as VISIT_PLACE;
            ConnectedUser session = null;
            // An object that is neither a VISIT_PLACE nor a ConnectedUser makes this cast throw.
            if (vp == null)
                session = (ConnectedUser)process.Object;
            else
                session = (ConnectedUser)System.Threading.Thread.CurrentPrincipal;
            if (session == null)
                process.Abort("Сессия пользователя не указана!");

            AcquireReaderLock();
            try
            {
                USERS user = (USERS)session.User;
                //Найти подразделение пользователя
                Dictionary<string, Dictionary<Guid, UserCtls>> pbUsers;
                lock (CodeUsers)
                {
                    if (!CodeUsers.TryGetValue(user.Branch.LpuID.Value, out pbUsers))
                        return;
                }

                string visitPlaceCode = null;
                if (vp == null)
                {
                    //Нужно пройти по всем местам приема вычисляя текущее место приема текущего работника
                    var pbUsersList = new List<Dictionary<Guid, UserCtls>>(pbUsers.Count);
                    lock (pbUsers)
                    {
                        foreach (var pu in pbUsers)
                            pbUsersList.Add(pu.Value);
                    }
                    for (int i = 0; i < pbUsersList.Count; i++)
                    {
                        var pu = pbUsersList[i];
                        lock (pu)
                            if (pu.TryGetValue(session.Id, out UserCtls foundCtls))
                            {
                                visitPlaceCode = foundCtls.VisitPlaceCode;
                                break;
                            }
                    }
                    if (visitPlaceCode == null)
                        return;
                }
                else
                    visitPlaceCode = vp.Code.Value;

                Dictionary<Guid, UserCtls> usersCtls;
                lock (pbUsers)
                {
                    if (!pbUsers.TryGetValue(visitPlaceCode, out usersCtls))
                        return;
                }

                UserCtls userCtls;
                lock (usersCtls)
                {
                    if (!usersCtls.TryGetValue(session.Id, out userCtls))
                        return;
                    // The session is removed first; if other sessions remain at the place, the
                    // panels stay on for them and no request is sent.
                    usersCtls.Remove(session.Id);
                    if (usersCtls.Count > 0)
                        return;
                }
                lock (userCtls) // Остался только текущий пользователь
                {
                    // The controllers switched off are the ones this session's own connect bound,
                    // not a fresh lookup in CodeControllers.
                    foreach (var ctl in userCtls.Ctls)
                    {
                        ControllerSession.TryGetValue(ctl.ID, out string session1);
                        try
                        {
                            var result = ConnectToPanel(ctl, userCtls.VisitPlaceCode, false, processOutput, user.Branch.BranchCode.Value, user.Branch.LpuMain.Code.Value);
                            SaveHistory(1, ctl.Code, session1, userCtls.VisitPlaceCode, null, (int)result[0], result[1] as string);
                        }
                        catch (Exception ex)
                        {
                            // Errors are recorded but not rethrown, so every bound controller is
                            // attempted.
                            SaveHistory(1, ctl.Code, session1, userCtls.VisitPlaceCode, null, -1, ex.Message);
                        }
                    }
                }
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Re-sends the initialize request for a controller entity and outputs result and error
        /// text. The entity is refetched and wrapped only to get its ID; the request is built from
        /// the Ctl cached in _ctls under that ID, and an ID missing there throws
        /// KeyNotFoundException.
        /// </summary>
        private void InitializeController(Process process, ProcessOutput processOutput)
        {
            if (process.Object is INDICATOR_PANEL_CONTROLLER ipc)
            {
                ipc.FetchAttributes = pcIpc;
                ipc.Fetch(true);
                var ctl = new Ctl(ipc);

                var session = String.Empty;
                AcquireReaderLock();
                ControllerSession.TryGetValue(ctl.ID, out session);
                try
                {
                    ctl = _ctls[ctl.ID];
                    var response = InitializeController(ctl);
                    processOutput[process] = new object[] { response.Result, response.ErrorDescription };
                    SaveHistory(3, ctl.Code, session, null, null, response.Result, response.ErrorDescription);
                }
                catch (Exception ex)
                {
                    SaveHistory(3, ctl.Code, session, null, null, -1, ex.Message);
                    throw ex;
                }
                finally
                {
                    ReleaseReaderLock();
                }
            }
            else if (process.Object is EQUEUE_WEB_HOST ewh)
            {
                // This branch records no history, unlike the panel-controller branch.
                ewh.FetchAttributes = pcEwh;
                ewh.Fetch(true);

                AcquireReaderLock();
                try
                {
                    var ctl = _ctls[ewh.EqueueWebHostID.Value];
                    var response = InitializeController(ctl);
                    processOutput[process] = new object[] { response.Result, response.ErrorDescription };
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// Splits the panels by type into separate arrays. The TalrafenQueue types are tested before
        /// Panel and GroupPanel, so a subclass is never counted as its base type.
        /// </summary>
        private Response InitializeController(Ctl ctl)
        {
            // Builds one request with the controller's code, session and protocol, and sorts its
            // panels into six typed arrays; panels matching none of the checks are left out.
            var initializeRequest = new InitializeRequest();
            initializeRequest.Code = ctl.Code;
            initializeRequest.SessionID = ControllerSession[ctl.ID];
            // Convert.ToByte throws OverflowException for a Protocol outside 0 to 255; the
            // web-host value 222 fits.
            initializeRequest.Protocol = Convert.ToByte(ctl.Protocol);
            var panels = new List<Panel>();
            var groupPanels = new List<GroupPanel>();
            var monitors = new List<Monitor>();
            var vitaqueuePanels = new List<TalrafenQueueSingleMonitor>();
            var vitaqueueMonitors = new List<TalrafenQueueGroupMonitor>();
            var eqTablos = new List<EqueueTablo>();
            foreach (var ip in ctl.IndicatorPanels)
            {
                if (ip is TalrafenQueueSingleMonitor vqm1)
                    vitaqueuePanels.Add(vqm1);
                else if (ip is TalrafenQueueGroupMonitor vqm2)
                    vitaqueueMonitors.Add(vqm2);
                else if (ip is Panel panel)
                    panels.Add(panel);
                else if (ip is GroupPanel groupPanel)
                    groupPanels.Add(groupPanel);
                else if (ip is Monitor monitor)
                    monitors.Add(monitor);
                else if (ip is EqueueTablo eqTablo)
                    eqTablos.Add(eqTablo);
            }
            initializeRequest.Panels = panels.ToArray();
            initializeRequest.GroupPanels = groupPanels.ToArray();
            initializeRequest.Monitors = monitors.ToArray();
            initializeRequest.TalrafenQueueSingleMonitors = vitaqueuePanels.ToArray();
            initializeRequest.TalrafenQueueGroupMonitors = vitaqueueMonitors.ToArray();
            initializeRequest.EqueueTablos = eqTablos.ToArray();
            // Web hosts get a REST call to their service address; other controllers get the IPC
            // call through Processor with their endpoint name.
            if (ctl.Protocol == WEB_HOST_PROTOCOL)
                return Initialize(ctl.ServiceAddress, initializeRequest);
            else
                return Processor.Initialize(ctl.EndpointName, ctl.ServiceAddress, initializeRequest);
        }

        /// <summary>
        /// Switches one code on a controller on or off and returns result and error text. Web hosts
        /// get a JSON request with the code, LPU code and branch code, and IPC controllers get the
        /// controller's session ID. On the session-not-found reply the controller is
        /// re-initialized; if that returns 0 the same request is sent once more, otherwise the
        /// initialize response is returned.
        /// </summary>
        private object[] ConnectToPanel(Ctl ctl, string code, bool enable, ProcessOutput processOutput, string branchCode = null, string moCode = null)
        {
            SwitchRequest switchRequest = new SwitchRequest();
            // Both request objects exist before the branch, so the retry below can resend
            // whichever one was filled.
            EqueueTabloSwitchRequest eqTablo = new EqueueTabloSwitchRequest();
            Response response = null;
            if (ctl.Protocol == WEB_HOST_PROTOCOL)
            {
                eqTablo = new EqueueTabloSwitchRequest();
                eqTablo.Code = code;
                eqTablo.MoCode = moCode;
                eqTablo.BranchCode = branchCode;
                eqTablo.State = enable;
                response = SwitchPanel(ctl.ServiceAddress, eqTablo);
            }
            else
            {
                switchRequest.SessionID = ControllerSession[ctl.ID];
                switchRequest.Code = code;
                switchRequest.State = enable;
                response = Processor.SwitchPanel(ctl.EndpointName, ctl.ServiceAddress, switchRequest);
            }
            if (response.Result == 300) // Сессия не найдена
            {
                response = InitializeController(ctl);
                if (response.Result == 0)
                {
                    if (ctl.Protocol == WEB_HOST_PROTOCOL)
                        response = SwitchPanel(ctl.ServiceAddress, eqTablo);
                    else
                        response = Processor.SwitchPanel(ctl.EndpointName, ctl.ServiceAddress, switchRequest);
                }
            }
            // Each call appends a row of controller code, result and error text to a shared Result
            // list, creating the list on first use; a process touching three controllers gets
            // three rows.
            if (processOutput != null)
            {
                var result = processOutput["Result"] as List<object[]>;
                if (result == null)
                {
                    result = new List<object[]>();
                    processOutput["Result"] = result;
                }
                result.Add(new object[] { ctl.Code, response.Result, response.ErrorDescription });
            }
            // The schedule thread starts the first time a connect or disconnect involves a
            // controller with a group monitor or tablo; Started keeps it from being started again.
            if (!SS2MThread.Started)
            {
                foreach (var ip in ctl.IndicatorPanels)
                {
                    if (ip is TalrafenQueueGroupMonitor || ip is EqueueTablo)
                    {
                        SS2MThread.Start();
                        break;
                    }
                }
            }
            return new object[] { response.Result, response.ErrorDescription };
        }

        /// <summary>
        /// Builds one SetRequest with session, code, value, LPU code and branch code for both
        /// routes; unlike ConnectToPanel, there is no re-initialize retry.
        /// </summary>
        private object[] SetValueToPanel(Ctl ctl, string code, string value, ProcessOutput processOutput, string branchCode, string moCode)
        {
            Response response = null;
            var setRequest = new SetRequest();
            setRequest.SessionID = ControllerSession[ctl.ID];
            setRequest.Code = code;
            setRequest.Value = value;
            setRequest.MoCode = moCode;
            setRequest.BranchCode = branchCode;
            if (ctl.Protocol == WEB_HOST_PROTOCOL)
            {
                response = SetPanel(ctl.ServiceAddress, setRequest);
            }
            else
                response = Processor.SetPanel(ctl.EndpointName, ctl.ServiceAddress, setRequest);
            if (processOutput != null)
            {
                var result = processOutput["Result"] as List<object[]>;
                if (result == null)
                {
                    result = new List<object[]>();
                    processOutput["Result"] = result;
                }
                result.Add(new object[] { ctl.Code, response.Result, response.ErrorDescription });
            }
            return new object[] { response.Result, response.ErrorDescription };
        }
        #endregion

        #region Service
        /// <summary>
        /// Writes one INDICATOR_PANEL_HISTORY row per controller call. Callers pass activity 0 for
        /// connect, 1 for disconnect, 2 for set value, 3 for initialize and 4 for schedule pushes.
        /// Any exception is traced in full and swallowed, so a failed history write never aborts
        /// the panel operation.
        /// </summary>
        private static void SaveHistory(int activity, string controllerCode, string session, string visitPlaceCode, string panelValue, int result, string error, Guid? entryID = null)
        {
            try
            {
                var history = (INDICATOR_PANEL_HISTORY)BaseObject.GetInstance("AKUZ.INDICATOR_PANEL_HISTORY", true);
                history.Activity.Value = activity;
                history.ControllerCode.Value = controllerCode;
                history.SessionID.Value = session;
                history.VisitPlaceCode.Value = visitPlaceCode;
                history.PanelValue.Value = panelValue;
                USERS user = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
                if (user != null)
                    history.CreatorUser = user.GetTheSame(history.Apartment);
                history.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                history.OperationResult.Value = result;
                history.ErrorDescription.Value = error;
                if (entryID != null)
                    history.EntryBaseID.Value = entryID.Value;
                KernelInsertProcess.Create(history).Run(); // через ядро, т.к. таблица размещена в рабочей области
            }
            catch (Exception e)
            {
                PriteTra.Common.TraceWrapper.WriteLine(e.ToString());
            }
        }

        #endregion Service

        #region IIPCServiceProcessor realization
        /// <summary>
        /// Static so the schedule thread can reach it through IndicatorPanelHolder.Processor;
        /// OnStart sets it to the holder instance, whose explicit interface methods below do the
        /// WCF calls.
        /// </summary>
        private static IIPCServiceProcessor Processor;

        StatusResponse IIPCServiceProcessor.GetStatus(string endpointName, string serviceAddress)
        {
            // A new IPCServiceClient is created for each call from the endpoint configuration name
            // and address, and disposed when the call returns.
            using (var _client = new IPCServiceClient(endpointName, new EndpointAddress(serviceAddress)))
                return _client.GetStatus();
        }

        Response IIPCServiceProcessor.Initialize(string endpointName, string serviceAddress, InitializeRequest request)
        {
            using (var _client = new IPCServiceClient(endpointName, new EndpointAddress(serviceAddress)))
                return _client.Initialize(request);
        }

        Response IIPCServiceProcessor.SwitchPanel(string endpointName, string serviceAddress, SwitchRequest request)
        {
            using (var _client = new IPCServiceClient(endpointName, new EndpointAddress(serviceAddress)))
                return _client.SwitchPanel(request);
        }

        Response IIPCServiceProcessor.SetPanel(string endpointName, string serviceAddress, SetRequest request)
        {
            using (var _client = new IPCServiceClient(endpointName, new EndpointAddress(serviceAddress)))
                return _client.SetPanel(request);
        }

        Response IIPCServiceProcessor.SetShedule(string endpointName, string serviceAddress, Shedule request)
        {
            using (var _client = new IPCServiceClient(endpointName, new EndpointAddress(serviceAddress)))
                return _client.SetShedule(request);
        }
        #endregion

        #region HTTPHandlers
        /// <summary>
        /// Posts the request as JSON to the address with /api/SwitchPanel appended. A transport
        /// error becomes Result 999 carrying the exception text; otherwise the body is deserialized
        /// as a Response with no further check.
        /// </summary>
        private static Response SwitchPanel(string url, EqueueTabloSwitchRequest request)
        {
            using var client = new RestClient(new RestClientOptions(url + "/api/SwitchPanel"));
            var restRequest = new RestRequest(string.Empty, Method.Post);
            restRequest.AddHeader("Content-Type", "application/json");
            var requestBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            restRequest.AddParameter("application/json", requestBody, RestSharp.ParameterType.RequestBody);
            var response = client.Execute(restRequest);
            if (response.ErrorException != null)
                return new Response() { Result = 999, ErrorDescription = response.ErrorException.ToString() };
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Response>(response.Content);
        }

        /// <summary>
        /// Same pattern as SwitchPanel against /api/Initialize, including Result 999 on a transport
        /// error.
        /// </summary>
        private static Response Initialize(string url, InitializeRequest request)
        {
            using var client = new RestClient(new RestClientOptions(url + "/api/Initialize"));
            var restRequest = new RestRequest(string.Empty, Method.Post);
            restRequest.AddHeader("Content-Type", "application/json");
            var requestBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            restRequest.AddParameter("application/json", requestBody, RestSharp.ParameterType.RequestBody);
            var response = client.Execute(restRequest);
            if (response.ErrorException != null)
                return new Response() { Result = 999, ErrorDescription = response.ErrorException.ToString() };
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Response>(response.Content);
        }

        /// <summary>
        /// Logs the JSON body when tracing is enabled. Unlike SwitchPanel and Initialize, it checks
        /// for an empty body instead of ErrorException, returning Result 1 with RestSharp's error
        /// message or a fixed text.
        /// </summary>
        private static Response SetSchedule(string url, EqueueTabloScheduleRequest request)
        {
            using var client = new RestClient(new RestClientOptions(url + "/api/SetSchedule"));
            var restRequest = new RestRequest(string.Empty, Method.Post);
            restRequest.AddHeader("Content-Type", "application/json");
            var requestBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            if (IndicatorPanelHolderLog.Enabled)
                TraceWrapper.WriteLine("SetShedule: " + requestBody, "SendShedule2MonitorsThread");

            restRequest.AddParameter("application/json", requestBody, RestSharp.ParameterType.RequestBody);
            var response = client.Execute(restRequest);
            if (string.IsNullOrEmpty(response.Content))
                return new Response() { Result = 1, ErrorDescription = response.ErrorMessage ?? "Пустой контент в ответе сервиса" };
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Response>(response.Content);
        }

        /// <summary>
        /// A body whose first character is '&lt;' is returned whole as the error text with Result
        /// 1; an empty body gives Result 1 with a fixed text.
        /// </summary>
        private static Response SetPanel(string url, SetRequest request)
        {
            using var client = new RestClient(new RestClientOptions(url + "/api/SetPanel"));
            var restRequest = new RestRequest(string.Empty, Method.Post);
            restRequest.AddHeader("Content-Type", "application/json");
            var requestBody = Newtonsoft.Json.JsonConvert.SerializeObject(request);
            restRequest.AddParameter("application/json", requestBody, RestSharp.ParameterType.RequestBody);
            var response = client.Execute(restRequest);
            if (!string.IsNullOrEmpty(response.Content))
            {
                if (response.Content[0] == '<') //XML
                    return new Response() { Result = 1, ErrorDescription = response.Content };
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Response>(response.Content);
            }
            return new Response() { Result = 1, ErrorDescription = "Пустой контент в ответе сервиса" };
        }

        /// <summary>
        /// Sends a GET to /api/GetStatus. XML content and an empty body both become Result 1 with a
        /// null Code; the empty case carries RestSharp's error message.
        /// </summary>
        private static StatusResponse GetStatus(string url)
        {
            using var client = new RestClient(new RestClientOptions(url + "/api/GetStatus"));
            var restRequest = new RestRequest(string.Empty, Method.Get);
            var response = client.Execute(restRequest);
            if (!string.IsNullOrEmpty(response.Content))
            {
                if (PriteTra.Expression.LexemProcessor.IsXmlString(response.Content)) //XML
                    return new StatusResponse() { Result = 1, ErrorDescription = response.Content, Code = null };
                return Newtonsoft.Json.JsonConvert.DeserializeObject<StatusResponse>(response.Content);
            }
            return new StatusResponse() { Result = 1, ErrorDescription = response.ErrorMessage, Code = null };
        }
        #endregion
    }
}
