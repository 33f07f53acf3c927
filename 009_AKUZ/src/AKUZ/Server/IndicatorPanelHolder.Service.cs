/*
 * Builds ticket schedules for connected visit places and pushes them to queue monitors and e-queue
 * tablos every 30 seconds. It also defines the per-controller and per-session records the holder
 * keeps. A SafeLoopThread subclass walks the holder's CodeUsers map. For each bound session it
 * queries a window of today's tickets, first by the session's visit place and, if that is empty,
 * by the user's post. It then fills the group monitors and tablos of every controller the session
 * switched on. IPC controllers get an XML DataObject through the static Processor together with
 * their ControllerSession ID, and web hosts get a JSON schedule posted to their address.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Threading;
using IPC.Server;
using IPC.Server.Service;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Extensions;

namespace AKUZ.Server
{
    public partial class IndicatorPanelHolder : HolderBase, IIPCServiceProcessor
    {
        #region ServiceFacade
        /// <summary>
        /// Implements IIPCServiceProcessor without any I/O: every method returns a Response with
        /// Result 0. Any IIPCServiceProcessor, including this one, can be assigned to the static
        /// Processor field that the handlers call through.
        /// </summary>
        private class DebugIPCServiceProcessor : IIPCServiceProcessor
        {
            public StatusResponse GetStatus(string endpointName, string serviceAddress)
            {
                // The Code string and zero Result are fixed values; GetControllerStatus copies
                // Code, Result and ErrorDescription straight into its output array, so
                // ErrorDescription comes out null.
                return new StatusResponse() { Code = "123", Result = 0 };
            }

            public Response Initialize(string endpointName, string serviceAddress, InitializeRequest request)
            {
                return new Response() { Result = 0 };
            }

            public Response SwitchPanel(string endpointName, string serviceAddress, SwitchRequest request)
            {
                return new Response() { Result = 0 };
            }

            public Response SetPanel(string endpointName, string serviceAddress, SetRequest request)
            {
                return new Response() { Result = 0 };
            }

            public Response SetShedule(string endpointName, string serviceAddress, Shedule request)
            {
                return new Response() { Result = 0 };
            }
        }
        #endregion

        #region Nested class
        /// <summary>
        /// Binding of one user session to one visit place. It copies the place's code and ID, the
        /// user and the client machine name at construction, and it collects only the controllers
        /// whose switch-on returned Result 0. Instances are stored in CodeUsers under LPU ID, visit
        /// place code and session ID.
        /// </summary>
        private class UserCtls
        {
            private List<Ctl> ctls;

            public string VisitPlaceCode { get; private set; }

            public Guid VisitPlaceID { get; private set; }

            public USERS User { get; private set; }

            public string ComputerName { get; private set; }

            /// <summary>
            /// Returns a new array on each read, so a caller's loop is not affected by a later Add
            /// or Clear on the inner list.
            /// </summary>
            public Ctl[] Ctls { get { return ctls.ToArray(); } }

            public UserCtls(VISIT_PLACE visitPlace, USERS user, string computerName)
            {
                // VisitPlaceCode is what switch-off, set-value and the schedule loop use as the
                // code in requests and history rows, instead of re-reading the entity.
                VisitPlaceCode = visitPlace.Code.Value;
                VisitPlaceID = visitPlace.VisitPlaceID.Value;
                User = user;
                ComputerName = computerName;
                ctls = new List<Ctl>();
            }

            public void Add(Ctl ctl)
            {
                ctls.Add(ctl);
            }

            public void Clear()
            {
                ctls.Clear();
            }
        }

        /// <summary>
        /// In-memory snapshot of one controller, either an INDICATOR_PANEL_CONTROLLER or an
        /// EQUEUE_WEB_HOST. It holds the controller's branches and its panels, each wrapped in the
        /// IndicatorPanelBase subclass that CollectControllers, InitializeController and the
        /// schedule loop test for by type.
        /// </summary>
        private class Ctl
        {
            public Ctl(INDICATOR_PANEL_CONTROLLER ipc)
            {
                Code = ipc.Code.Value;
                ID = ipc.IndicatorPanelControllerID.Value;
                EndpointName = ipc.EndpointName.Value;
                ServiceAddress = ipc.ServiceAddress.Value;
                Protocol = ipc.Protocol.Value;

                // A panel controller has exactly one branch, its own; CollectControllers files all
                // its panels under that branch's LPU ID.
                Branches = new List<BRANCH> { ipc.Branch };
                IndicatorPanels = new List<IndicatorPanelBase>();
                // Panels whose entity type matches none of the five checks are not wrapped, so
                // they reach neither the code index nor the initialize request.
                foreach (var ip in ipc.IndicatorPanels)
                {
                    // The first matching type wins, so reordering these checks would change the
                    // wrapper chosen for an entity that matches more than one of them.
                    if (ip is VITAQUEUE_SINGLE_MONITOR vptablo)
                        IndicatorPanels.Add(new TalrafenQueueSingleMonitor(vptablo));
                    else if (ip is VITAQUEUE_GROUP_MONITOR vgtablo)
                        IndicatorPanels.Add(new TalrafenQueueGroupMonitor(vgtablo));
                    else if (ip is INDICATOR_SMALL_PANEL vp)
                        IndicatorPanels.Add(new Panel(vp));
                    else if (ip is INDICATOR_GROUP_PANEL vp2)
                        IndicatorPanels.Add(new GroupPanel(vp2));
                    else if (ip is MONITOR_GROUP_PANEL monitor)
                        IndicatorPanels.Add(new Monitor(monitor));
                }
            }

            /// <summary>
            /// A web host sets no Code or EndpointName, so both stay null. Protocol is set to
            /// WEB_HOST_PROTOCOL, and every Protocol check in the holder then routes this
            /// controller to the REST handlers instead of the IPC processor.
            /// </summary>
            public Ctl(EQUEUE_WEB_HOST ewh)
            {
                ID = ewh.EqueueWebHostID.Value;
                ServiceAddress = ewh.Address.Value;
                Protocol = WEB_HOST_PROTOCOL;

                IndicatorPanels = new List<IndicatorPanelBase>();
                // The walk goes from the web host to its LPU links, to each LPU's branches, to the
                // tablos of each branch, following the paths pcEwh fetches.
                foreach (EQUEUE_WEB_HOST_LPU_MAIN_LINK line in ewh.EqueueWebHostLpuMainLinks)
                    foreach (BRANCH b in line.LpuMain.Branchs)
                    {
                        foreach (EQUEUE_TABLO eqTablo in b.EqueueTablos)
                        {
                            // Branches is created lazily and stays null for a host with no tablos.
                            // CollectControllers reads it only inside its loop over
                            // IndicatorPanels, which is empty in that case. A branch with two
                            // tablos is added twice, which is harmless because CollectControllers
                            // skips a controller already listed for a code.
                            if (Branches == null)
                                Branches = new List<BRANCH>();
                            Branches.Add(eqTablo.Branch);
                            IndicatorPanels.Add(new EqueueTablo(eqTablo));
                        }
                    }
            }

            public string Code { get; private set; }

            public Guid ID { get; private set; }

            public string EndpointName { get; private set; }

            public string ServiceAddress { get; private set; }

            /// <summary>
            /// For panel controllers this is the entity's protocol value. InitializeController
            /// passes it through Convert.ToByte, so it must lie between 0 and 255.
            /// </summary>
            public int Protocol { get; private set; }

            public List<BRANCH> Branches { get; private set; }

            public List<IndicatorPanelBase> IndicatorPanels { get; private set; }
        }
        #endregion Nested class

        #region Class SendShedule2MonitorsThread
        /// <summary>
        /// Класс потока, предназначенного для передачи расписаний в мониторы вывода
        /// информации о движении в очереди.
        /// </summary>
        private class SendShedule2MonitorsThread : SafeLoopThread
        {
            #region Private fields
            /// <summary>
            /// The field keeps the ComponentInfo rather than the holder; each pass resolves the
            /// holder instance through Get&lt;IndicatorPanelHolder&gt;().
            /// </summary>
            private ComponentInfo _indicatorPanelHolder;
            #endregion

            #region Constructors
            /// <summary>
            /// Инициализирует поток передачи расписаний в мониторы вывода информации о
            /// движении очереди.
            /// </summary>
            /// <param name="indicatorPanelHolder">Компонент, поток которого создается.</param>
            public SendShedule2MonitorsThread(ComponentInfo indicatorPanelHolder)
              : base("SendShedule2MonitorsThread")
            {
                _indicatorPanelHolder = indicatorPanelHolder;
            }
            #endregion

            #region Override methods
            /// <summary>
            /// Runs one pass over all bound sessions, then returns true with a 30-second timeout
            /// for the next call. An exception anywhere in the pass is traced by message only and
            /// ends that pass early, so sessions after the failing one wait for the next pass.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                // Security checks are bypassed for the whole pass, covering ticket queries and
                // history inserts; the finally block turns the flag off again on every exit path.
                SecurityManager.BypassSecurity = true;
                try
                {
                    using (new ApartmentContext(true))
                    {
                        IndicatorPanelHolder holder = _indicatorPanelHolder.Get<IndicatorPanelHolder>();
                        // CodeUsers is keyed by LPU ID, then visit place code, then session ID;
                        // the three nested loops reach one UserCtls per bound session.
                        foreach (var codeUserCtl in holder.CodeUsers)
                        {
                            // The container and the web request are created once per LPU and
                            // shared by every session and controller under it. The request's
                            // VisitPlaces list therefore grows as tablos are processed, and each
                            // web-host post sends everything gathered so far in that LPU.
                            DataObject mainContainer = DataObject.GetNewInstance("PANELS");
                            mainContainer.SetString("DateTimeServer", LocalConfiguration.GetDateTime().ToString(CultureInfo.InvariantCulture));
                            IPC.Server.Service.EqueueTabloScheduleRequest request = new IPC.Server.Service.EqueueTabloScheduleRequest()
                            {
                                VisitPlaces = new List<EqueueTabloVisitPlace>(),
                                DateTimeServer = LocalConfiguration.GetDateTime().ToString(CultureInfo.InvariantCulture)
                            };
                            foreach (var codeCtl in codeUserCtl.Value)
                            {
                                foreach (var userCtls in codeCtl.Value)
                                {
                                    bool switchToPostTickets = false;
                                    var post = userCtls.Value.User.Post;
                                    var visitPlaceID = userCtls.Value.VisitPlaceID;
                                    // With the default bounds {-30, 60}, a pass at 10:00 asks for
                                    // tickets timed from 09:30 up to but not including 11:00.
                                    var tickets = GetTickets(visitPlaceID, holder.PeriodOfFetchTickets);
                                    // An empty result by place falls back to tickets booked
                                    // against the user's post. switchToPostTickets only selects
                                    // which wording the duplicate-number trace uses.
                                    if (tickets.Count == 0)
                                    {
                                        switchToPostTickets = true;
                                        tickets = GetTickets(post, holder.PeriodOfFetchTickets);
                                        if (IndicatorPanelHolderLog.Enabled)
                                            TraceWrapper.WriteLine(String.Format("Количество тикетов, полученных по должности ({0}): {1}", post.ResourceID.Value, tickets.Count), "SendShedule2MonitorsThread");
                                    }
                                    else
                                    {
                                        if (IndicatorPanelHolderLog.Enabled)
                                            TraceWrapper.WriteLine(String.Format("Количество тикетов, полученных по месту приёма ({0}): {1}", visitPlaceID, tickets.Count), "SendShedule2MonitorsThread");
                                    }

                                    foreach (var ctl in userCtls.Value.Ctls)
                                    {
                                        DataObjectList monitors = mainContainer.SetList("MONITORS");
                                        foreach (var ip in ctl.IndicatorPanels)
                                        {
                                            // Only group monitors and e-queue tablos receive
                                            // schedules; other panel types on the controller are
                                            // skipped in this loop.
                                            if (ip is TalrafenQueueGroupMonitor panel)
                                            {
                                                DataObject monitor = monitors.Add("MONITOR");
                                                monitor.SetString("SessionsID", ctl.ID.ToString());
                                                var visitPlaceList = monitor.SetList("VISIT_PLASES");
                                                foreach (PanelLink vp in panel.PanelLinks)
                                                {
                                                    // A link matches when its code equals the visit
                                                    // place key of the current session. The break stops
                                                    // at the first match, so a code linked twice on one
                                                    // panel is written once.
                                                    if (vp.Code == codeCtl.Key)
                                                    {
                                                        DataObject visitPlace = visitPlaceList.Add("VISIT_PLACE");
                                                        visitPlace.SetString("VisitCabNumber", vp.Code);
                                                        visitPlace.SetString("VisitSpeciality", post.Speciality.Name.Value);
                                                        visitPlace.SetString("DoctorFIO", post.Worker.FIO.Value);
                                                        DataObjectList ticketList = visitPlace.SetList("TICKETS");
                                                        foreach (object[] ticket in tickets)
                                                        {
                                                            DataObject t = ticketList.Add("TICKET");
                                                            // Null fields become fixed placeholder texts. A
                                                            // non-null number is unboxed as int and a time as
                                                            // DateTime, so a value of any other runtime type
                                                            // throws InvalidCastException and ends the pass.
                                                            t.SetString("TicketNumber", ticket[0] == null ? "нет номера" : ((int)ticket[0]).ToString());
                                                            // ToShortTimeString formats with the thread's
                                                            // current culture, while the server timestamp above
                                                            // uses the invariant culture.
                                                            t.SetString("TicketTime", ticket[1] == null ? "нет времени" : ((DateTime)ticket[1]).ToShortTimeString());
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            else if (ip is EqueueTablo eqPanel)
                                            {
                                                foreach (PanelLink pl in eqPanel.PanelLinks)
                                                {
                                                    if (pl.Code == codeCtl.Key)
                                                    {
                                                        IPC.Server.Service.EqueueTabloVisitPlace eqTablo = new IPC.Server.Service.EqueueTabloVisitPlace();
                                                        // The LPU and branch codes come from the user's post
                                                        // division, not from the tablo's own branch.
                                                        eqTablo.MoCode = post.Division.Branch.LpuMain.Code.Value;
                                                        eqTablo.BranchCode = post.Division.Branch.BranchCode.Value;
                                                        eqTablo.VisitCabNumber = pl.Code;
                                                        eqTablo.VisitSpeciality = post.Speciality.Name.Value;
                                                        eqTablo.DoctorFIO = post.Worker.FIO.Value;
                                                        eqTablo.Tickets = new List<EqueueTabloTicket>();
                                                        // A repeated number is only traced: the ticket is
                                                        // still added, so the tablo receives both entries.
                                                        var ticketCache = new HashSet<string>();
                                                        foreach (object[] ticket in tickets)
                                                        {
                                                            var number = ticket[0] == null ? "нет номера" : ((int)ticket[0]).ToString();
                                                            if (!ticketCache.Add(number))
                                                            {
                                                                if (switchToPostTickets)
                                                                    TraceWrapper.WriteLine(String.Format("В наборе талонов дублирующееся значение номера очереди ({0}) для должности: ({1}): {2}", number, post.ResourceID.Value, tickets.Count), "SendShedule2MonitorsThread");
                                                                else
                                                                    TraceWrapper.WriteLine(String.Format("В наборе талонов дублирующееся значение номера очереди ({0}) для места приёма: ({1}): {2}", number, visitPlaceID, tickets.Count), "SendShedule2MonitorsThread");
                                                            }
                                                            EqueueTabloTicket t = new EqueueTabloTicket();
                                                            t.Number = number;
                                                            t.Time = ticket[1] == null ? "нет времени" : ((DateTime)ticket[1]).ToShortTimeString();
                                                            eqTablo.Tickets.Add(t);
                                                        }
                                                        // The place joins the request shared across this
                                                        // LPU; it is posted when the protocol check below
                                                        // selects the web route for this controller.
                                                        request.VisitPlaces.Add(eqTablo);
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // Web protocol
                                        if (ctl.Protocol == WEB_HOST_PROTOCOL)
                                        {
                                            // The Response from SetSchedule is not read, and no
                                            // history row is written on this route.
                                            SetSchedule(ctl.ServiceAddress, request);
                                        }
                                        else
                                        {
                                            // CollectControllers assigns a session to every
                                            // controller loaded at start; the value read here is
                                            // only used for the history row.
                                            holder.ControllerSession.TryGetValue(ctl.ID, out string sessionID);
                                            var xmlRequest = new Shedule();
                                            xmlRequest.SessionID = holder.ControllerSession[ctl.ID];
                                            xmlRequest.Xml = DataObject.Serialize(mainContainer);
                                            var response = IndicatorPanelHolder.Processor.SetShedule(ctl.EndpointName, ctl.ServiceAddress, xmlRequest);
                                            // Activity 4 is the code this loop records for
                                            // schedule pushes. The visit place code comes from the
                                            // session binding, not from the panel link.
                                            SaveHistory(4, ctl.Code, sessionID, userCtls.Value.VisitPlaceCode, null, response.Result, response.ErrorDescription);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine("SendShedule2MonitorsThread: " + ex.Message, "SendShedule2MonitorsThread");
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
                // The same 30-second pause follows a successful pass and a failed one.
                timeout = TimeSpan.FromSeconds(30);
                return true;
            }

            /// <summary>
            /// Selects number and time of tickets in the window whose work-schedule item's place is
            /// the given visit place.
            /// </summary>
            private QueryValueResult GetTickets(Guid visitPlaceID, int[] bounds)
            {
                QueryValue qv = GetQueryValue();
                Criteria c = GetCondition(bounds);
                c.Add(
                    new Criterion(
                        new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace),
                        new ConstOperand(visitPlaceID)
                    )
                );
                qv.Condition = c;
                QueryValueResult result = qv.Run();
                return result;
            }

            /// <summary>
            /// Same window, matched instead on the entry's resource being the user's post object.
            /// </summary>
            private QueryValueResult GetTickets(POST post, int[] bounds)
            {
                QueryValue qv = GetQueryValue();
                Criteria c = GetCondition(bounds);
                c.Add(
                    new Criterion(
                        new Path(TICKET.sipEntryBase, ENTRY_BASE.sipResource),
                        new BaseObjectOperand(post, null)
                    )
                );
                qv.Condition = c;
                QueryValueResult result = qv.Run();
                return result;
            }

            /// <summary>
            /// Builds the filters both ticket queries share from the server clock. The ticket time
            /// must be at or after now plus bounds[0] minutes and before now plus bounds[1]
            /// minutes, and the entry must be dated today and checked with Is against
            /// AKUZ.ENTRY_PRE. No AKUZ.VISIT may exist with the same post, ambulance event and date
            /// as the ticket's entry. bounds needs at least two elements.
            /// </summary>
            private Criteria GetCondition(int[] bounds)
            {
                var cur = LocalConfiguration.GetDateTime();
                // The inner paths start from TICKET and carry OwnerQueryLevel = 1, which ties the
                // NOT EXISTS subquery to the outer ticket row.
                var criteria = new Criteria
                {
                    new Criterion(TICKET.siaTicketTime, new ConstOperand(cur.AddMinutes(bounds[0])), CriterionOperator.GreaterOrEqual),
                    new Criterion(TICKET.siaTicketTime, new ConstOperand(cur.AddMinutes(bounds[1])), CriterionOperator.Less),
                    new Criterion(new Path(TICKET.sipEntryBase, ENTRY_BASE.siaEntryDate), new ConstOperand(cur.Date)),
                    new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand("AKUZ.ENTRY_PRE"), CriterionOperator.Is, true),//only for registry
                    new CriterionExists
                    {
                        Not = true,
                        EntityName = "AKUZ.VISIT",
                        Condition = new Criteria
                        {
                            new Criterion(
                                new Path(VISIT.sipPost),
                                new Path(TICKET.sipEntryBase, ENTRY_BASE.sipResource)
                                {
                                    OwnerQueryLevel = 1
                                }
                            ),
                            new Criterion(
                                new Path(VISIT.sipAmbulanceEvent),
                                new Path(TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_AMBULANCE.sipAmbulanceEvent)
                                {
                                    OwnerQueryLevel = 1
                                }
                            ),
                            new Criterion(
                                new Path(VISIT.siaVisitDate),
                                new Path(TICKET.sipEntryBase, ENTRY_BASE.siaEntryDate)
                                {
                                    OwnerQueryLevel = 1
                                }
                            )
                        }
                    }
                };
                return criteria;
            }

            /// <summary>
            /// Returns ticket number first and ticket time second, which is why the loop reads
            /// ticket[0] as the number and ticket[1] as the time.
            /// </summary>
            private QueryValue GetQueryValue()
            {
                QueryValue qv = new QueryValue
                {
                    EntityName = "AKUZ.TICKET",
                    Value = new LexemList(TICKET.siaNumber, TICKET.siaTicketTime)
                };
                return qv;
            }
            #endregion Override methods
        }
        #endregion Class SendShedule2MonitorsThread
    }
}
