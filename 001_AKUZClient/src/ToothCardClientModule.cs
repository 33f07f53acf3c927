/*
 * Client module for the tooth card: it registers form-opening and helper processes, builds the
 * forms for tooth state, tooth card, mouth state and tooth template objects in Prepare, and keeps
 * a static lookup of active tooth templates. InitializeModule runs first; it reads the feature
 * flags and, when the user has a current post, loads the template lookup and may add a template
 * list command. The process keys and the template lookup are only set up when
 * LocalConfiguration.CurrentPost is non-null. OpenToothCardForm and FillState are static helpers:
 * the first creates a missing card, seeds teeth and their first states, then opens the card form,
 * passing the examination that Prepare reads back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Common;
using VCLib.Diagnostics;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using PriteTra.Client.ClientModules;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.UI;
using VCLib.WinForms.Controls.Grids;
using VMP.Client;
using VCLib.Extensions.BaseObject;
using VCLib.Common.UI;

using VCLib.Client;
namespace AKUZ.Client
{
    class ToothCardClientModule : ClientModuleBase, ICommandsProvider
    {        
        /// <summary>
        /// Identity of this module, used by IsLoaded to ask the module processor whether it is
        /// loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "ToothCardClientModule");
        /// <summary>
        /// Set in InitializeModule when the "CanUseTemplate" feature key is present; Prepare reads
        /// it to decide whether a template form may open.
        /// </summary>
        public static bool CanUseTemplate = false;
        /// <summary>
        /// Set in InitializeModule from the presence of the "MassActions" feature key; its value is
        /// not read anywhere in this class.
        /// </summary>
        public static bool MassActions = false;
        /// <summary>
        /// Shared template lookup keyed "choiceName-value", rebuilt as a new dictionary by each
        /// FillToothTemplateDict call, so a caller holding an older reference keeps the older
        /// contents.
        /// </summary>
        public static Dictionary<string, List<TOOTH_TEMPLATE>> templateDict = new Dictionary<string, List<TOOTH_TEMPLATE>>();
        /// <summary>
        /// Feature flags are tested only for a non-null entry, so any value under the key turns the
        /// flag on.
        /// </summary>
        public override void InitializeModule(PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features)
        {
            CanUseTemplate = (features["CanUseTemplate"] != null);
            MassActions = (features["MassActions"] != null);
            if (LocalConfiguration.CurrentPost != null)
            {
                // Loads the template lookup once at start-up so it is ready before any tooth form
                // opens.
                FillToothTemplateDict();
                // The template list command is added only when the local admin module is loaded
                // and templates are enabled.
                if (LocalAdminClientModule.IsLoaded && CanUseTemplate)
                {
                    CommandCollection common_commands = commands.GetCollection("Справочники");
                    StandardListFormParameters common_parameters = new StandardListFormParameters();
                    common_parameters.Caption = "Шаблоны для зубной карты";
                    common_parameters.Entity = TOOTH_TEMPLATE._Entity;
                    // The list only shows templates whose user's branch belongs to the current
                    // main LPU, matching the filter used when the lookup is built.
                    common_parameters.HiddenFilterLexem =
                            new PriteTra.Expression.Criterion(
                                new Path(TOOTH_TEMPLATE.sipUsers, USERS.sipBranch, BRANCH.sipLpuMain),
                                new BaseObjectOperand(LocalConfiguration.LpuMain));
                    Command cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(common_parameters));
                    common_commands.Add(cmd);
                }
            }
            else
                MessageBox.Show(@"У пользователя нет врачебной должности(ToothCardClientModule)");                
        }    

        /// <summary>
        /// Adds the form-opening keys for the four tooth entities plus the two named processes, but
        /// only for a user with a current post, so Prepare is not reached for them otherwise.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            if (LocalConfiguration.CurrentPost != null)
            {
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_OF_TOOTH._Entity));
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, TOOTH_CARD._Entity));
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STATE_OF_MOUTH._Entity));
                result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, TOOTH_TEMPLATE._Entity));
                result.Add(new ProcessKey("GetToothTemplateProcess", null));
                result.Add(new ProcessKey("DeleteToothCardFormProcess", null));
            }
            return result;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Handles the processes registered in GetProcessKeys on the client; each branch clears
        /// SendOnServer so the process is not sent on to the server.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        process.SendOnServer = false;
                        IForm form = null;
                        var cntx = process.GetParameter("Context");
                        var bo = process.Object as BaseObject;
                        // Picks a form by the entity name of the process object; an entity not
                        // listed here leaves form null, so no child process is added.
                        switch (bo.Description.Name)
                        {
                            case STATE_OF_TOOTH._Entity:
                                {
                                    // A state form cannot open without a "LastDate" parameter; its
                                    // absence raises an exception instead of opening an empty
                                    // form.
                                    if (process.GetParameterValue("LastDate") != null)
                                        form = new StateOfToothForm((DateTime)process.GetParameterValue("LastDate"));
                                    else
                                        throw new Exception("Не указан параметр последняя дата!");
                                    break;
                                }
                            case TOOTH_CARD._Entity:
                                {
                                    // "Examination" is the parameter set by OpenToothCardForm;
                                    // when it is present its date, time, post and diagnosis are
                                    // fetched before the card form is built, and a null
                                    // examination is passed to the form unchanged.
                                    var examination = process.GetParameterValue("Examination") as MEDICAL_EXAMINATION;
                                    if (examination != null)
                                    {
                                        examination.FetchAttributes = new PathsCollection();
                                        examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                                        examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
                                        examination.FetchAttributes.Add(MEDICAL_RECORD.sipPost);
                                        examination.FetchAttributes.Add(MEDICAL_EXAMINATION.siaMkb);
                                        examination.Fetch();
                                    }                                    
                                    form = new ToothCardForm(examination);
                                    break;
                                }
                            case STATE_OF_MOUTH._Entity:
                                {
                                    form = new StateOfMouthForm();
                                    break;
                                }
                            case TOOTH_TEMPLATE._Entity:
                                {
                                    // With templates disabled no form is built, so opening a
                                    // template does nothing.
                                    if (AKUZ.Client.ToothCardClientModule.CanUseTemplate)
                                    {
                                        TOOTH_TEMPLATE template = (TOOTH_TEMPLATE)bo;
                                        // Outside the local admin module a new template with no
                                        // post is bound to the user's current post, so it falls
                                        // under the post filter used in FillToothTemplateDict.
                                        if (!LocalAdminClientModule.IsLoaded)
                                        {
                                            if (template.IsNew && template.Post == null)
                                                template.Post = LocalConfiguration.CurrentPost;
                                        }
                                        form = new ToothTemplateForm();
                                    }
                                    break;
                                }
                        }
                        // The chosen form gets the process object as its data and this module as
                        // its schema component, then a nested open-form process shows it.
                        if (form != null)
                        {
                            ((IForm)form).Data = bo;
                            form.SchemaComponent = this;
                            process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        }
                        process.SendOnServer = false;
                        break;
                    }
                // Lets other code ask for the template lookup to be rebuilt, for example after
                // templates change.
                case "GetToothTemplateProcess":
                    {
                        FillToothTemplateDict();
                        break;
                    }
                // Target of the delete command added in DefineCommands; the process object is cast
                // to TOOTH_CARD and deleted on the client.
                case "DeleteToothCardFormProcess":
                {
                    process.SendOnServer = false;
                    ((TOOTH_CARD)process.Object).Delete();
                    break;
                }
            }            
        }

        /// <summary>
        /// Queries templates that are active, belong to users of the current main LPU, and have
        /// either no post or the current post, then groups them in templateDict.
        /// </summary>
        private void FillToothTemplateDict()
        {
            Query q = new Query();
            q.EntityName = TOOTH_TEMPLATE._Entity;
            Criteria condit = new Criteria();
            condit.Add(new Criterion(TOOTH_TEMPLATE.siaActive, new ConstOperand(true)));
            condit.Add(new Criterion(new Path(TOOTH_TEMPLATE.sipUsers, USERS.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // OR group: a template with an empty post applies to every post, otherwise it must
            // match the current post.
            Criteria userCriteria = new Criteria(ConditionType.Or);
            userCriteria.Add(new Criterion(new Path(TOOTH_TEMPLATE.sipPost), new ConstOperand(null)));
            userCriteria.Add(new Criterion(new Path(TOOTH_TEMPLATE.sipPost), new BaseObjectOperand(LocalConfiguration.CurrentPost)));
            condit.Add(userCriteria);
            q.Condition = condit;
            q.ReturnAttributes = new PathsCollection();
            // Return attributes name the choice fields read below, so the grouping loop can see
            // their values without extra fetches.
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sicToothTemplateLinkMedicalServices, TOOTH_TEMPLATE_LINK_MEDICAL_SERVICE.sipMedicalService, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichGeneralCondition));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichPart1));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichPart2));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichPart3));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichPart4));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichPart5));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichRootOne));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichRootThree));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichRootTwo));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichStateOfGum));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sichTypeTooth));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sipDirectoryOfTeeth));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.siaName));
            q.ReturnAttributes.Add(new Path(TOOTH_TEMPLATE.sipDirectoryOfTeeth));
            QueryResult res = q.Run();
            
            
            templateDict = new Dictionary<string, List<TOOTH_TEMPLATE>>();
            // Each template is filed under exactly one key: the first choice attribute in
            // description order whose value is non-null.
            foreach (TOOTH_TEMPLATE iti in res)
            {
                foreach (IAttributeDescription itid in iti.Description.Attributes)
                {
                    IChoiceAttributeDescription cad = itid as IChoiceAttributeDescription;
                    if (cad != null)
                    {
                        if (iti.GetAttribute(new StepString(cad.Name)) != null)
                        {
                            // Example: a first non-null choice attribute named X with value 3
                            // gives the key "X-3"; every template sharing that pair ends up in one
                            // list.
                            string key = string.Format("{0}-{1}", cad.Name, iti.GetAttribute(new StepString(cad.Name)));
                            List<TOOTH_TEMPLATE> templateList;
                            if (!templateDict.TryGetValue(key, out templateList))
                            {
                                templateList = new List<TOOTH_TEMPLATE>();
                                templateDict.Add(key, templateList);
                            }
                            templateList.Add(iti);
                            // Stops after the first matching choice attribute, so a template never
                            // appears under two keys.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets post, actual date and, when an examination is given, its event and examination
        /// (taken into the state's own apartment with GetTheSame), then fills the condition fields
        /// from defaults or from an earlier state.
        /// </summary>
        public static void FillState(STATE_OF_TOOTH st, MEDICAL_EXAMINATION me, DateTime date)
        {
            st.Post = LocalConfiguration.CurrentPost;
            st.ActualDate.Value = date;
            if (me != null)
            {         
                st.AmbulanceEvent = me.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(st.Apartment);
                st.MedicalExamination = me.GetTheSame<MEDICAL_EXAMINATION>(st.Apartment);
            }

            // A count of one means st is the tooth's only state, so there is nothing to copy and
            // the fields start at zero; an already set TypeTooth is kept.
            if (st.Tooth.StateOfTooths.Count == 1)
            {
                if (st.TypeTooth.IsNull)
                    st.TypeTooth.Value = 0;
                st.Odontolith.Value = false;
                st.Part1.Value = 0;
                st.Part2.Value = 0;
                st.Part3.Value = 0;
                st.Part4.Value = 0;
                st.RootOne.Value = 0;
                st.GeneralCondition.Value = 0;
                st.StateOfGum.Value = 0;
                // Root and crown fields are set only for the counts handled here: one root sets
                // RootTwo, two roots set RootTwo and RootThree, and one top sets Part5; other
                // counts leave those fields unset.
                if (st.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 1)
                    st.RootTwo.Value = 0;
                else if (st.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 2)
                {
                    st.RootTwo.Value = 0;
                    st.RootThree.Value = 0;
                }
                if (st.Tooth.DirectoryOfTeeth.NumberTops.Value == 1)
                {
                    st.Part5.Value = 0;
                }
            }
            else
            {
                // Sorts the tooth's states by actual date, the flag array giving the order, then
                // copies from the state at index 1 of that sorted list.
                st.Tooth.StateOfTooths.Sort(new LexemList(new Path(STATE_OF_TOOTH.siaActualDate)), new bool[] { true});
                STATE_OF_TOOTH last = st.Tooth.StateOfTooths[1] as STATE_OF_TOOTH;
                if (last != null)
                {
                    // Fetches every field copied below, including the tooth directory's root and
                    // top counts that decide which optional fields carry over.
                    last.FetchAttributes = new PathsCollection();
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichTypeTooth));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.siaOdontolith));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sipTooth, TOOTH.sipDirectoryOfTeeth, DIRECTORY_OF_TEETH.sichNumberOfRoots));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sipTooth, TOOTH.sipDirectoryOfTeeth, DIRECTORY_OF_TEETH.sichNumberTops));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichPart1));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichPart2));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichPart3));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichPart4));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichPart5));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichRootOne));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichRootTwo));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichRootThree));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichGeneralCondition));
                    last.FetchAttributes.Add(new Path(STATE_OF_TOOTH.sichStateOfGum));
                    last.Fetch();

                    st.TypeTooth.Value = last.TypeTooth.Value;
                    st.Odontolith.Value = last.Odontolith.Value;
                    st.Part1.Value = last.Part1.Value;
                    st.Part2.Value = last.Part2.Value;
                    st.Part3.Value = last.Part3.Value;
                    st.Part4.Value = last.Part4.Value;
                    st.RootOne.Value = last.RootOne.Value;
                    st.GeneralCondition.Value = last.GeneralCondition.Value;
                    st.StateOfGum.Value = last.StateOfGum.Value;                    
                    // Uses the same root and top rules as the default branch, but reads the counts
                    // from the earlier state's tooth.
                    if (last.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 1)
                        st.RootTwo.Value = last.RootTwo.Value;
                    else if (last.Tooth.DirectoryOfTeeth.NumberOfRoots.Value == 2)
                    {
                        st.RootTwo.Value = last.RootTwo.Value;
                        st.RootThree.Value = last.RootThree.Value;
                    }
                    if (last.Tooth.DirectoryOfTeeth.NumberTops.Value == 1)
                    {
                        st.Part5.Value = last.Part5.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the patient's tooth card as produced by the opened form, or null if the user
        /// cancels the card type choice.
        /// </summary>
        public static TOOTH_CARD OpenToothCardForm(MEDICAL_EXAMINATION me,AKUZDataForm owner)
        {
            me.FetchAttributes = new PathsCollection();

            // Fetches the path from examination through event and ambulance card to the patient's
            // tooth card so the null check below sees the stored card.
            me.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard));
            me.Fetch();

            TOOTH_CARD card = (me.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient.ToothCard;
            if (card == null)
            {
                // SelectToothCardTypeForm is shown modally; a CardType left at -1 is treated as
                // cancel and nothing is created.
                int cType = -1;                
                SelectToothCardTypeForm form = new SelectToothCardTypeForm();
                OpenFormProcess.Run(form, true);
                cType = form.CardType;
                if (cType == -1)
                    return null;
                // The new card is created in the examination's apartment and linked both ways,
                // from patient to card and card to patient.
                card = TOOTH_CARD.GetInstance(true, me.Apartment);
                (me.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient.ToothCard = card;
                card.Patient = (me.AmbulanceEvent as EVENT_BASE).AmbulanceCard.Patient;
                // Only card types 1 and 2 get teeth and mouth state seeded; any other non-cancel
                // type opens an empty new card.
                if (cType == 1 || cType == 2)
                {
                    Query q = new Query("AKUZ.DIRECTORY_OF_TEETH");
                    PathsCollection paths = new PathsCollection();
                    paths.Add(Step.All);
                    q.ReturnAttributes = paths;
                    // For type 1 the directory query gets an extra criterion on
                    // DairyDoubleNumeration against null; type 2 reads the whole directory.
                    if(cType == 1)
                        q.Condition = new Criterion(new Path(DIRECTORY_OF_TEETH.siaDairyDoubleNumeration), new ConstOperand(null),true);
                    QueryResult res = q.Run();
                    foreach (DIRECTORY_OF_TEETH d in res)
                    {
                        // One tooth per directory row, each with one new state that is also added
                        // to the card's state list.
                        TOOTH t = (TOOTH)card.Tooths.AddNewChild();
                        t.DirectoryOfTeeth = d;
                        STATE_OF_TOOTH st = (STATE_OF_TOOTH)t.StateOfTooths.AddNewChild();
                        card.StateOfTooths.Add(st);
                        // Type 1 seeds TypeTooth as 1 and type 2 as 0; FillState keeps this value
                        // because it only defaults TypeTooth when it is null.
                        if (cType == 1)
                            st.TypeTooth.Value = 1;
                        else
                            st.TypeTooth.Value = 0;                        
                        // The state's date is the examination date with time cut off; each new
                        // tooth has a single state, so FillState takes its default branch.
                        FillState(st, me, me.ExaminationDate.Value.Date);
                    }
                    // The seeded mouth state uses the same date, no sanitation and an empty
                    // description.
                    STATE_OF_MOUTH som = (STATE_OF_MOUTH)card.StateOfMouth.AddNewChild();
                    som.ActualDate.Value = me.ExaminationDate.Value.Date;
                    som.Sanitation.Value = false;
                    som.Descr.Value = "";
                }
            }
            // Opens the card form bound to the patient's tooth card path with owner as parent; the
            // "Examination" parameter is what the TOOTH_CARD branch of Prepare reads.
            Process p = OpenFormProcess.Create(card, true, null, owner, new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silToothCard));
            p.SetParameterValue("Examination", me);
            // The card returned is the process result stored under this process, not the local
            // variable built above.
            card = p.Run()[p] as TOOTH_CARD;
            return card;
        }
        #region ICommandsProvider Members

        /// <summary>
        /// Offers the delete action for a tooth card only in the "Delete" context and only when the
        /// local admin module is loaded; the command runs DeleteToothCardFormProcess, handled in
        /// Prepare.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (LocalAdminClientModule.IsLoaded)
            {
                if (context == "Delete" && bo is AKUZ.Entities.TOOTH_CARD)
                {
                    collection.AddToMenu(ProcessCommand.CreateForObject("Удалить", "DeleteToothCardFormProcess"));
                }               
            }            
        }

        #endregion
    }
}
