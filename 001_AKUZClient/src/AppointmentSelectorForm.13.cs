/*
 * Chooses the clinical-document exchange points available for a diagnostic route, and declares the
 * helper types used to group routes by shared samples or exchange points. GetExtPoints fetches the
 * research's point links, filters them by active flag and by medical organization, and narrows
 * them to points every diagnostic research on the route also offers. It may write a default point
 * and performer organization back onto the route. RouteInfo wraps one list-view row and its route.
 * AttachRoute and MergeRoutesByMaxCount fold routes that share a key into one head route's
 * Nested_Research. IncrementSamplePointCount builds the per-sample, per-point counts that
 * RouteGrouping carries.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using AKUZ.Common;
using PELVETEC.Common.MessageObjects;
using VCLib.WinForms.Controls;
using AKUZ.Common.Query;
using AKUZ.Client.Reports.Statements;
using VCLib.Crypto.SPki;
using VCLib.Crypto;
using VCLib.WinForms;
using AKUZ.Client.Reports.Statements.Other;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Returns the candidate exchange points for the route and may assign a default. Points are
        /// gathered from the research's service links, then cut down to those offered by every
        /// diagnostic research on the route. As a side effect the route's
        /// PointExchangeClinicaldocument and PerformerLpu may be set, either from a matching
        /// default exchange point or from the sole remaining candidate.
        /// </summary>
        List<POINT_EXCHANGE_CLINICALDOCUMENT> GetExtPoints(ROUTE_TO_DIAGNOSTICS route)
        {
            // Keyed by point ID, so a point reached through several links is stored only once;
            // later passes delete keys from it.
            Dictionary<Guid, POINT_EXCHANGE_CLINICALDOCUMENT> dictPoints = new Dictionary<Guid
                , POINT_EXCHANGE_CLINICALDOCUMENT>();
            // Filled only at the end from dictPoints, so its order follows the dictionary's
            // enumeration order.
            List<POINT_EXCHANGE_CLINICALDOCUMENT> ListResult = new List<POINT_EXCHANGE_CLINICALDOCUMENT>();

            #region Чтение данных
            //По исследованию
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipLpuMain, BaseObject.SSDisplayName));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , BaseObject.SSDisplayName));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks
                , LPU_POINT_EXCHANGE_LINK.sipLpuMain));
            route.Research.FetchAttributes.Add(new Path(RESEARCH.sicDefaultExchangePoints
                , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName));
            // These paths start at MEDICAL_SERVICE because the research is later cast to
            // MEDICAL_SERVICE to read its point links.
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument, BaseObject.SSDisplayName));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks
                , LPU_POINT_EXCHANGE_LINK.sipLpuMain));
            route.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName));
            // One fetch loads every path registered above, so the loops below can read names,
            // flags and organization links without further fetches.
            route.Research.Fetch(false);

            // A research with no service links yields an empty list and no default assignment,
            // even if it has default exchange points.
            if (((MEDICAL_SERVICE)route.Research).MedicalServicePointExchangeLinks.Count == 0)
                return ListResult;
            //По умолчанию
            POINT_EXCHANGE_CLINICALDOCUMENT dextpoint = null;
            // Inactive points are ignored everywhere in this method.
            foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in ((MEDICAL_SERVICE)route.Research).MedicalServicePointExchangeLinks)
            {
                if (link.PointExchangeClinicaldocument.IsActive.Value)
                {
                    POINT_EXCHANGE_CLINICALDOCUMENT extpoint = link.PointExchangeClinicaldocument;
                    // A point owned by the post's organization is always a candidate, whether or
                    // not it is internal.
                    if (BaseObject.Equals(extpoint.LpuMain, post.Division.Branch.LpuMain))
                    {
                        dictPoints[extpoint.PointExchangeClinicaldocumentID.Value] = extpoint;
                    }
                    else
                    {
                        // An internal point of another organization is never a candidate.
                        if (!extpoint.IsInternal.Value)
                        {
                            // An external point with no organization links is open to everyone;
                            // with links it qualifies only if one of them names the local
                            // configuration's organization.
                            if (extpoint.LpuPointExchangeLinks.Count == 0)
                            {
                                dictPoints[extpoint.PointExchangeClinicaldocumentID.Value] = extpoint;
                            }
                            else
                            {
                                foreach (LPU_POINT_EXCHANGE_LINK link2 in extpoint.LpuPointExchangeLinks)
                                {
                                    if (link2.LpuMain.Equals(LocalConfiguration.LpuMain))
                                    {
                                        dictPoints[extpoint.PointExchangeClinicaldocumentID.Value] = extpoint;
                                        // One matching organization link is enough; the remaining
                                        // links are not checked.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Picks the default point from the research's defaults for the local organization; the
            // first qualifying entry wins.
            foreach (DEFAULT_EXCHANGE_POINT link in route.Research.DefaultExchangePoints)
            {
                if (link.PointExchangeClinicaldocument.IsActive.Value)
                {
                    if (BaseObject.Equals(link.LpuMain, LocalConfiguration.LpuMain))
                    {
                        bool isInternal = link.PointExchangeClinicaldocument.IsInternal.Value;
                        bool isMain = BaseObject.Equals(link.PointExchangeClinicaldocument.LpuMain, LocalConfiguration.LpuMain);

                        // Two mixes qualify: a local internal point, accepted even if absent from
                        // dictPoints, or a foreign external point that already passed the filter
                        // above. A local external or foreign internal point is skipped.
                        if (isMain && isInternal)
                        {
                            dextpoint = link.PointExchangeClinicaldocument;
                            break;
                        }
                        else if (!isMain && !isInternal && dictPoints.ContainsKey(link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value))
                        {
                            // The break keeps the first qualifying default even if a later entry
                            // would also match.
                            dextpoint = link.PointExchangeClinicaldocument;
                            break;
                        }

                    }
                }
            }

            #endregion

            //По маршруту
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , BaseObject.SSDisplayName));
            // The StepAs step treats each diagnostic research's research as a MEDICAL_SERVICE so
            // its point links can be fetched.
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
            route.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs
                , DIAGNOSTIC_RESEARCHS.sipResearch,
                new StepAs("AKUZ.MEDICAL_SERVICE"), MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks
                , MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                , POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain, BaseObject.SSDisplayName));
            // Loads the route's diagnostic researches and their point links registered just above.
            route.Fetch(false);
            // With no diagnostic researches no narrowing happens and dictPoints stays as built
            // from the route's own research.
            if (((ROUTE_RECORD)route).DiagnosticResearchs.Count != 0)
            {
                foreach (DIAGNOSTIC_RESEARCHS diagnosticResearch in ((ROUTE_RECORD)route).DiagnosticResearchs)
                {
                    // Used as a set of active point IDs for this diagnostic research; the values
                    // are unused nulls.
                    Dictionary<Guid, string> dict = new Dictionary<
                        Guid, string>();
                    foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in ((MEDICAL_SERVICE)diagnosticResearch.Research).MedicalServicePointExchangeLinks)
                    {
                        if (link.PointExchangeClinicaldocument.IsActive.Value)
                        {
                            dict[link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value] = null;
                        }
                    }
                    // Keys are collected first and removed afterwards because a Dictionary cannot
                    // be changed while it is being enumerated. Example: dictPoints {A,B} and this
                    // research offers {A,C} leaves {A}; if the next offers only {B}, dictPoints
                    // becomes empty.
                    List<Guid> _list = new List<Guid>();
                    foreach (KeyValuePair<Guid, POINT_EXCHANGE_CLINICALDOCUMENT> kvp in dictPoints)
                    {
                        if (!dict.ContainsKey(kvp.Key))
                            _list.Add(kvp.Key);
                    }
                    foreach (Guid item in _list)
                    {
                        dictPoints.Remove(item);
                    }
                    // The default is dropped if any diagnostic research does not offer it, and
                    // once null it stays null.
                    if (dextpoint != null)
                    {
                        if (!dict.ContainsKey(dextpoint.PointExchangeClinicaldocumentID.Value))
                        {
                            dextpoint = null;
                        }
                    }
                }
            }                      
            // A surviving default overrides any point already set on the route.
            if (dextpoint != null)
            {
                ((ROUTE_RECORD)route).PointExchangeClinicaldocument = dextpoint;
                ((ROUTE_RECORD)route).PerformerLpu = dextpoint.LpuMain;
            }
            // Copies the surviving candidates into the result list.
            foreach (KeyValuePair<Guid,POINT_EXCHANGE_CLINICALDOCUMENT> kvp in dictPoints)
            {
                ListResult.Add(kvp.Value);                
            }
            // With exactly one candidate and no point yet on the route, that candidate is assigned
            // automatically; otherwise the caller gets the list to choose from.
            if (ListResult.Count == 1 && ((ROUTE_RECORD)route).PointExchangeClinicaldocument == null)
            {
                ((ROUTE_RECORD)route).PointExchangeClinicaldocument = ListResult[0];
                ((ROUTE_RECORD)route).PerformerLpu = ListResult[0].LpuMain;
            }
            return ListResult;
        }
        

        /// <summary>
        /// Static, so one dictionary is shared by every instance of the form for the life of the
        /// process.
        /// </summary>
        static Dictionary<string, string> ScheduleGridLastChoice = new Dictionary<string, string>();

        /// <summary>
        /// Per-row state for one route: its research, the research's active exchange points and
        /// samples, and the grouping flags set by AttachRoute.
        /// </summary>
        private class RouteInfo
        {
            public ROUTE_TO_DIAGNOSTICS Route;
            public RESEARCH Research;
            public List<POINT_EXCHANGE_CLINICALDOCUMENT> Point_exchange;
            public List<SAMPLE_DIAGNOSTICS> Sample;
            public Dictionary<RESEARCH, string> Nested_Research;
            /// <summary>
            /// Set when this route has been folded into another route's Nested_Research.
            /// </summary>
            public bool ToDelete;
            public ListViewItem _ListViewItem;
            /// <summary>
            /// Set once the route has been handled by AttachRoute, either as a head or as a nested
            /// route; a used route is not attached again.
            /// </summary>
            public bool Used;
            /// <summary>
            /// Order matters: the extra attributes must be fetched before Research is read and
            /// before the point and sample lists are built from them.
            /// </summary>
            public RouteInfo(ListViewItem _ListViewItem, ROUTE_TO_DIAGNOSTICS route)
            {
                this._ListViewItem = _ListViewItem;
                this.Route = route;

                this.Read_Unread_Values();

                this.Research = route.Research;

                this.Create_Point_exchange();
                this.Create_Sample();

                // Starts empty; AttachRoute fills it with researches of routes merged into this
                // one, each mapped to its template context or an empty string.
                this.Nested_Research = new Dictionary<RESEARCH, string>();
            }
            /// <summary>
            /// Registers the point names, active flags, sending flags and sample names on the
            /// route's research, then loads them all with one fetch.
            /// </summary>
            private void Read_Unread_Values()
            {
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , RESEARCH.sicDefaultExchangePoints
                        , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , RESEARCH.sicDefaultExchangePoints
                        , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , RESEARCH.sicDefaultExchangePoints
                        , DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                        , POINT_EXCHANGE_CLINICALDOCUMENT.siaName));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                        , POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks, MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument
                        , POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
                this.Route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch
                        , RESEARCH.sicResearchSampless, RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaName));
                this.Route.Fetch(false);
            }
            /// <summary>
            /// Collects active points from the research's service links, then from its default
            /// exchange points. It is a list, so a point reached both ways appears twice. The
            /// research must be a MEDICAL_SERVICE or the cast throws.
            /// </summary>
            private void Create_Point_exchange()
            {
                this.Point_exchange = new List<POINT_EXCHANGE_CLINICALDOCUMENT>();
                foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in ((MEDICAL_SERVICE)this.Research).MedicalServicePointExchangeLinks)
                {
                    if (link.PointExchangeClinicaldocument.IsActive.Value)
                    {
                        this.Point_exchange.Add(link.PointExchangeClinicaldocument);
                    }
                }
                foreach (DEFAULT_EXCHANGE_POINT link in this.Research.DefaultExchangePoints)
                {
                    if (link.PointExchangeClinicaldocument.IsActive.Value)
                    {
                        this.Point_exchange.Add(link.PointExchangeClinicaldocument);
                    }
                }
            }
            /// <summary>
            /// Lists the SAMPLE_DIAGNOSTICS of every research-sample link, in link order, with no
            /// filtering.
            /// </summary>
            private void Create_Sample()
            {
                this.Sample = new List<SAMPLE_DIAGNOSTICS>();
                foreach (BaseObject link in this.Research.ResearchSampless)
                {
                    // Each entry of ResearchSampless must be a RESEARCH_SAMPLES, or this cast
                    // throws.
                    RESEARCH_SAMPLES _link = (RESEARCH_SAMPLES)link;
                    this.Sample.Add(_link.SampleDiagnostics);
                }
            }
        }
        
        /// <summary>
        /// Pairs an exchange point with the route it belongs to.
        /// </summary>
        private class CombineObject
        {
            public POINT_EXCHANGE_CLINICALDOCUMENT PointExchange;
            public RouteInfo Route;
        }

        /// <summary>
        /// Three exit modes, as their names stand.
        /// </summary>
        public enum ExitType
        {
            Next,
            StayLIS,
            CloseProcessForm
        }                
        
        /// <summary>
        /// Folds one route into a group and returns the head index to use for the rest of the
        /// group. A route becomes head only when first is true and it is neither used nor deleted.
        /// Otherwise an unused route is nested under routeInfos[index].
        /// </summary>
        static int AttachRoute(int index, bool first, RouteInfo route, ref AppointmentSelectorForm.RouteGrouping grouping)
        {
            // first != false is simply first being true.
            if (!route.ToDelete && first != false && !route.Used)
            {
                // The head's position in grouping.routeInfos becomes the index that later calls
                // nest routes under.
                index = grouping.routeInfos.IndexOf(route);
                route.Used = true;
            }
            else
            {
                // An already used route is left untouched and the index is returned unchanged.
                if (!route.Used)
                {
                    // An empty template context is stored as an empty string. Nested_Research.Add
                    // throws if the same research is nested under this head twice.
                    if (route.Route.TemplateContext.IsEmpty)
                    {
                        grouping.routeInfos[index].Nested_Research.Add(route.Research, string.Empty);
                    }
                    else
                    {
                        grouping.routeInfos[index].Nested_Research.Add(route.Research, route.Route.TemplateContext.Value);
                    }
                    // Marking the route deleted and used keeps it from becoming a head or being
                    // nested again in later passes.
                    route.ToDelete = true;
                    route.Used = true;
                }
                
            }
            // Unchanged unless this call made the route a head.
            return index;
        }

        /// <summary>
        /// Repeatedly takes the current key and groups its routes: the first usable route becomes
        /// head and the others nest under it. Then it removes that key's count and asks maxValueKey
        /// for the next key. The loop ends only when maxValueKey yields null.
        /// </summary>
        private static void MergeRoutesByMaxCount<K>(Dictionary<K, int> dictCountSamplessOrPoint, K maxWithNull, Dictionary<K, List<RouteInfo>> dictSamplessOrPoints, ref AppointmentSelectorForm.RouteGrouping grouping)
        {
                // The name suggests the key may be null; a null key stops the loop before any
                // lookup.
                while (maxWithNull != null)
                {
                    List<RouteInfo> lst;
                    if (dictSamplessOrPoints.TryGetValue(maxWithNull, out lst))
                    {
                        Int32 index = 0;
                        Boolean first = true;
                        for (int i = 0; i < lst.Count; i++)
                        {
                            if (first)
                            {
                                // Before a head is found, used or deleted routes are skipped and
                                // remain in the list.
                                if (lst[i].Used || lst[i].ToDelete)
                                    continue;
                                // Only the first unused entry's result is kept as the head index;
                                // later entries join that head.
                                index = AttachRoute(index, first, lst[i], ref grouping);
                                first = false;
                            } else
                            {
                                // Example: lst = [R1 used, R2, R3]. R1 is skipped, R2 becomes
                                // head, and R3 is nested into R2 and removed, leaving [R1, R2].
                                AttachRoute(index, first, lst[i], ref grouping);
                                lst.Remove(lst[i]);
                                // Steps back after the removal so the entry shifted into position
                                // i is not skipped.
                                i--;
                            }
                        }

                        // The count is removed only when the key had a route list, so the next
                        // maxValueKey call moves past it.
                        dictCountSamplessOrPoint.Remove(maxWithNull);
                    }
                    maxWithNull = dictCountSamplessOrPoint.maxValueKey();
                }
        }

        /// <summary>
        /// Links an appointment to the object created for it, with a three-state selection flag.
        /// </summary>
        private class Element
        {
            public Appointment _Appointment;
            public BaseObject CreatedBaseObject;
            /// <summary>
            /// Nullable, so it can hold true, false or no value.
            /// </summary>
            public System.Nullable<bool> SelectionIndi;
        }
        /// <summary>
        /// Column indexes of the appointment list, numbered 0 to 6 in display order.
        /// </summary>
        private static class Column
        {
            public const int Speciality = 0;
            public const int Doctor = 1;
            public const int Date = 2;
            public const int Time = 3;
            public const int Quota = 4;
            public const int Result = 5;
            public const int Place = 6;
        }
        /// <summary>
        /// Tree-node payload: the object plus, for hierarchical descriptions, its level and whether
        /// it has no children.
        /// </summary>
        private class NodeTag
        {
            public NodeTag(BaseObject data)
            {
                this.Data = data;
                // For non-hierarchical objects NodeLevel stays 0 and LastLevel stays false.
                if (this.Data.Description.IsHierarchical)
                {
                    this.NodeLevel = (int)this.Data.GetAttribute(
                        new StepString("TreeLevel"));

                    Int32 indexLeft = (Int32)this.Data.GetAttribute(new StepString("LeftIndex"));
                    Int32 indexRight = (Int32)this.Data.GetAttribute(new StepString("RightIndex"));
                    // With left/right nested-set indexes a node is a leaf when right is exactly
                    // left + 1. Example: 4 and 5 gives true; 4 and 9 gives false, because two
                    // descendants lie between them.
                    this.LastLevel = indexLeft == indexRight - 1;
                }
            }

            public BaseObject Data;
            public int NodeLevel;
            public Boolean LastLevel;
        }

        /// <summary>
        /// Counts how many times each point occurs for each sample in grouping.dictCount, creating
        /// the inner dictionary on the sample's first occurrence.
        /// </summary>
        static void IncrementSamplePointCount(SAMPLE_DIAGNOSTICS RSampless, POINT_EXCHANGE_CLINICALDOCUMENT point, ref AppointmentSelectorForm.RouteGrouping grouping)
        {
            Int32 count;
            Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, Int32> dictCountPoint;
            // Example: the first (S,P) creates {P:1} under S, a second (S,P) makes it 2, and (S,Q)
            // adds Q:1 to the same inner dictionary.
            if (grouping.dictCount.TryGetValue(RSampless, out dictCountPoint))
            {
                if (dictCountPoint.TryGetValue(point, out count))
                {
                    dictCountPoint[point] = ++count;
                } else
                {
                    dictCountPoint.Add(point, 1);
                }
            }
            else
            {
                // The first point for a new sample starts at 1.
                Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, int> dict = new Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, Int32>();
                dict.Add(point, 1);
                grouping.dictCount.Add(RSampless, dict);
            }
        }
        /// <summary>
        /// A struct holding only references, so both fields still point to the same list and
        /// dictionaries after being copied; the methods take it by ref.
        /// </summary>
        private struct RouteGrouping
        {
            public List<AppointmentSelectorForm.RouteInfo> routeInfos;
            public Dictionary<SAMPLE_DIAGNOSTICS, Dictionary<POINT_EXCHANGE_CLINICALDOCUMENT, Int32>> dictCount;
        }
    }
}
