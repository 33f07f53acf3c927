/*
 * Registers the palliative-care part of the client: it builds a tree of list commands under a
 * statistics menu, where each list opens one entity with its own fixed filter, and it opens
 * per-entity forms for those entities. InitializeModule stores two feature flags in static fields,
 * builds the top lists, and calls setRouteCollection twice: once for the adult folder and once for
 * the children's folder, each time with an age criterion and a caption suffix. GetProcessKeys
 * declares the form-opening processes this module joins. Prepare picks a form class by the
 * object's entity name and queues a modal open. DefineCommands removes the create and delete
 * commands for three of those entities.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.UI.Common;
using VCLib.Client;
using PriteTra;
using VCLib.SDProcessing;
using PriteTra.Client.ClientModules;
using PriteTra.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Module lifecycle comes from ClientModuleBase, and the ICommandsProvider part is met by
    /// DefineCommands at the end of the class.
    /// </summary>
    class PalliativeClientModule : ClientModuleBase, ICommandsProvider
    {

        /// <summary>
        /// Identifies this module to ClientModulesProcessor, and IsLoaded checks for exactly this
        /// key.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "PalliativeClientModule");
        /// <summary>
        /// Builds the whole menu tree in one pass. Each list follows the same steps: fill a fresh
        /// StandardListFormParameters with a caption, an entity and a filter, wrap an open-list
        /// command in a RootCommand, and add it to a collection. Sub-collections are fetched by
        /// caption from the collection that holds the list of the same caption.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Only the presence of a key counts: the Hashtable indexer yields null for a missing
            // key, so a key mapped to null also leaves the flag false. Both flags are static, so
            // each call overwrites them for every instance.
            IsRoom = features["Room"] != null;
            IsHospis = features["Hospis"] != null;
            CommandCollection folder = commands.GetCollection("Статистика");
            folder = folder.GetCollectionForMenu("Паллиативная помощь");
            // This first parameter object receives its entity only after the optional admin block,
            // so that block can first attach a preferred filter and a context to it.
            StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Направления";
            RootCommand cmd;

            // Without the administrator module, the first list has no preferred filter and no
            // context. With it, the list gets PreferedFilterLexem c and Context "admin".
            if (AdministratorClientModule.IsLoaded())
            {
                Criteria c = new Criteria();
                // An existence test over the same entity, whose rows are checked against the row
                // of the outer list through the OwnerQueryLevel paths.
                CriterionExists eAdmin = new CriterionExists();
                eAdmin.EntityName = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
                // Holds the conditions a subquery row is checked against: the same patient as the
                // outer row, the flagged ID comparison, state choice 1, a null end date on the
                // patient's registry entry, and a null close reason.
                Criteria subcAdmin = new Criteria();
                // OwnerQueryLevel = 1 on the second path points at the outer query, so the
                // subquery row is tied to the listed manipulation's patient.
                subcAdmin.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaPatientID),
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.siaPatientID)
                    {
                        OwnerQueryLevel = 1
                    })
                );
                subcAdmin.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaPalliativeRegistryManipulationID)
                    {
                        OwnerQueryLevel = 1
                    },
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaPalliativeRegistryManipulationID),
                    true)
                );
                subcAdmin.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichState),
                    new ChoiceOperand(1, PALLIATIVE_REGISTRY_MANIPULATION._Entity, "State"))
                );
                // The path walks from the manipulation's patient through the patient's
                // silPalliativeRegistry link to reach a registry end date.
                subcAdmin.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd),
                    new Null()));
                subcAdmin.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichCloseReason),
                    new Null()));
                eAdmin.Condition = subcAdmin;
                // Keeps manipulations whose state is not choice 2 and for which the subquery
                // below finds a match. The Criterion flag set to true is read as a negation, the
                // same way it is used at the siaAgreed-free criteria further down.
                c.Add(new Criterion(
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichState),
                    new ChoiceOperand(2, PALLIATIVE_REGISTRY_MANIPULATION._Entity, "State"),
                    true));
                c.Add(eAdmin);

                param.PreferedFilterLexem = c;
                param.Context = "admin";
            }
            
            // Entity and MultiSelect are set here for both branches, after the admin block has had
            // its chance to add a filter.
            param.Entity = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);

            CommandCollection FolderRoutes = folder.GetCollection("Направления");
            CommandCollection FolderAdult = FolderRoutes.GetCollection("Взрослая сеть");
            // Adult rows are those whose 18th birthday comes before CURRENT_DATE plus 90 days. For
            // example, a patient who turns 18 in 60 days has birthday plus 18 years equal to today
            // plus 60 days, which is less than today plus 90 days, so that patient already appears
            // in the adult lists.
            Criterion cAge = new Criterion(new DateAdd(
                    DatePartEnum.Year,
                    new ConstOperand(18),
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaBirthday)
                    ), new DateAdd(
                    DatePartEnum.Day,
                    new ConstOperand(90),
                    new ParamHolderParam(new StepString("CURRENT_DATE"))),
                CriterionOperator.Less
                );
            // setRouteCollection receives this Criterion object, and reassigning cAge below does
            // not change the object already placed in the adult filters.
            setRouteCollection(FolderAdult, cAge, " (Взрослые)");

            CommandCollection FolderChild = FolderRoutes.GetCollection("Детская сеть");
            // Children rows are those whose 18th birthday comes after CURRENT_DATE. The two ranges
            // overlap: the patient turning 18 in 60 days passes this test too, so they show in
            // both folders. A patient who turns 18 exactly today passes only the adult test, since
            // equal dates fail Greater.
            cAge = new Criterion(new DateAdd(
                    DatePartEnum.Year,
                    new ConstOperand(18),
                    new Path(PALLIATIVE_REGISTRY_MANIPULATION.siaBirthday)
                    ), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.Greater);
            setRouteCollection(FolderChild, cAge, " (Дети)");

            param = new StandardListFormParameters();
            param.Caption = "Состоящие в РПБ";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            // Or-typed, so a registry row counts as current when it has no end date or when its
            // end date is later than today.
            Criteria hf = new Criteria(ConditionType.Or);
            hf.Add(new Criterion(
                new Path(PALLIATIVE_REGISTRY.siaDateEnd),
                new ConstOperand(null)
                ));
            hf.Add(new Criterion(
                new Path(PALLIATIVE_REGISTRY.siaDateEnd),
                new ConstOperand(LocalConfiguration.GetDateTime().Date),
                CriterionOperator.Greater)
            );
            param.HiddenFilterLexem = hf;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);

            // The collection named like the list just added holds that list's sub-lists, split by
            // the type of care provided.
            CommandCollection folder1 = folder.GetCollection("Состоящие в РПБ");

            param = new StandardListFormParameters();
            param.Caption = "Хоспис";
            param.Entity = PALLIATIVE_REGISTRY._Entity;

            // cFirst is built once and shared by the hospice list and the five lists below it.
            // These six lists differ only by the choice index, 0 to 5, that they compare cFirst
            // with, so any change to cFirst changes all six filters.
            Path hfCareExists = new Path(PALLIATIVE_REGISTRY.sicPalliativeCareRecords);
            LexemList cFirstPath = new LexemList();
            cFirstPath.Add(
                new Path(PALLIATIVE_CARE_RECORD.sichPalliativeCareProvided)
            );
            ChildCount cFirst = new ChildCount(hfCareExists,
                new First(cFirstPath)
            );
            Criterion hfCriterionCareType = new Criterion(
                cFirst,
                new ChoiceOperand(0, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );

            param.HiddenFilterLexem = hfCriterionCareType;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);

            // Route lists hang under the hospice entry: one route list here, and its three
            // sub-lists in fRoutes1 below.
            CommandCollection fRoutes = folder1.GetCollection("Хоспис");

            param = new StandardListFormParameters();
            param.Caption = "Направления";
            param.Entity = ROUTE_TO_PALLIATIVE_TREAT._Entity;
            param.MultiSelect = false;
            // This list shows route documents rather than registry rows, limited to route-target
            // choice 0.
            param.HiddenFilterLexem = new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.sichPalliativeRouteTo),
                new ChoiceOperand(0, ROUTE_TO_PALLIATIVE_TREAT._Entity, "PalliativeRouteTo")
            );
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            fRoutes.Add(cmd);

            CommandCollection fRoutes1 = fRoutes.GetCollection("Направления");
            //фильтр н-но для поиска направлений "на Хоспис"
            Criteria hfCrtRt1 = new Criteria();
            hfCrtRt1.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.sichPalliativeRouteTo),
                new ChoiceOperand(0, ROUTE_TO_PALLIATIVE_TREAT._Entity, "PalliativeRouteTo")
            ));
            param = new StandardListFormParameters();
            param.Caption = "Необработанные";
            param.Entity = ROUTE_TO_PALLIATIVE_TREAT._Entity;
            // siaAgreed splits routes three ways. A null value puts a route in this list, and true
            // or false put it in one of the next two, so a route with route-target choice 0 shows
            // in exactly one of the three.
            hfCrtRt1.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.siaAgreed),
                new ConstOperand(null)
            ));
            param.HiddenFilterLexem = hfCrtRt1;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            fRoutes1.Add(cmd);

            Criteria hfCrtRt2 = new Criteria();
            hfCrtRt2.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.sichPalliativeRouteTo),
                new ChoiceOperand(0, ROUTE_TO_PALLIATIVE_TREAT._Entity, "PalliativeRouteTo")
            ));
            param = new StandardListFormParameters();
            param.Caption = "Принятые";
            param.Entity = ROUTE_TO_PALLIATIVE_TREAT._Entity;
            hfCrtRt2.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.siaAgreed),
                new ConstOperand(true)
            ));
            param.HiddenFilterLexem = hfCrtRt2;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            fRoutes1.Add(cmd);

            Criteria hfCrtRt3 = new Criteria();
            hfCrtRt3.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.sichPalliativeRouteTo),
                new ChoiceOperand(0, ROUTE_TO_PALLIATIVE_TREAT._Entity, "PalliativeRouteTo")
            ));
            param = new StandardListFormParameters();
            param.Caption = "Отмененные";
            param.Entity = ROUTE_TO_PALLIATIVE_TREAT._Entity;
            hfCrtRt3.Add(new Criterion(
                new Path(ROUTE_TO_PALLIATIVE_TREAT.siaAgreed),
                new ConstOperand(false)
            ));
            param.HiddenFilterLexem = hfCrtRt3;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            fRoutes1.Add(cmd);

            // The same shared cFirst, this time compared with choice 1. The next lists repeat the
            // pattern with choices 2 to 5.
            param = new StandardListFormParameters();
            param.Caption = "Отделение ПМП";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                cFirst,
                new ChoiceOperand(1, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);


            param = new StandardListFormParameters();
            param.Caption = "Отделение СУ";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                cFirst,
                new ChoiceOperand(2, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);

            param = new StandardListFormParameters();
            param.Caption = "Дом (больница) СУ";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                cFirst,
                new ChoiceOperand(3, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);

            param = new StandardListFormParameters();
            param.Caption = "Кабинет ПМП";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                cFirst,
                new ChoiceOperand(4, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);


            param = new StandardListFormParameters();
            param.Caption = "Выездная патронажная служба";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                cFirst,
                new ChoiceOperand(5, PALLIATIVE_CARE_RECORD._Entity, "PalliativeCareProvided")
            );
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder1.Add(cmd);

            // Holds rows whose end date is before today. Together with the current-registry
            // filter, a row ending exactly today falls in neither list, because one needs a later
            // date and this one an earlier date. This list also goes into folder, not folder1.
            param = new StandardListFormParameters();
            param.Caption = "Исключённые из РПБ";
            param.Entity = PALLIATIVE_REGISTRY._Entity;
            param.HiddenFilterLexem = new Criterion(
                new Path(PALLIATIVE_REGISTRY.siaDateEnd),
                new ConstOperand(LocalConfiguration.GetDateTime().Date),
                CriterionOperator.Less);
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);
        }

        /// <summary>
        /// Adds four lists of registry manipulations to folder, each using the caller's cAge and
        /// ending its caption with suffix. cAge is the same object in all four Criteria, and cState
        /// is the same object in the first three, so those three filters differ only by their state
        /// criterion.
        /// </summary>
        private void setRouteCollection(CommandCollection folder, Criterion cAge, string suffix)
        {
            // An Or-typed pair on the close reason: a comparison with 0 carrying the true flag, or
            // no value at all. The final list instead compares the close reason with 0 without the
            // flag.
            Criteria cState = new Criteria(ConditionType.Or);
            cState.Add(new Criterion(
                new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichCloseReason),
                new ConstOperand(0), true));
            cState.Add(new Criterion(
                new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichCloseReason),
                new Null()));

            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichState), new ConstOperand(0)));//опубликованные
            crit.Add(cAge);
            crit.Add(cState);

            StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Необработанные" + suffix;
            param.Entity = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
            param.HiddenFilterLexem = crit;
            param.MultiSelect = false;
            RootCommand cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);
            // A fresh Criteria for each list keeps the state criterion of one list out of the
            // filter of another.
            crit = new Criteria();
            crit.Add(new Criterion(
                new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichState), 
                new ConstOperand(1))); //подтвержденные
            crit.Add(cAge);
            crit.Add(cState);

            param = new StandardListFormParameters();
            param.Caption = "Принятые" + suffix;
            param.Entity = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
            param.HiddenFilterLexem = crit;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);
            crit = new Criteria();
            crit.Add(new Criterion(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichState), new ConstOperand(2)));
            crit.Add(cAge);
            crit.Add(cState);

            param = new StandardListFormParameters();
            param.Caption = "Отмененные" + suffix;
            param.Entity = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
            param.HiddenFilterLexem = crit;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);

            // This list has neither cState nor a state criterion: it selects close reason 0 in any
            // state, narrowed only by age.
            crit = new Criteria();
            crit.Add(new Criterion(new Path(PALLIATIVE_REGISTRY_MANIPULATION.sichCloseReason), new ConstOperand(0)));
            crit.Add(cAge);

            param = new StandardListFormParameters();
            param.Caption = "Умершие" + suffix;
            param.Entity = PALLIATIVE_REGISTRY_MANIPULATION._Entity;
            param.HiddenFilterLexem = crit;
            param.MultiSelect = false;
            cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param));
            folder.Add(cmd);
        }

        /// <summary>
        /// Lets other modules test for this one, the same way InitializeModule tests for
        /// AdministratorClientModule.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Both flags are set in InitializeModule from the features table and stay false until it
        /// runs. Because they are public and static, readers elsewhere see the values from the most
        /// recent initialization.
        /// </summary>
        public static bool IsRoom = false;
        public static bool IsHospis = false;

        /// <summary>
        /// Starts from the base list and adds one key per entity, pairing the OpenFormProcess name
        /// with that entity's name.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> l = base.GetProcessKeys();

            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_USED_MEDICAL_EQUIPMENT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_CARE_RECORD._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_CARE._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_MEDICAL_PRODUCTS._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_RECIPE._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_RECOMENDATIONS._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_SERVICE._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_USED_MEDICINES._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROUTE_TO_PALLIATIVE_TREAT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_REGISTRY._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_REGISTRY_MANIPULATION._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_DOCUMENT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PATRONAGE_SERVICE_UNIT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LPU_MEDICAL_EQUIPMENT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_MEDICAL_PRODUCT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_NEEDED_EQUIPMENT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_FOOD._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_EVERY_DAY_FEEDING._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity));
            l.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PALLIATIVE_CONSUMABLE_EQUIPMENT._Entity));
            return l;
        }

        /// <summary>
        /// Acts only on OpenFormProcess, and any other process passes through untouched.
        /// process.Object is cast directly, so an object that is not a BaseObject throws
        /// InvalidCastException.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                String context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as String;
                BaseObject bo = (BaseObject)process.Object;

                IForm form = null;

                // The choice goes by bo.Description.Name. Three names are given as string
                // literals, and all three open PalliativeCareForm. Names without a case get a
                // generic AutoDataForm, so every branch leaves form set.
                switch (bo.Description.Name)
                {
                    case PALLIATIVE_CARE_RECORD._Entity:
                        form = new PalliativeCareRecordForm();
                        break;
                    case "AKUZ.PALLIATIVE_AMBULANCE_CARE":
                        form = new PalliativeCareForm();
                        break;
                    case "AKUZ.PALLIATIVE_HOSPITAL_CARE":
                        form = new PalliativeCareForm();
                        break;
                    case "AKUZ.PALLIATIVE_NURSING_CARE":
                        form = new PalliativeCareForm();
                        break;
                    case PALLIATIVE_MEDICAL_PRODUCTS._Entity:
                        form = new PalliativeMedicalProductsForm();
                        break;
                    case PALLIATIVE_MEDICAL_PRODUCT._Entity:
                        form = new PalliativeMedicalProductForm();
                        break;
                    case PALLIATIVE_RECOMENDATIONS._Entity:
                        form = new PalliativeRecomendationsForm();
                        break;
                    case PALLIATIVE_SERVICE._Entity:
                        form = new PalliativeServiceForm();
                        break;
                    case PALLIATIVE_USED_MEDICINES._Entity:
                        form = new PalliativeUsedMedicinesForm();
                        break;
                    case ROUTE_TO_PALLIATIVE_TREAT._Entity:
                        form = new RouteToPalliativeTreatForm();
                        break;
                    case PALLIATIVE_RECIPE._Entity:
                        form = new PalliativeRecipeForm();
                        break;
                    case PALLIATIVE_REGISTRY._Entity:
                        form = new PalliativeRegistryForm();
                        break;
                    case PALLIATIVE_REGISTRY_MANIPULATION._Entity:
                        form = new PalliativeRegistryManipulationForm();
                        break;
                    case PALLIATIVE_USED_MEDICAL_EQUIPMENT._Entity:
                        form = new PalliativeUsedMedicalEquipmentForm();
                        break;

                    case PALLIATIVE_DOCUMENT._Entity:
                        form = new PalliativeDocumentForm();
                        break;
                    case PATRONAGE_SERVICE_UNIT._Entity:
                        form = new PatronageServiceUnitForm();
                        break;
                    case LPU_MEDICAL_EQUIPMENT._Entity:
                        form = new LpuMedicalEquipmentForm();
                        break;
                    case PALLIATIVE_EVERY_DAY_FEEDING._Entity:
                        form = new PalliativeEveryDayFeedingForm();
                        break;
                    case PALLIATIVE_FOOD._Entity:
                        form = new PalliativeFoodForm();
                        break;
                    case PALLIATIVE_NEEDED_EQUIPMENT._Entity:
                        form = new PalliativeNeededEquipmentForm();
                        break;
                    case PALLIATIVE_CONSUMABLE_EQUIPMENT._Entity:
                        form = new PalliativeConsumableEquipmentForm();
                        break;
                    case PALLIATIVE_USED_CONSUMABLE_EQUIPMENT._Entity:
                        form = new PalliativeUsedConsumableEquipmentForm();
                        break;
                    default:
                        form = new AutoDataForm();
                        break;
                }
                if (form != null)
                {
                    // The form gets the object, this module as its schema component, and the
                    // context read from the process parameters.
                    form.Data = bo;
                    form.SchemaComponent = this;
                    form.Context = context;


                    // ForceModal is set on the outer process, while the form itself travels in a
                    // new child OpenFormProcess added to it.
                    process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
                // This is set for every OpenFormProcess that reaches this point, so the request is
                // not sent to the server.
                process.SendOnServer = false;
            }
        }
        /// <summary>
        /// For the three listed entity names, removes the commands named Новый and Удалить from the
        /// collection. The names are compared as literal strings, and objects of any other entity
        /// keep their collection unchanged.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {
            switch (bo.Description.Name)
            {
                case "AKUZ.PALLIATIVE_REGISTRY_MANIPULATION":
                case "AKUZ.PALLIATIVE_REGISTRY":
                case "AKUZ.ROUTE_TO_PALLIATIVE_TREAT":
                    collection.RemoveByName("Новый");
                    collection.RemoveByName("Удалить");
                    break;
            }
        }
    }
}
