/*
 * Registers the appointment reference lists and opens edit forms for their entities.
 * InitializeModule reads two feature flags into static fields. Only when the configuration has a
 * current post does it add list-opening commands under the reference-books menu, and
 * GetProcessKeys claims the OpenForm process for the same entities under the same condition.
 * Prepare handles each OpenForm process: most entities get a dedicated form queued as a nested
 * process. Hospital destination templates are instead edited in place through a recipe form, whose
 * result is serialized to XML and saved.
 */
#region Using Directives
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Processes.UI;

using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

using VCLib.Client;
using VCLib.Common;
using Path = PriteTra.Expression.Path;


#endregion

namespace AKUZ.Client
{
    internal class PharmacologistClientModule : ClientModuleBase
    {
        /// <summary>
        /// Set by InitializeModule from the presence of a feature key; HospitalDestinationShablon
        /// decides whether the hospital template list command is added.
        /// </summary>
        public static bool AppointmentDirectory = false;
        public static bool HospitalDestinationShablon = false;
        /// <summary>
        /// Identifies this module to ClientModulesProcessor; IsLoaded passes it there to ask
        /// whether the module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PELVETEC", "PharmacologistClientModule");
        internal static bool IsLoaded
        {
            get
            {
                return ClientModulesProcessor.IsModuleLoaded(Key);
            }
        }



        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {        

            // A feature counts as on when its key maps to any non-null value; a missing key yields
            // null from the Hashtable, so the flag becomes false. These static fields hold the
            // values from the most recent initialization.
            AppointmentDirectory = features["AppointmentDirectory"] != null;
            HospitalDestinationShablon = features["HospitalDestinationShablon"] != null;
            // Without a current post no command is added and the user only sees a message.
            // GetProcessKeys makes the same check and then registers no entities.
            if (LocalConfiguration.CurrentPost!=null)
            {    
                // создание команд: Справочники - Назначения
                CommandCollection collec = commands.GetCollection("Справочники").GetCollection("Назначения");


                // Each list command below is built the same way: parameters naming the entity and
                // caption, MultiSelect on, wrapped in an open-list command and added to the
                // collection.
                StandardListFormParameters Формы_валидность = new StandardListFormParameters();
                Формы_валидность.Caption = @"Столы питания";
                Формы_валидность.Entity = AKUZ.Entities.APPOINTMENT_DIET_DICTIONARY._Entity;
                Формы_валидность.MultiSelect = true;
                collec.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(Формы_валидность)));


                StandardListFormParameters MonoComponentAppointmentListParameters = new StandardListFormParameters();

                
                MonoComponentAppointmentListParameters.Caption = "Монокомпонентное лекарственное назначение";
                MonoComponentAppointmentListParameters.Entity = AKUZ.Entities.APPOINTMENT_DICTIONARY._Entity;
                MonoComponentAppointmentListParameters.MultiSelect = true;
                // FormID tells apart the two lists that both show APPOINTMENT_DICTIONARY, which
                // otherwise differ only by caption and hidden filter.
                MonoComponentAppointmentListParameters.FormID = "Моно-Назначение";

