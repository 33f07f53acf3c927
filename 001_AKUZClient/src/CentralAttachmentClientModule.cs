using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Client.ClientModules;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.ExecuteDelegates;
using Newtonsoft.Json;
using AKUZ.MessageObjects;
using AKUZ.Processes;

using PriteTra;
namespace AKUZ.Client
{
    /// <summary>
    /// Client module that adds the attachment list commands to the menu and names the processes it
    /// handles. Prepare runs two of those processes on the client and passes the rest to the base
    /// class, and DefineCommands changes the per-object commands for registrations, person packs
    /// and person infos.
    /// </summary>
    class CentralAttachmentClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Key that IsLoaded passes to ClientModulesProcessor; it is public static and not
        /// readonly, so assigning it changes what IsLoaded checks.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "CentralAttachmentClientModule");

        /// <summary>
        /// Lets other code check that this module is loaded before it relies on the commands or
        /// processes added here.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(CentralAttachmentClientModule.Key);
        }

        /// <summary>
        /// Adds five list commands: four under "Паспорт МО" then "Прикрепления", and the detachment
        /// list straight under "Паспорт МО". Each list filters on LocalConfiguration.LpuMain as it
        /// reads when this method runs.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // GetCollection is called by caption, so these strings must match the menu captions
            // exactly.
            CommandCollection mainCommands = commands.GetCollection("Паспорт МО").GetCollection("Прикрепления");
            StandardListFormParameters parameters;

            //Прикрепления
            parameters = new StandardListFormParameters();
            parameters.Caption = "В обработке";
            parameters.Entity = REGISTRATION._Entity;

            // Three criteria in one Criteria object: the local main institution, Status 1 and
            // AttachmentStatus 1, set as the hidden filter of the "В обработке" list.
            Criteria criteria = new Criteria();

            criteria.Add(new Criterion(REGISTRATION.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            criteria.Add(new Criterion(REGISTRATION.sichStatus, new ChoiceOperand(1, REGISTRATION._Entity, "Status")));
            criteria.Add(new Criterion(REGISTRATION.sichAttachmentStatus, new ChoiceOperand(1, REGISTRATION._Entity, "AttachmentStatus")));

            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = true;


            mainCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));


            // Same as the list above except AttachmentStatus is 2, so this list reads
            // registrations with a different attachment status.
            parameters = new StandardListFormParameters();
            parameters.Caption = "Принятые";
            parameters.Entity = REGISTRATION._Entity;

            criteria = new Criteria();

            criteria.Add(new Criterion(REGISTRATION.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            criteria.Add(new Criterion(REGISTRATION.sichStatus, new ChoiceOperand(1, REGISTRATION._Entity, "Status")));
            criteria.Add(new Criterion(REGISTRATION.sichAttachmentStatus, new ChoiceOperand(2, REGISTRATION._Entity, "AttachmentStatus")));
            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = true;


            mainCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));


            // Same Status and institution, with AttachmentStatus 0; the criteria are added in
            // another order, but the same three conditions are set.
            parameters = new StandardListFormParameters();
            parameters.Caption = "Отказанные";
            parameters.Entity = REGISTRATION._Entity;

            criteria = new Criteria();

            criteria.Add(new Criterion(REGISTRATION.sichStatus, new ChoiceOperand(1, REGISTRATION._Entity, "Status")));
            criteria.Add(new Criterion(REGISTRATION.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            criteria.Add(new Criterion(REGISTRATION.sichAttachmentStatus, new ChoiceOperand(0, REGISTRATION._Entity, "AttachmentStatus")));
            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = true;

            mainCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));



            // The person pack list has only the institution as its hidden filter; Status 0 is set
            // apart from it as the preferred filter, and the list allows a single selection and
            // uses the COLOR_TYPE style.
            parameters = new StandardListFormParameters();
            parameters.Caption = "Загрузка из регистра";
            parameters.Entity = PERSON_PACK._Entity;

            parameters.StyleType = "COLOR_TYPE";
            parameters.HiddenFilterLexem = new Criterion(PERSON_PACK.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null));
            parameters.PreferedFilterLexem = new Criterion(new Path(PERSON_PACK.sichStatus), new ChoiceOperand(0, PERSON_PACK._Entity, "Status"));

            parameters.MultiSelect = false;


            mainCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

            //Открепления
            CommandCollection mainCommands2 = commands.GetCollection("Паспорт МО");
            
            // The detachment list differs from the "Принятые" list only in Status 2 instead of 1,
            // single selection, and its place in the parent collection.
            parameters = new StandardListFormParameters();
            parameters.Caption = "Открепления";
            parameters.Entity = REGISTRATION._Entity;

            criteria = new Criteria();

            criteria.Add(new Criterion(REGISTRATION.sipLpuMain, new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            criteria.Add(new Criterion(REGISTRATION.sichStatus, new ChoiceOperand(2, REGISTRATION._Entity, "Status")));
            criteria.Add(new Criterion(REGISTRATION.sichAttachmentStatus, new ChoiceOperand(2, REGISTRATION._Entity, "AttachmentStatus")));
            parameters.HiddenFilterLexem = criteria;
            parameters.MultiSelect = false;

            mainCommands2.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

        }

        /// <summary>
        /// Extends the base list rather than replacing it, so keys the base class registers stay;
        /// COMMAND_OPEN_FORM is bound to three entities and ReSendRegistration to REGISTRATION.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();

            res.Add(new ProcessKey("AskAttachmentsProcess"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", REGISTRATION_CANCEL._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", PERSON_PACK._Entity));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", PERSON_INFO._Entity));
            res.Add(new ProcessKey("ReSendRegistration", REGISTRATION._Entity));

            return res;
        }

        /// <summary>
        /// Dispatches on process.Name; both handled cases set SendOnServer to false, and every
        /// other name goes to base.Prepare.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    process.GetParameter("Context");
                    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;
                    // The form is chosen by the entity's description name; for any other entity
                    // form stays null, nothing is opened, and SendOnServer is still set to false.
                    switch (bo.Description.Name)
                    {
                        case REGISTRATION_CANCEL._Entity:
                            form = new RegistrationCancelForm();
                            break;
                        case PERSON_PACK._Entity:
                            form = new PersonPackForm();
                            break;
                        case PERSON_INFO._Entity:
                            form = new PersonInfoForm();
                            break;
                    }
                    if (form != null)
                    {
                        // The form gets the object as its data and this module as its schema
                        // component, and is then wrapped in a child COMMAND_OPEN_FORM process.
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                    process.SendOnServer = false;
                    break;
                case "ReSendRegistration":
                    process.SendOnServer = false;
                    // An object that is not a REGISTRATION is skipped, and no send is made.
                    REGISTRATION regist = process.Object as REGISTRATION;
                    if (regist != null)
                    {
                        // AttachmentStatus is set to LocalRegistry before the Attachment is built
                        // from regist, so the Attachment is built from the registration with the
                        // new status.
                        regist.AttachmentStatus.Value = REGISTRATION.AttachmentStatusCatalog.LocalRegistry;
                        Attachment att = new Attachment(regist, true);
                        // The Attachment's JSON object is serialized with Newtonsoft.Json and
                        // passed with its MoCode and the type name "Attachment".
                        SendAttachmentsProcess.Run(
                            JsonConvert.SerializeObject(att.GetJsonObject()),
                            att.MoCode,
                            "Attachment"
                            );
                    }    
                    break;

                default:
                    base.Prepare(process, processOutput);
                    break;
            }
        }

       #region ICommandsProvider Members

        /// <summary>
        /// Changes the command list offered for an object: registrations get a re-send command, and
        /// Delete is removed outside the DeleteObjects context.
        /// </summary>
        public void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, String context, PriteTra.CommandsRequestType requestType)
        {

            if (bo is REGISTRATION)
            {
                // The command starts a ReSendRegistration process on bo, which Prepare handles on
                // the client; the icon is taken from the AKUZ.Client resources.
                collection.AddToAll(ProcessCommand.CreateForObjectDefault("Переотправить прикрепление в рзпн", new VCLib.Common.Process("ReSendRegistration", bo), ProcessCommandPurpose.Create), "AKUZ.Client", "AKUZ.Client.Resources.Edit2.ico");

                if (context != "DeleteObjects")
                {
                    collection.RemoveByName("Удалить");
                }
            }

            // Person packs and person infos lose the "Новый" command in every context, and lose
            // "Удалить" in every context but DeleteObjects.
            if (bo is PERSON_PACK || bo is PERSON_INFO)
            {
                collection.RemoveByName("Новый");
                if (context != "DeleteObjects")
                {
                    collection.RemoveByName("Удалить");
                }
            }

        }

        #endregion




    }
}
