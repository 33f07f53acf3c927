/*
 * Adds the menu commands for route maps and for the controlled movement of objects, declares the
 * processes it takes part in, and runs those processes on the client to open the matching forms.
 * InitializeModule adds the route list for every user, and adds the route dictionary list only for
 * users in the route designer role. GetProcessKeys declares the process names that Prepare
 * switches on. Prepare marks each of these processes as local, then either builds a new route with
 * its first point or picks a form by the object's type. DefineCommands calls GetAllowRoutes, which
 * adds "New" commands for the route points the current user's roles may start. Initialize must run
 * before GetAllowRoutes, because it fills _parametersHolder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common.UI;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    internal class ControlledRouteClientModule : ClientModuleBase, ICommandsProvider
    {
        #region constants
        /// <summary>
        /// Passed as the Context of both list forms built in InitializeModule.
        /// </summary>
        public const string Context = "ControlledRouteClientModule";

        /// <summary>
        /// IsLoaded checks this key with ClientModulesProcessor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "ControlledRouteClientModule");

        #endregion

        /// <summary>
        /// Set by Initialize from the component provider. GetAllowRoutes reads the current user's
        /// roles through it, so it is null until Initialize has run.
        /// </summary>
        private ComponentInfo _parametersHolder;
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _parametersHolder = info.Provider.GetComponentInfo(ParametersHolder.Key);
        }
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The route maps entry starts RouteSelectProcess, which Prepare handles by opening the
            // patient route search form.
            commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Маршрутные карты", "RouteSelectProcess"));

            CommandCollection col = commands.GetCollection("Контролируемое движение обьектов");
            // Only users in the designer role get the route dictionary list. Every user gets the
            // route list added below.
            if(LocalConfiguration.CurrentUser.IsInRole("Дизайнер маршрутов"))
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Caption = "Дизайнер маршрутов";
                parameters.Entity = "AKUZ.ROUTE_DICTIONARY";
                parameters.Context = Context;
                parameters.StyleType = "COLOR_TYPE";
                Criteria crit = new Criteria();
                // The hidden filter is a new Criteria with nothing added to it.
                parameters.HiddenFilterLexem = crit;
                parameters.SaveListState = false;
                parameters.MultiSelect = false;

                col.Add(ProcessCommand.CreateOpenListCommand(parameters));
            }


            StandardListFormParameters parameters1 = new StandardListFormParameters();
            parameters1.Caption = "Маршруты";
            parameters1.Entity = "AKUZ.BASE_CONTROLED_ROUTE";
            parameters1.Context = Context;
            parameters1.StyleType = "COLOR_TYPE";
            Criteria crit1 = new Criteria();
            parameters1.HiddenFilterLexem = crit1;
            parameters1.SaveListState = false;
            parameters1.MultiSelect = false;

            // Unlike the designer list, the route list command is wrapped by
            // RootCommand.CreateForAction.
            col.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters1)));
        }

        /// <summary>
        /// Adds to the base keys: the two named processes, plus one COMMAND_OPEN_FORM key for each
        /// of eight entities. Prepare and Notify branch on these process names.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GenerateNewRoute"));
            keys.Add(new ProcessKey("RouteSelectProcess"));

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_DICTIONARY"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TEMPLATE_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_POINT_DICTIONARY"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BASE_CONTROLED_ROUTE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BASE_ROUTE_POINT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_POINTS_LINK"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.POINT_LINK_ATTRIBUTE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.POINT_ADDED_DOCUMENT"));
            return keys;
        }
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Switches on the process name. Names without a case leave the process untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            switch(name)
            {
                case "GenerateNewRoute":
                    {
                        // Keeps this process on the client: the route and point objects are built
                        // here and handed to a form.
                        process.SendOnServer = false;
                        ROUTE_POINT_DICTIONARY p = (ROUTE_POINT_DICTIONARY)process.Object;
                        // Adds the entity names of the point dictionary and of its route
                        // dictionary to the fetched attributes before Fetch(false) loads them.
                        p.FetchAttributes.Add(new Path(ROUTE_POINT_DICTIONARY.sipEntities, ENTITIES.siaEntName));
                        p.FetchAttributes.Add(new Path(ROUTE_POINT_DICTIONARY.sipRouteDictionary, ROUTE_DICTIONARY.sipEntities, ENTITIES.siaEntName));
                        p.Fetch(false);
                        ROUTE_DICTIONARY r = p.RouteDictionary;
                        // Creates the route as an instance of the entity whose id the route
                        // dictionary's Entities holds. The cast throws if that entity is not a
                        // BASE_CONTROLED_ROUTE.
                        BASE_CONTROLED_ROUTE rt = (BASE_CONTROLED_ROUTE)BaseObject.GetInstance(BaseObject.GetObjectDescription(r.Entities.EntityID.Value).Name, true);
                        rt.Users = LocalConfiguration.CurrentUser;
                        rt.InitializeDate.Value = LocalConfiguration.GetDateTime();
                        rt.RouteDictionary = r;
                        // Creates the first point in the route's Apartment, typed by the point
                        // dictionary's entity. It gets the route's InitializeDate, so the route
                        // and its first point share one timestamp.
                        BASE_ROUTE_POINT bp = (BASE_ROUTE_POINT)rt.Apartment.GetInstance(BaseObject.GetObjectDescription(p.Entities.EntityID.Value).Name, true);
                        rt.BaseRoutePoints.Add(bp);
                        bp.RoutePointDictionary = p;
                        bp.PointDate.Value = rt.InitializeDate.Value;
                        // Opens the form of the new point, not of the route, with true as the
                        // modal flag.
                        process.Add(OpenFormProcess.Create(bp, true));
                        break;
                    }
                case "RouteSelectProcess":
                    {
                        process.SendOnServer = false;
                        // The search form gets this module as its SchemaComponent and opens with
                        // true as the modal flag.
                        OpenFormProcess.Run(new FindRoutePatientForm(){SchemaComponent = this}, true);
                        break;
                    }
                case "COMMAND_OPEN_FORM":
                    {
                        BaseObject data = (BaseObject)process.Object;
                        PriteTra.UI.Common.IForm form = null;
                        // ForceModal sets the default; a missing or non-bool value gives false.
                        // Every branch below that picks a form sets modal to true.
                        bool modal = (process.GetParameter("ForceModal") as bool?) ?? false;
                        process.GetParameter("Context");
                        // The dictionary, link, attribute and template forms open only for
                        // designer-role users. For other users form stays null for these types,
                        // and no form is added.
                        if(LocalConfiguration.CurrentUser.IsInRole("Дизайнер маршрутов"))
                        {
                            if(data is ROUTE_DICTIONARY)
                            {
                                form = new ControlledRouteDictionaryForm();
                                modal = true;
                            }
                            else if(data is ROUTE_POINT_DICTIONARY)
                            {
                                form = new ControlledPointDictionaryForm();
                                modal = true;
                            }
                            else if(data is ROUTE_POINTS_LINK)
                            {
                                form = new RoutePointLinksForm();
                                modal = true;
                            }
                            else if(data is POINT_LINK_ATTRIBUTE)
                            {
                                // AttributeTriggerForm takes the process's "EntitiesFullName" data
                                // value. The cast throws if that value is not a string.
                                form = new AttributeTriggerForm((string)process.GetDataValue("EntitiesFullName"));
                                modal = true;
                            }
                            else if(data is ROUTE_TEMPLATE_LINK)
                            {
                                form = new RoutePointTemplateForm();
                                modal = true;
                            }
                        }
                        // Checked for every user, whatever the role.
                        if(data is BASE_CONTROLED_ROUTE)
                        {
                            // Looks for one point of this route whose point dictionary has a role
                            // link to a role the current user holds. The user's role ids come from
                            // a USERS_ROLES subquery on the CURRENT_USER parameter. Results are
                            // ordered by PointDate, and Top = 1 keeps a single row.
                            Query q = new Query("AKUZ.BASE_ROUTE_POINT");
                            CriterionChildExists ci = new CriterionChildExists();
                            ci.Path = new Path(BASE_ROUTE_POINT.sipRoutePointDictionary, ROUTE_POINT_DICTIONARY.sicRoleRoutePointLinks);
                            ci.EntityName = "AKUZ.ROLE_ROUTE_POINT_LINK";
                            QueryValue qv = new QueryValue();
                            qv.EntityName = "VCLib.USERS_ROLES";
                            qv.Value = new Path(USERS_ROLES.sipRoleID);
                            qv.Condition = new Criterion(new Path(USERS_ROLES.sipUserID, BASE_USERS.siaUserID), new ParamHolderParam(new StepString("CURRENT_USER")));

                            LexemList roles = new LexemList();
                            roles.Add(qv);
                            ci.Condition = new Criterion(new Path(ROLE_ROUTE_POINT_LINK.sipRoles), roles, CriterionOperator.In);
                            Criteria routePoints = new Criteria();
                            routePoints.Add(new Criterion(BASE_ROUTE_POINT.sipBaseControledRoute, new BaseObjectOperand(data)));
                            routePoints.Add(ci);
                            q.Condition = routePoints;
                            q.AddLexemToOrderBy(BASE_ROUTE_POINT.siaPointDate, true);
                            q.Top = 1;
                            QueryResult res = q.Run();
                            // When a point is found, the form opens on that point in place of the
                            // route. When none is found, form stays null and nothing opens,
                            // although modal is still set.
                            if(res.Count > 0)
                            {
                                form = new BaseRouteForm2();
                                data = res[0];
                            }
                            modal = true;
                        }
                        else if(data is BASE_ROUTE_POINT)
                        {
                            form = new BaseRouteForm2();
                            modal = true;
                        }
                        else if(data is POINT_ADDED_DOCUMENT)
                        {
                            form = new AddFileForm();
                            modal = true;
                        }
                        // Only a chosen form is wrapped in an OpenFormProcess. Each form gets the
                        // data and this module as its schema component.
                        if(form != null)
                        {
                            form.Data = data;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form, modal));
                        }

                        // Set for every object type in this case, whether or not a form was
                        // chosen.
                        process.SendOnServer = false;

                        break;
                    }
            }
        }

        /// <summary>
        /// At the After stage of COMMAND_OPEN_FORM, a process whose object is a BaseObject is
        /// marked to stay on the client.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if(stage == NotifyStage.After)
            {
                switch(process.Name)
                {
                    case "COMMAND_OPEN_FORM":
                        {

                            process.GetParameter("Context");
                            bool modal = (process.GetParameter("ForceModal") as bool?) ?? false;
                            if(process.Object is BaseObject)
                            {
                                process.SendOnServer = false;

                                IForm form = null;
                                BaseObject data = (BaseObject)process.Object;

                                if(form != null)
                                {
                                    form.Data = data;
                                    form.SchemaComponent = this;
                                    process.Add(OpenFormProcess.Create(form, modal));
                                }
                                process.SendOnServer = false;

                            }

                            break;
                        }
                }
            }
        }

        #region ICommandsProvider Members

        /// <summary>
        /// Two different checks are used. The generated-route commands are added only when the
        /// entity name is exactly AKUZ.BASE_CONTROLED_ROUTE. The "Новый" command is removed for any
        /// BASE_CONTROLED_ROUTE instance, including derived types.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if(bo.Description.Name == "AKUZ.BASE_CONTROLED_ROUTE")
            {
                GetAllowRoutes(collection);
            }
            if(bo is BASE_CONTROLED_ROUTE)
            {
                collection.RemoveByName("Новый");
            }
        }

        /// <summary>
        /// Builds one query over route dictionaries, then filters the route points again on the
        /// client, point by point, before adding commands.
        /// </summary>
        private void GetAllowRoutes(CommandCollection collection)
        {
            Query q = new Query("AKUZ.ROUTE_DICTIONARY");
            Criteria crit = new Criteria();
            // OR group: a dictionary passes when its LpuMain matches an LPU_MAIN operand built
            // with null arguments, or equals LocalConfiguration.LpuMain.
            Criteria lpuc = new Criteria(ConditionType.Or);
            lpuc.Add(new Criterion(new Path(ROUTE_DICTIONARY.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
            lpuc.Add(new Criterion(new Path(ROUTE_DICTIONARY.sipLpuMain), new BaseObjectOperand((BaseObject)LocalConfiguration.LpuMain, null)));
            crit.Add(lpuc);

            // The dictionary must also have at least one role link to a role the current user
            // holds. This is the same USERS_ROLES subquery on CURRENT_USER that Prepare uses.
            CriterionChildExists c = new CriterionChildExists();
            c.Path = new Path(ROUTE_DICTIONARY.sicRoleRoutePointLinks);
            c.EntityName = "AKUZ.ROLE_ROUTE_POINT_LINK";
            QueryValue qv = new QueryValue();
            qv.EntityName = "VCLib.USERS_ROLES";
            qv.Value = new Path(USERS_ROLES.sipRoleID);
            qv.Condition = new Criterion(new Path(USERS_ROLES.sipUserID, BASE_USERS.siaUserID), new ParamHolderParam(new StepString("CURRENT_USER")));
            LexemList roles = new LexemList();
            roles.Add(qv);
            c.Condition = new Criterion(new Path(ROLE_ROUTE_POINT_LINK.sipRoles), roles, CriterionOperator.In);
            crit.Add(c);
            // Asks the query to return the names, the points, the points' role links and their
            // incoming collections, which the loops below read.
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(ROUTE_DICTIONARY.sipEntities));
            paths.Add(new Path(ROUTE_DICTIONARY.siaName));
            paths.Add(new Path(ROUTE_DICTIONARY.siaDescription));
            paths.Add(new Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.siaName));
            paths.Add(new Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.sicRoleRoutePointLinks, ROLE_ROUTE_POINT_LINK.sipRoles));
            paths.Add(new Path(ROUTE_DICTIONARY.sicRoutePointDictionarys, ROUTE_POINT_DICTIONARY.sicImcomingCollection));
            q.ReturnAttributes = paths;
            QueryResult res = q.Run();
            if(res.Count > 0)
            {
                foreach(ROUTE_DICTIONARY p in res)
                {
                    foreach(ROUTE_POINT_DICTIONARY rp in p.RoutePointDictionarys)
                    {
                        // Only points whose incoming collection is empty can get a "New" command.
                        if(rp.ImcomingCollection.Count == 0)
                        {
                            // The dictionary-level check does not say which point a role is linked
                            // to, so each point's own role links are checked here against the
                            // current user's roles.
                            foreach(IRole role in ((ParametersHolder)_parametersHolder.Get<ParametersHolder>()).GetCurrentUser().UserRoles)
                            {
                                bool ch = false;
                                foreach(BaseObject b in rp.RoleRoutePointLinks)
                                {
                                    ROLE_ROUTE_POINT_LINK rl = (ROLE_ROUTE_POINT_LINK)b;
                                    if(role.Object.EqualsTo(rl.Roles))
                                    {
                                        ch = true;
                                        break;
                                    }
                                }
                                // The first matching role inserts a command at position 0 of the
                                // submenu named after the dictionary, then stops, so each point
                                // gets at most one command. For example, a dictionary "X" has
                                // point A, with no incoming links and linked to the user's role,
                                // and point B, which has incoming links. Only "Новый \"A\"" is
                                // added under X. When several points qualify, each is inserted at
                                // 0, so later points appear above earlier ones.
                                if(ch)
                                {
                                    collection.GetCollectionForMenu(p.Name.Value).InsertIntoMenu(0, ProcessCommand.CreateForEntity(string.Format("Новый \"{0}\"", rp.Name.Value), "GenerateNewRoute", rp));
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