                // Hidden filter for the mono list. l0 compares the medicament child count with 1
                // and the procedure count with 0 under the Criterion's default operator, and l1
                // does the same with the counts swapped. The Or accepts a record passing either
                // one; for example, an entry with one linked medicament and no procedures is
                // tested by l0.
                Criteria letCrit = new Criteria(ConditionType.Or);
                Criteria l0 = new Criteria(ConditionType.And);
                l0.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments), new Count()), new ConstOperand(1)));
                l0.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures), new Count()), new ConstOperand(0)));
                Criteria l1 = new Criteria(ConditionType.And);
                l1.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments), new Count()), new ConstOperand(0)));
                l1.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures), new Count()), new ConstOperand(1)));

                letCrit.Add(l0);
                letCrit.Add(l1);
                MonoComponentAppointmentListParameters.HiddenFilterLexem = letCrit;
                collec.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(MonoComponentAppointmentListParameters)));

                StandardListFormParameters PolyComponentAppointmentListParameters = new StandardListFormParameters();


                PolyComponentAppointmentListParameters.Caption = "Поликомпонентное лекарственное назначение";
                PolyComponentAppointmentListParameters.Entity = AKUZ.Entities.APPOINTMENT_DICTIONARY._Entity;
                PolyComponentAppointmentListParameters.MultiSelect = true;
                PolyComponentAppointmentListParameters.FormID = "Поли-Назначение";

                // letCrit is reassigned to a new object rather than extended, so the mono list's
                // filter is left as built. m0 accepts entries with at least one medicament or at
                // least one procedure, and m1 those with fewer than one of each. The outer Or
                // accepts either group; an entry with two medicaments and one procedure passes
                // through m0.
                letCrit = new Criteria(ConditionType.Or);
                Criteria m0 = new Criteria(ConditionType.Or);
                m0.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments), new Count()), new ConstOperand(1), CriterionOperator.GreaterOrEqual));
                m0.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures), new Count()), new ConstOperand(1), CriterionOperator.GreaterOrEqual));
                Criteria m1 = new Criteria(ConditionType.And);
                m1.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkMedicaments), new Count()), new ConstOperand(1), CriterionOperator.Less));
                m1.Add(new Criterion(new ChildCount(new Path(AKUZ.Entities.APPOINTMENT_DICTIONARY.sicAppointmentDirLinkProcedures), new Count()), new ConstOperand(1), CriterionOperator.Less));

                letCrit.Add(m0);
                letCrit.Add(m1);
                PolyComponentAppointmentListParameters.HiddenFilterLexem = letCrit;
                collec.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(PolyComponentAppointmentListParameters)));




                StandardListFormParameters StandardAppointmentListParameters = new StandardListFormParameters();
                StandardAppointmentListParameters.Caption = @"Шаблоны лечения";
                StandardAppointmentListParameters.Entity = AKUZ.Entities.STANDART_APPOINTMENT_DICTIONARY._Entity;
                StandardAppointmentListParameters.MultiSelect = true;
                // A new, empty Criteria is given as the hidden filter, so this list shares no
                // condition with the two lists above.
                letCrit = new Criteria();
                StandardAppointmentListParameters.HiddenFilterLexem = letCrit;
                collec.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(StandardAppointmentListParameters)));

                // Added last, and only when the HospitalDestinationShablon feature key is present.
                if (HospitalDestinationShablon)
                {
                    StandardListFormParameters Назначения_Стационар_Шаблоны = new StandardListFormParameters();
                    Назначения_Стационар_Шаблоны.Caption = "Шаблоны назначений стационара";
                    Назначения_Стационар_Шаблоны.Context = "Template";
                    Назначения_Стационар_Шаблоны.Entity = AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY._Entity;
                    Назначения_Стационар_Шаблоны.MultiSelect = true;
                    Criteria criterias = new Criteria();
                    // Templates are limited to those whose division's branch refers to the
                    // configured LpuMain, following the three-step path division, branch, LpuMain.
                    criterias.Add(new Criterion(new Path(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
                    Назначения_Стационар_Шаблоны.HiddenFilterLexem = criterias;
                    collec.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(Назначения_Стационар_Шаблоны)));
                }
            }
            else
            {
                // In this branch the method ends after the message, with no commands added to the
                // menu.
                System.Windows.Forms.MessageBox.Show("У ПОЛЬЗОВАТЕЛЯ НЕТ ВРАЧЕБНОЙ ДОЛЖНОСТИ");
            }


        }


        /// <summary>
        /// Extends the base keys so this module is asked to prepare OpenForm processes for the
        /// seven listed entities, but only when a current post is set. Otherwise the base list is
        /// returned unchanged.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            if (LocalConfiguration.CurrentPost != null)
            {
                keys.Add(new ProcessKey(OpenFormProcess.Name, STANDART_APPOINTMENT_DICTIONARY._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, STANDART_LINK_MKB._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, APPOINTMENT_DICTIONARY._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, APPOINTMENT_DIET_DICTIONARY._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, APPOINTMENT_DIR_LINK_PROCEDURE._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, APPOINTMENT_DIR_LINK_MEDICAMENT._Entity));
                keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_DESTINATION_DICTIONARY._Entity));
            }
            return keys;
        }
        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Only OpenForm processes are handled; any other process passes through untouched. For
        /// most entities a form is picked by the object's description name and queued as a nested
        /// OpenForm process bound to the object. The hospital destination case instead runs its own
        /// form and saves the object directly, leaving form null.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == OpenFormProcess.Name)
            {
                // The process object is cast without a check, so it must be a BaseObject.
                BaseObject processedObj = (BaseObject)process.Object;
                IForm form = null;
                process.GetParameter(OpenFormProcess.Context);
                // Matching is on the entity's description name; any name not listed leaves form
                // null, so nothing is queued for it.
                switch (processedObj.Description.Name)
                {
                   
                    case APPOINTMENT_DICTIONARY._Entity:
                        {
                            form = new AppointmentDictionaryForm();
                        }
                        break;
                    case APPOINTMENT_DIET_DICTIONARY._Entity:
                        {
                            form = new AppointmentDietDictionaryForm();
                            break;
                        }
                    case STANDART_APPOINTMENT_DICTIONARY._Entity:
                        {
                            form = new StandartAppointmentDictionaryForm();
                        }
                        break;
                    case STANDART_LINK_MKB._Entity:
                        {
                            form = new StandartAppointmentDiagnosisForm();
                        }
                        break;
                    case STANDART_LINK_DIET._Entity:
                        {
                            form = new AppointmentDietLinkForm();
                        }
                        break;
                    case APPOINTMENT_DIR_LINK_PROCEDURE._Entity:
                        {
                            form = new AppointmentProcedureLinkForm();
                        }
                        break;
                    case APPOINTMENT_DIR_LINK_MEDICAMENT._Entity:
                        form = new AppointmentMedicamentLinkForm();
                        break;
                    case HOSPITAL_DESTINATION_DICTIONARY._Entity:
                        {
                            // Edits go through a HospitalRecipe working copy marked as a template.
                            // It is filled with defaults for a new record, or from the stored XML
                            // for an existing one.
                            HOSPITAL_DESTINATION_DICTIONARY hospitalDestination = (HOSPITAL_DESTINATION_DICTIONARY)processedObj;
                            HospitalRecipe hospitalDestinationRecipe = new HospitalRecipe();
                            hospitalDestinationRecipe.Template = true;
                            // A new record starts with an empty component list, today's date with
                            // the time dropped, and the current post's division, which is null
                            // when there is no post.
                            if (hospitalDestination.IsNew)
                            {
                                hospitalDestinationRecipe.Components = new List<HospitalRecipe.Component>();
                                hospitalDestinationRecipe.DateBegin = LocalConfiguration.GetDateTime().Date;
                                hospitalDestinationRecipe.Division = LocalConfiguration.CurrentPost?.Division;
                            }
                            else if (!hospitalDestination.IsNew)
                            {
                                // The fetch list is replaced so that Fetch loads only the recipe
                                // XML, the display names of post and division, the MKB code and
                                // the main component name, all before the recipe is read.
                                hospitalDestination.FetchAttributes = new PathsCollection();
                                hospitalDestination.FetchAttributes.Add(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.siaRecipe);
                                hospitalDestination.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.sipPost, BaseObject.SSDisplayName));
                                hospitalDestination.FetchAttributes.Add(new Path(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.sipDivision, BaseObject.SSDisplayName));
                                hospitalDestination.FetchAttributes.Add(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.siaMKBCode);
                                hospitalDestination.FetchAttributes.Add(AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY.siaMainComponentName);
                                hospitalDestination.Fetch(false);
                                // The Recipe text is deserialized into HospitalRecipeSerialize,
                                // the same type the save branch below writes, and copied onto the
                                // working recipe. MKB, division and post from the record then
                                // override it.
                                HospitalRecipeSerialize hospitalRecipeSerialize = ArmExtension.DeserializeXMLFileToObject<HospitalRecipeSerialize>(hospitalDestination.Recipe.Value);

                                hospitalDestinationRecipe.SetValuesFromSerializeObject(hospitalRecipeSerialize);
                                hospitalDestinationRecipe.Mkb = hospitalDestination.MKBCode.Value;
                                hospitalDestinationRecipe.Division = hospitalDestination.Division;
                                hospitalDestinationRecipe.Post = hospitalDestination.Post;
                            }
                            // The form gets the recipe and this module. The save-in-dictionary box
                            // is disabled, and the name box starts with the stored main component
                            // name.
                            HospitalDestinationCreatorForm coat = new HospitalDestinationCreatorForm(hospitalDestinationRecipe);
                            coat.SaveInDictionarycheckBox.Enabled = false;
                            coat.SchemaComponent = this;
                            coat.TemplateNameTextBox.Text = hospitalDestination.MainComponentName.Value;
                            // DiscardData is read right after Run, so the record is changed and
                            // saved only when the form was not discarded; otherwise nothing is
                            // written.
                            OpenFormProcess.Run(coat, true);
                            if (!coat.DiscardData)
                            {
                                // The form's own recipe replaces the working copy before values
                                // from the form controls are applied. Signa, MKB, division and
                                // post are then copied back onto the record.
                                hospitalDestinationRecipe = coat.hospitalRecipe;
                                hospitalDestinationRecipe.SetValuesFromForm(coat);
                                hospitalDestination.Signa.Value = hospitalDestinationRecipe.Signa;
                                hospitalDestination.MKBCode.Value = hospitalDestinationRecipe.Mkb;
                                hospitalDestination.Division = hospitalDestinationRecipe.Division;
                                hospitalDestination.Post = hospitalDestinationRecipe.Post;

                                // A typed template name wins. Otherwise the first component
                                // flagged BaseComponent supplies the name, and if none is flagged
                                // the previous MainComponentName is kept.
                                if (!string.IsNullOrEmpty(coat.TemplateNameTextBox.Text))
                                {
                                    hospitalDestination.MainComponentName.Value = coat.TemplateNameTextBox.Text;
                                }
                                else
                                {
                                    foreach (var item in hospitalDestinationRecipe.Components)
                                    {
                                        if (item.BaseComponent == true)
                                        {
                                            hospitalDestination.MainComponentName.Value = item.ComponentName;
                                            break;
                                        }
                                    }

                                }
                                // The recipe is written back as XML text into the Recipe
                                // attribute, in the shape the existing-record branch deserializes,
                                // and the record is then saved.
                                XmlSerializer serializer = new XmlSerializer(typeof(HospitalRecipeSerialize));
                                using (StringWriter textWriter = new StringWriter())
                                {
                                    using (XmlWriter writer = XmlWriter.Create(textWriter))
                                    {
                                        serializer.Serialize(writer, hospitalDestinationRecipe.GetSerializeObject());
                                        hospitalDestination.Recipe.Value = textWriter.ToString();
                                    }
                                }
                                hospitalDestination.Save();
                            }
                        }
                        break;
                }
                // Only a form chosen in the switch is bound to the object and this module, then
                // queued as a nested OpenForm process.
                if (form != null)
                {
                    form.Data = processedObj;
                    form.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process(OpenFormProcess.Name, form));
                }
                // Set on every OpenForm process this module prepares, including the hospital case
                // where nothing is queued, so the process is not sent to the server.
                process.SendOnServer = false;
            }
        }
    }
}
