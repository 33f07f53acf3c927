/*
 * Adds a rehabilitation-registry menu command and chooses which form opens for rehabilitation
 * entities. InitializeModule first copies feature flags into static fields that stay shared for
 * the whole client. It then adds a list command for rehabilitation courses, limited to the local
 * medical organisation and to recent courses. GetProcessKeys declares the open-form process for
 * four entities. Prepare handles that process by picking a form from the object's entity name,
 * sometimes after fetching related objects or reading the context parameter. It then queues a
 * nested open-form process that carries the chosen form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    internal class RehabRegistryClientModule : ClientModuleBase
    {
        /// <summary>
        /// Identifies this module; IsLoaded passes it to the module processor so other code can
        /// check whether rehabilitation support is present.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RehabRegistryClientModule");
        public const string Context = "rehab";
        public static bool IsLoaded
        {
            get { return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key); }
        }

        /// <summary>
        /// These stay false until InitializeModule runs, and are static, so every reader sees the
        /// last initialised values.
        /// </summary>
        public static bool DoctorMode = false;
        public static bool PolyclinicDoctorMode = false;
        public static bool MOKMode = false;
        public static bool ResponsibleInMOMode = false;//Ответственный в МО
        public static bool RehabilitationSpecialist = false;//Специалист по реабилитации

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // A flag is set by the mere presence of a non-null value under its key, whatever that
            // value is, so even a boxed false turns the flag on.
            DoctorMode = features["DoctorMode"] != null;
            PolyclinicDoctorMode = features["PolyclinicDoctorMode"] != null;
            MOKMode = features["MOKMode"] != null;
            ResponsibleInMOMode = features["ResponsibleInMOMode"] != null;
            RehabilitationSpecialist = features["RehabilitationSpecialist"] != null;
       
            // Registers a placement for the "Регистр реабилитации" collection before that
            // collection is fetched from commands on the next line.
            PriteTra.Client.Configuration.CommandPlacements.Add(new PriteTra.Client.ClientModules.CommandPlacement("Регистр реабилитации", "SetTreeLinks", String.Empty));
            CommandCollection commandRehabRegistry = commands.GetCollection("Регистр реабилитации");

            StandardListFormParameters publishParameters3 = new StandardListFormParameters();
            publishParameters3.Caption = "Курсы прохождения реабилитации";
            publishParameters3.Entity = REHAB_COURSE._Entity;
            // Hidden filter on the course list: the first criterion walks referral → post →
            // division → branch → main organisation and compares that ID with the local
            // organisation's ID.
            Criteria hiddenLexem = new Criteria();
            hiddenLexem.Add
                (
                    new Criterion
                    (
                       new Path
                       (
                            REHAB_COURSE.sipReferral,
                            MEDICAL_RECORD.sipPost,
                            RESOURCE.sipDivision,
                            DIVISION.sipBranch,
                            BRANCH.sipLpuMain,
                             LPU_MAIN.siaLpuID

                        ),
                        new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)
                    )
                );
            // Keeps only courses opened on or after the local configured date minus three months;
            // AddMonths clamps to the month's last day, so a 31st moves to the 30th or to
            // February's end.
            hiddenLexem.Add
                (
                    new Criterion
                        (
                            new Path(REHAB_COURSE.siaCourseOpeningDate),
                            new ConstOperand(LocalConfiguration.GetDateTime().AddMonths(-3)),
                            CriterionOperator.GreaterOrEqual
                        )
                );
            publishParameters3.HiddenFilterLexem = hiddenLexem;
            publishParameters3.Context = null;
            publishParameters3.MultiSelect = false;
            // The open-list command is wrapped in a root command before it is added to the menu.
            var rootCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(publishParameters3));
            commandRehabRegistry.AddToMenu(rootCommand);
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            return new List<ProcessKey>
            {
                new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REHAB_REGISTRY._Entity),
                new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REHAB_COURSE._Entity),
                new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REHAB_FILE._Entity), 
                new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, REHABILITATION_CONSILIUM_DECISION._Entity)
            };
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                var obj = process.Object as PriteTra.Common.BaseObject;
                // Anything that is not a BaseObject leaves the process untouched, and SendOnServer
                // is not changed.
                if (obj == null)
                    return;
                // Set for every BaseObject, so the open-form request stays on the client even when
                // no case below matches.
                process.SendOnServer = false;
                IForm form = null;

                switch (obj.Description.Name)
                {
                    case REHAB_REGISTRY_COURSE._Entity:
                        form = new RehabRegistryCourseForm();
                        break;
                    case REHAB_REGISTRY_MOK_RESULT._Entity:
                        //Передано признак первого открытия формы, если форма не переоткрывалась
                        bool firstOpen = process.GetParameter(ProcessParameter.FirstOpen) == null || (bool)process.GetParameter(ProcessParameter.FirstOpen) ? true : false;
                        form = new RehabRegistryMokResultForm(firstOpen);
                        break;
                    case REHAB_REGISTRY_COMMENT._Entity:
                        form = new RehabRegistryCommentForm();
                        break;
                    case REHAB_REGISTRY_REFERRAL._Entity:
                        form = new RehabRegistryReferralForm();
                        break;
                    case REHAB_REGISTRY_DOCUMENT._Entity:
                        form = new RehabRegistryDocumentForm();
                        break;
                    case REHAB_REGISTRY_COURSE_CANCEL._Entity:
                        form = new RehabRegistryCourseCancelForm();
                        break;
                    case REHAB_REGISTRY._Entity:
                        form = new RehabRegistryForm();
                        break;
                    case REHAB_COURSE._Entity:
                        // With no context, FetchAttributes is replaced so only the referral is
                        // loaded; a HOSPITALIZATION_REFERRAL gives RehabCourseForm and any other
                        // referral gives RehabCourseMCForm. Context "rehab" always gives
                        // RehabCourseForm and "rehabVK" gives the MC form. Any other context
                        // leaves form null.
                        if (context == null) //если форма открыта не из реестра реабилитации
                        {
                            obj.FetchAttributes = new PathsCollection();
                            REHAB_COURSE rehabCourse = obj as REHAB_COURSE;
                            rehabCourse.FetchAttributes.Add(new Path(REHAB_COURSE.sipReferral));
                            rehabCourse.Fetch(false);
                            if (rehabCourse.Referral is HOSPITALIZATION_REFERRAL)
                                form = new RehabCourseForm();
                            else
                                form = new RehabCourseMCForm();
                        }
                        else if (context == Context)
                            form = new RehabCourseForm();
                        else if (context == "rehabVK")
                            form = new RehabCourseMCForm();
                        break;
                    case REHAB_FILE._Entity:
                        // Both links are added to the existing fetch paths and loaded together. A
                        // file with a course gets RehabFileForm even if it also has a registry. A
                        // file with neither opens no form.
                        REHAB_FILE file1 = (REHAB_FILE)obj;
                        file1.FetchAttributes.Add(REHAB_FILE.sipRehabCourse);
                        file1.FetchAttributes.Add(REHAB_FILE.sipRehabRegistry);
                        file1.Fetch(false);
                        if (file1.RehabCourse != null)
                            form = new RehabFileForm();
                        else if (file1.RehabRegistry != null)
                            form = new PriteTra.UI.AdminModule.FilesForm();
                        break;
                    case REHABILITATION_CONSILIUM_DECISION._Entity:
                        form = new RehabilitationConsiliumDecisionForm();
                        break;


                }

                // The form receives the object and this module, then runs as a child open-form
                // process.
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }
            }
        }
    }
}
